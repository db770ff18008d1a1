/*
 * Holds one Activos row as settable properties with no behaviour. ActivosFullDto derives from it
 * and ActivosFullConMovimientosDto derives from that, so each member here is also carried by
 * those, next to their lists. Every value-type member except En_curso is nullable, so an unset one
 * reads as null rather than zero; the strings and Bloqueo also start as null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Activos entity: its scalar columns, same names and types.</summary>
    public partial class ActivosDto
    {
        /// <summary>
        /// String key, the same type as Fk_activo in Activos_amort_cotizDto, fk_activo in
        /// Activos_repartosDto and Activo in Activos_imagenesDto, and as Fk_activo_relacionado
        /// below.
        /// </summary>
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Tipo_activo and the other byte? codes here hold 0 to 255, or null.
        /// </summary>
        public byte? Tipo_activo { get; set; }
        public string Fk_familia { get; set; }
        public string Serie_doc { get; set; }
        public string Num_doc { get; set; }
        public DateTime? Fecha_doc { get; set; }
        public DateTime? Fecha_compra { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public DateTime? Fecha_ultima_amort { get; set; }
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
        /// The only non-nullable value member, so a DTO built without setting it reads false, not
        /// unknown.
        /// </summary>
        public bool En_curso { get; set; }
        public string Observaciones { get; set; }
        public string Tags { get; set; }
        /// <summary>
        /// Byte array, null until assigned.
        /// </summary>
        public byte[] Bloqueo { get; set; }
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
        public string Fk_persona { get; set; }
        public DateTime? Fecha_primera_amortizacion { get; set; }
        public int? Numero_vencimientos { get; set; }
        public int? Fk_centro { get; set; }
        /// <summary>
        /// Fk_empresa and Fk_centro are nullable ints, the same types as the filters of those names
        /// in ActivosCondicionDto.
        /// </summary>
        public int? Fk_empresa { get; set; }
        public string Fk_serie_libro { get; set; }
        public long? Fk_numero_libro { get; set; }
        /// <summary>
        /// String of the same type as Codigo; ActivosRelacionadoDto lists an asset by Codigo
        /// together with its subsidy amounts.
        /// </summary>
        public string Fk_activo_relacionado { get; set; }
        public decimal? Importe_comision { get; set; }
        public byte? Tipo_calculo_amort_mobiliario { get; set; }
        public decimal? Importe_cupon_corrido { get; set; }
        public decimal? Tir { get; set; }
        public string Fk_persona_gestor_activo { get; set; }
        public string Fk_cc_comisiones { get; set; }
        public string Fk_cc_cupon_corrido { get; set; }
        public decimal? Importe_maximo_subvencionable { get; set; }
        /// <summary>
        /// Lower-case first letter, kept as is; ActivosRelacionadoDto declares
        /// porcentaje_subvencion with the same spelling and type.
        /// </summary>
        public decimal? porcentaje_subvencion { get; set; }
        public string Id_activo_destino_subvencion { get; set; }
        public string Entidad_ordenante_subvencion { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public decimal? Valor_venta { get; set; }
        public decimal? Valor_cta_1111 { get; set; }
        public decimal? Valor_beneficio_perdida { get; set; }
    }
}
