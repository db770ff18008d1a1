using System;

namespace Globales
{
    /// <summary>
    /// A code change (from one code to another).
    /// </summary>
    [Serializable]
    public class DTO_cambios_codigo
    {
        public string CodigoOrigen { get; set; }
        public string CodigoDestino { get; set; }
    }
}
