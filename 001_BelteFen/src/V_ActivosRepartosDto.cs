/*
 * Carries one row of V_ActivosRepartos, which pairs the asset columns of V_ActivosDto with one
 * distribution entry (id, fk_codigo_reparto, fk_activo, Porcentaje, importe) and the descriptions
 * of its type, section and campaign. Its asset part differs from V_ActivosDto in a few ways: it
 * has no Tags, Bloqueo, rev96, amortized, pending or sale columns, and En_curso is nullable. Like
 * that class it is plain auto-properties with no behaviour.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_ActivosRepartos entity: its scalar columns, same names and types.</summary>
    public partial class V_ActivosRepartosDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public byte? Tipo_activo { get; set; }
        public string Fk_familia { get; set; }
        public string Desc_familia { get; set; }
        public string Serie_doc { get; set; }
        public string Num_doc { get; set; }
        public DateTime? Fecha_doc { get; set; }
        public DateTime? Fecha_compra { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public decimal? Valor_compra { get; set; }
        public decimal? Valor_regularizado { get; set; }
        public byte? Tipo_amortizacion { get; set; }
        public string Cuenta_activo { get; set; }
        public string Cuenta_amort_acumulada { get; set; }
        public string Cuenta_dotacion_amort { get; set; }
        public string Cuenta_beneficio_amort { get; set; }
        public int? Vida_util { get; set; }
        public byte? Horas_turno { get; set; }
        public byte? Turnos { get; set; }
        public decimal? Tasa_minima { get; set; }
        public decimal? Tasa_maxima { get; set; }
        public decimal? Tasa_actual { get; set; }
        /// <summary>
        /// En_curso is bool? here and plain bool in V_ActivosDto, so this row can report it as
        /// unknown.
        /// </summary>
        public bool? En_curso { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// After Observaciones this class goes straight to the movable-asset type, with no Tags or
        /// Bloqueo column between them.
        /// </summary>
        public byte? Tipo_activo_mobiliario { get; set; }
        public byte? Tipo_activo_inmobiliario { get; set; }
        public string Codigo_isin { get; set; }
        public byte? Periodo_liquidacion_intereses { get; set; }
        public DateTime? Fecha_vencimiento { get; set; }
        public byte? Tipo_calculo { get; set; }
        public short? Fk_divisa_origen { get; set; }
        public decimal? Precio_compra { get; set; }
        public decimal? Precio_nominal { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Valor_nominal { get; set; }
        /// <summary>
        /// The asset amounts end at Valor_nominal; none of the amortization or pending amounts that
        /// V_ActivosDto has are carried here.
        /// </summary>
        public string Fk_persona { get; set; }
        public int? Numero_vencimientos { get; set; }
        public int? Fk_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public string Fk_serie_libro { get; set; }
        public long? Fk_numero_libro { get; set; }
        public string NombreCompleto { get; set; }
        public string Desc_cc_activo { get; set; }
        public string Desc_cc_amort_acumulada { get; set; }
        public string Desc_cc_dotacion_amort { get; set; }
        public string Desc_cc_beneficio_amort { get; set; }
        public string Desc_tipo_activo { get; set; }
        public string Desc_divisa { get; set; }
        public string Desc_empresa { get; set; }
        public string Desc_centro { get; set; }
        public string Desc_tipo_activo_mobiliario { get; set; }
        public string Desc_tipo_activo_inmobiliario { get; set; }
        public string Desc_tipo_calculo { get; set; }
        public string Fk_activo_relacionado { get; set; }
        public decimal? Importe_maximo_subvencionable { get; set; }
        public decimal? porcentaje_subvencion { get; set; }
        public string Id_activo_destino_subvencion { get; set; }
        public string DescActivoDestinoSubvencion { get; set; }
        public string Entidad_ordenante_subvencion { get; set; }
        public string DescEntidadOrdenanteSubvencion { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        /// <summary>
        /// The distribution columns start here. id, fk_codigo_reparto and importe are non-nullable,
        /// so an unset id reads as Guid.Empty and the other two read as 0.
        /// </summary>
        public Guid id { get; set; }
        public short fk_codigo_reparto { get; set; }
        public string fk_activo { get; set; }
        /// <summary>
        /// Porcentaje is nullable while importe is not, and nothing here derives one from the
        /// other.
        /// </summary>
        public decimal? Porcentaje { get; set; }
        public decimal importe { get; set; }
        public string Desc_reparto { get; set; }
        /// <summary>
        /// fk_tipo_reparto with Desc_tipo_reparto, Fk_seccion with Desc_seccion and Fk_campaña with
        /// Desc_campaña are code and description pairs.
        /// </summary>
        public short? fk_tipo_reparto { get; set; }
        public string Desc_tipo_reparto { get; set; }
        public int? Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Desc_campaña { get; set; }
        /// <summary>
        /// Codigo_alralia is the last column, and it has no counterpart in V_ActivosDto.
        /// </summary>
        public string Codigo_alralia { get; set; }
    }
}
