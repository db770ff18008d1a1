/*
 * Holds a person's name, identification and contact fields as plain settable properties with no
 * logic. NombreCompleto is stored separately from Nombre, Apellido1 and Apellido2 and is not built
 * from them here.
 */
using System;

namespace BelteFen
{
    /// <summary>Person with names, identification and contact data only.</summary>
    public partial class V_PersonasSoloNombreDto
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string NombreCompleto { get; set; }
        public string Tipo_identificacion { get; set; }
        public string Identificacion { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        /// <summary>
        /// Sexo_codigo and Persona_juridica use the Nullable&lt;T&gt; form, which is the same type
        /// as byte? and bool?, so null is allowed.
        /// </summary>
        public Nullable<byte> Sexo_codigo { get; set; }
        public string Fk_representante1 { get; set; }
        public string Fk_representante2 { get; set; }
        public string Fk_representante3 { get; set; }
        public string Fk_representante4 { get; set; }
        public string Fk_representante5 { get; set; }
        public Nullable<bool> Persona_juridica { get; set; }
    }
}
