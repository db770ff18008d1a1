using System;

namespace Globales
{
    /// <summary>
    /// What a variable warehouse is looked up by.
    /// </summary>
    [Serializable]
    public class DTO_AlmacenVariable
    {
        public int? Fk_centro { get; set; }
    }
}
