/*
 * Carries one address row joined with data of its owning person (name, identification, contacts,
 * representatives and role flags) as plain settable properties, without logic or checks. Address
 * fields and person fields share one flat object and each is stored as given. Changing a person
 * field here therefore touches only this instance.
 */
using System;

namespace BelteFen
{
    /// <summary>Row of the view V_PersonasDirecciones: an address with its place names and the data of its person.</summary>
    public partial class V_PersonasDireccionesDto
    {
        public Guid Codigo { get; set; }
        public string Codigo_persona { get; set; }
        public string Descripcion { get; set; }
        public string Via_publica { get; set; }
        /// <summary>
        /// Via_publica and Desc_via_publica are kept side by side, and the description is not
        /// looked up from the code here.
        /// </summary>
        public string Desc_via_publica { get; set; }
        public string Direccion { get; set; }
        public string Numero { get; set; }
        public string Piso { get; set; }
        public string Puerta { get; set; }
        public string Municipio { get; set; }
        public string Codigo_postal { get; set; }
        public bool Fiscal_habitual { get; set; }
        public bool Envio_habitual { get; set; }
        public bool Predeterminada { get; set; }
        public string fk_comarca { get; set; }
        public string fk_provincia { get; set; }
        public short? fk_pais { get; set; }
        public Guid? fk_municipio { get; set; }
        public string Cae { get; set; }
        public string Telefono { get; set; }
        public string email { get; set; }
        public string Notas { get; set; }
        public string Direccion2 { get; set; }
        public string Descripcion2 { get; set; }
        public string Pais { get; set; }
        public string Comarca { get; set; }
        public string Provincia { get; set; }
        public string Warehouse { get; set; }
        public string Id_auxiliar { get; set; }
        public int? Id_numero { get; set; }
        public string Rc { get; set; }
        public string Vat { get; set; }
        public string Nombre { get; set; }
        public string Email1 { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Identificacion { get; set; }
        public string Estado_descripcion { get; set; }
        public byte? Tipo_direccion { get; set; }
        public string NombreCompleto { get; set; }
        public bool? Dir_postal_facturas { get; set; }
        public string Codigo_chep { get; set; }
        public string Codigos_ean { get; set; }
        /// <summary>
        /// DOs is one string, not a collection, and the class keeps its text exactly as assigned.
        /// </summary>
        public string DOs { get; set; }
        public bool? No_confidencial { get; set; }
        /// <summary>
        /// Fk_representante1 to Fk_representante5 are five separate slots rather than a list, so
        /// code handling all representatives must read each one. An unassigned slot is null.
        /// </summary>
        public string Fk_representante1 { get; set; }
        public string Fk_representante2 { get; set; }
        public string Fk_representante3 { get; set; }
        public string Fk_representante4 { get; set; }
        public string Fk_representante5 { get; set; }
        /// <summary>
        /// The role flags Cliente, Proveedor, Transportista, Representante, Cliente_seccion_credito
        /// and Socio are non-nullable and read false when unset. Tercero is nullable, so it has a
        /// third state, null.
        /// </summary>
        public bool Cliente { get; set; }
        public bool Proveedor { get; set; }
        public bool Transportista { get; set; }
        public bool Representante { get; set; }
        public bool Cliente_seccion_credito { get; set; }
        public bool Socio { get; set; }
        public bool? Tercero { get; set; }
        public bool Inactiva { get; set; }
        public byte? Estado { get; set; }
        public DateTime? Fecha_estado { get; set; }
        public string Usuario_estado { get; set; }
        public string Identificacion_empresa1 { get; set; }
        public string Identificacion_empresa2 { get; set; }
    }
}
