/*
 * Carries one contact of a person as flat values for display, with no logic.
 */
using System;

namespace Globales
{
    /// <summary>
    /// A contact of a person.
    /// </summary>
    [Serializable]
    public class ContactoViewModel
    {
        public string Fk_persona { get; set; }
        public string NombrePersona { get; set; }
        public int Codigo_contacto { get; set; }
        public string Nombre { get; set; }
        public string Email { get; set; }
        public string Telefono { get; set; }
        /// <summary>
        /// Cargos is a single string, not a list.
        /// </summary>
        public string Cargos { get; set; }
    }
}
