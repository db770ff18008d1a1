/*
 * Joins a contact to the person it belongs to. The contact's own name, emails, phones, address and
 * notes carry Contacto* names; they are followed by the person's name, emails, phones, groups,
 * fiscal address and applicator card details, and the details of the ROPO owner. Every property is
 * a string except Codigo_contacto and the card expiry date.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Contactos entity: its scalar columns, same names and types.</summary>
    public partial class V_ContactosDto
    {
        /// <summary>
        /// Id is a string while Codigo_contacto is an int that always holds a value; they are
        /// different types, so code keying contacts has to choose one.
        /// </summary>
        public string Id { get; set; }
        public int Codigo_contacto { get; set; }
        public string ContactoNombreCompleto { get; set; }
        public string ContactoEmail1 { get; set; }
        public string ContactoEmail2 { get; set; }
        public string ContactoTelefono_movil { get; set; }
        public string ContactoTelefono_particular { get; set; }
        public string ContactoTelefono_profesional { get; set; }
        public string ContactoDireccion { get; set; }
        public string ContactoNotas { get; set; }
        public string Cargos { get; set; }
        public string Desc_cargos { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        /// <summary>
        /// GruposPersona and NombresGruposPersona are single strings rather than collections, as
        /// Cargos and Desc_cargos are above.
        /// </summary>
        public string GruposPersona { get; set; }
        public string NombresGruposPersona { get; set; }
        public string Identificacion { get; set; }
        public string Fis_municipio { get; set; }
        public string Fis_comarca { get; set; }
        public string Fis_provincia { get; set; }
        public string Web { get; set; }
        public string Notas { get; set; }
        public string Fis_codigo_postal { get; set; }
        public string Num_carnet_aplicador { get; set; }
        public string Codigo_ropo { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
        public string Ropo_propietario_razon_fiscal { get; set; }
        public string Ropo_propietario_direccion { get; set; }
        public string Ropo_propietario_email { get; set; }
        public string Ropo_propietario_telefono { get; set; }
        public string Ropo_propietario_codigo_postal { get; set; }
        public string Ropo_propietario_municipio { get; set; }
        public string Ropo_propietario_pais { get; set; }
    }
}
