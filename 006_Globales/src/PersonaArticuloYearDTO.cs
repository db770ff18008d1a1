using System;

namespace Globales
{
    /// <summary>
    /// A person, an article and a year.
    /// </summary>
    [Serializable]
    public class PersonaArticuloYearDTO
    {
        public string Persona { get; set; }

        public string Articulo { get; set; }

        public int Year { get; set; }
    }
}
