/*
 * Holds one flat Hist_fpte_lin row as settable properties with no logic, mixing surfaces, land
 * identifiers, person and entity strings, and creation and modification fields on one level with
 * no nested objects. Fk_campana and Codigo are the only non-nullable fields; everything else may
 * be null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Hist_fpte_lin entity: its scalar columns, same names and types.</summary>
    public partial class Hist_fpte_linDto
    {
        public int Fk_campana { get; set; }
        public string IdAuto { get; set; }
        public string Codigo_provincia { get; set; }
        public int Codigo { get; set; }
        /// <summary>
        /// The surface figures are separate decimal? values, and Dif_catastro_sup_total and Diff
        /// are stored, not derived here, so a change to one surface leaves them unchanged.
        /// </summary>
        public decimal? Sup_sumar_facturar { get; set; }
        public decimal? Dif_catastro_sup_total { get; set; }
        public decimal? Sup_catastro { get; set; }
        public decimal? Sup_secano { get; set; }
        public decimal? Sup_regadio { get; set; }
        public decimal? Sup_total { get; set; }
        public decimal? SuperficiePersona { get; set; }
        public decimal? SuperficieParcela { get; set; }
        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Paraje { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Observaciones { get; set; }
        public string Poligono { get; set; }
        public string Parcela { get; set; }
        public string Ref_catastral_urbana { get; set; }
        public string Direccion_sigpac { get; set; }
        /// <summary>
        /// Codigo_municipio is a Guid?, while Codigo_provincia, Codigo_postal and Ine are strings;
        /// the class keeps no link between them.
        /// </summary>
        public Guid? Codigo_municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string DescMunicipio { get; set; }
        public string Ine { get; set; }
        public string Sigpac { get; set; }
        public int? Id_parcela { get; set; }
        public string Tipo_seccion { get; set; }
        public string Desc_parcela { get; set; }
        public string Fk_persona { get; set; }
        /// <summary>
        /// Regimen_tenencia, Tipo_agricultura, Sexo_codigo and Estado are raw byte? codes, so any
        /// value from 0 to 255 is accepted.
        /// </summary>
        public byte? Regimen_tenencia { get; set; }
        public string NombreCompleto { get; set; }
        public string IdentificacionPersona { get; set; }
        public string Fk_entidad { get; set; }
        public string NombreCompletoEntidad { get; set; }
        public string IdentificacionEntidad { get; set; }
        public string Desc_variedad { get; set; }
        public string Fk_variedad { get; set; }
        /// <summary>
        /// Particion is a decimal? kept as given, with no range check.
        /// </summary>
        public decimal? Particion { get; set; }
        /// <summary>
        /// Fk_entidad2 and its name and identification repeat the Fk_entidad trio; each trio of
        /// strings is set independently, so a name may disagree with its key.
        /// </summary>
        public string Fk_entidad2 { get; set; }
        public string NombreCompletoEntidad2 { get; set; }
        public string IdentificacionEntidad2 { get; set; }
        public byte? Tipo_agricultura { get; set; }
        public bool? Persona_juridica { get; set; }
        public bool? Declara_DUN { get; set; }
        public string Id_recinto { get; set; }
        public byte? Sexo_codigo { get; set; }
        public string Fk_representante1 { get; set; }
        public string NombreRepresentante { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string Codigo_catastral { get; set; }
        /// <summary>
        /// The Año_ identifiers use ñ, which C# accepts in names, so code that refers to these
        /// properties by name as text must spell them with ñ.
        /// </summary>
        public int? Año_plantacion_finca { get; set; }
        public int? Año_plantacion_parcela { get; set; }
        public decimal? Diff { get; set; }
        public int? Num_elementos { get; set; }
        public bool? CGS_finca { get; set; }
        public bool? CGS_parcela { get; set; }
        public string Codigo_pv_rvc_finca { get; set; }
        public string Codigo_pv_rvc_parcela { get; set; }
        public byte? Estado { get; set; }
        /// <summary>
        /// Nothing here fills the creation and modification fields; they carry whatever the copying
        /// code puts in them.
        /// </summary>
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
    }
}
