/*
 * Carries one movement line as auto-properties. Id, Fecha_hora, No_inventariable and Fk_centro are
 * non-nullable, so a new instance gives an empty Guid, DateTime.MinValue, false and 0 for them.
 * Every other value-type member starts null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Movimientos entity: its scalar columns, same names and types.</summary>
    public partial class MovimientosDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// A free string; the class does not restrict which values it may hold.
        /// </summary>
        public string E_S_N { get; set; }
        /// <summary>
        /// Required, unlike Fecha_hora_real next to it. Until it is set, it holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Fecha_hora { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Tipo_movimiento { get; set; }
        public long? Movimiento { get; set; }
        public int? Linea { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// A plain bool, so it can't be left unset; a new instance is false.
        /// </summary>
        public bool No_inventariable { get; set; }
        public decimal? Precio_coste_articulo { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Precio_coste_lote { get; set; }
        public int? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Pmp { get; set; }
        public int Fk_centro { get; set; }
        public Guid? Fk_op_cierre { get; set; }
        public string Aux_codigo { get; set; }
        public DateTime? Fecha_cierre_inv { get; set; }
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are set independently, and the class does not relate
        /// them; the same pair appears in Lotes_variedadesDto and the Op_componentes lot DTOs.
        /// </summary>
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Pmp_lote { get; set; }
        public decimal? Precio_original { get; set; }
        public DateTime? Fecha_consolidacion_inventario { get; set; }
        public short? Fk_pais_destino_origen { get; set; }
        /// <summary>
        /// Spelled with a lower-case c here, while Movimientos_aportacionesDto uses Fk_Campaña;
        /// case-sensitive name matching treats them as different names.
        /// </summary>
        public int? Fk_campaña { get; set; }
        public string Fk_persona { get; set; }
        public bool? Forzar_precio { get; set; }
    }
}
