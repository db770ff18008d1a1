/*
 * Carries one row as 46 settable properties with no behaviour, declared in alphabetical order.
 * Codigo, Dun, Estado and Tipo_agricultura are non-nullable; every other value-type member is
 * nullable.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_FincasMunicipios entity: its scalar columns, same names and types.</summary>
    public partial class V_FincasMunicipiosDto
    {
        public int? Año_plantacion { get; set; }
        public bool? Cava_guarda_superior { get; set; }
        public int Codigo { get; set; }
        public Guid? Codigo_municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Codigo_pv_rvc { get; set; }
        public string DescMunicipio { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Both differences arrive as stored values. This type does not recompute them from
        /// Sup_catastro or the Suma_ totals, so they can disagree if either side is edited.
        /// </summary>
        public decimal? Dif_sup_catastro_parcela { get; set; }
        public decimal? Dif_sup_catastro_persona { get; set; }
        public string Direccion_sigpac { get; set; }
        /// <summary>
        /// Non-nullable bool, so an unset row reads as false. Other Fincas DTOs hold a nullable
        /// Declara_DUN instead.
        /// </summary>
        public bool Dun { get; set; }
        public byte Estado { get; set; }
        public byte? Estado_bodega { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Fk_entidad { get; set; }
        public string Id_finca { get; set; }
        public string IdentificacionEntidad { get; set; }
        public string NombreCompletoEntidad { get; set; }
        public string Observaciones { get; set; }
        public string Paraje { get; set; }
        public string Paraje2 { get; set; }
        public string Parcela { get; set; }
        public string Parcela_vitivinicola { get; set; }
        public string Poligono { get; set; }
        public string Recinto { get; set; }
        public string Ref_catastral_urbana { get; set; }
        public string Secano_regadio { get; set; }
        public string Sigpac { get; set; }
        /// <summary>
        /// The Suma_ totals arrive already summed, and no code here adds anything up. A null should
        /// not be read as zero except by deliberate choice.
        /// </summary>
        public decimal? Suma_pc_particiones { get; set; }
        public decimal? Suma_sup_parcelas { get; set; }
        public decimal? Suma_sup_personas { get; set; }
        /// <summary>
        /// Sup_catastro, Sup_regadio and Sup_secano are independent decimal? values. For example,
        /// Sup_regadio + Sup_secano is null whenever either operand is null.
        /// </summary>
        public decimal? Sup_catastro { get; set; }
        public decimal? Sup_regadio { get; set; }
        public decimal? Sup_secano { get; set; }
        public byte? Tarifa_riego { get; set; }
        public string TipoIdentificacionEntidad { get; set; }
        public byte Tipo_agricultura { get; set; }
        /// <summary>
        /// Tipo_riego is a raw byte? code and its text is kept separately in Tipo_riego_desc, so
        /// changing one does not update the other.
        /// </summary>
        public byte? Tipo_riego { get; set; }
        public string Tipo_riego_desc { get; set; }
        public decimal? Ultima_lectura_contador { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public string Zona_vitinicola { get; set; }
    }
}
