using System;

namespace Globales
{
    /// <summary>
    /// A person and the reference it gives an article.
    /// </summary>
    [Serializable]
    public class PersonaRefArticuloDTO
    {
        public string Persona { get; set; }

        public string RefArticulo { get; set; }
    }
}
