/*
 * Describes one row that EF Core reads from a source with no primary key. Because of [Keyless],
 * instances are never tracked, and SaveChanges can never insert, update or delete them. Each
 * property maps to one column: Column(TypeName) sets its store type and precision, StringLength
 * sets its maximum length, and a nullable type marks a column that may come back empty. The class
 * is partial, so more members can be added in another declaration of the same class without
 * editing this one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_CopagesLineas
    {
        /// <summary>
        /// Fk_centro, Id_copage and Id are non-nullable value types. A null in any of these columns
        /// makes EF Core throw while reading the row; it does not fall back to a default.
        /// </summary>
        public int Fk_centro { get; set; }
        public Guid Id_copage { get; set; }
        /// <summary>
        /// Id is an ordinary column, not a key. A keyless type gets no identity resolution, so two
        /// result rows with the same Id stay two separate objects.
        /// </summary>
        public Guid Id { get; set; }
        public Guid? Fk_cabecera { get; set; }
        /// <summary>
        /// decimal(15, 6) keeps 9 digits before the point and 6 after, so the largest value is
        /// 999999999.999999. Pmp_lote and Pmp use the same type.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        /// <summary>
        /// decimal(5, 2) limits Grado_oficial, Grado and Rendimiento to 999.99 in magnitude, with
        /// two decimal places.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_oficial { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado { get; set; }
        /// <summary>
        /// StringLength(1) limits E_S to one character.
        /// </summary>
        [StringLength(1)]
        public string E_S { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [Column(TypeName = "decimal(16, 2)")]
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Cantidad_kg is wider than Cantidad. decimal(32, 5) keeps 27 integer digits and 5
        /// decimals, against 14 and 2 for decimal(16, 2).
        /// </summary>
        [Column(TypeName = "decimal(32, 5)")]
        public decimal? Cantidad_kg { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        /// <summary>
        /// As a short, Numero_linea can only hold values from -32768 to 32767.
        /// </summary>
        public short? Numero_linea { get; set; }
        public Guid? Fk_movimiento { get; set; }
        public int? Añada { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        [StringLength(100)]
        public string Desc_articulo { get; set; }
        [StringLength(100)]
        public string Desc_almacenes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        public short? Fk_do { get; set; }
        [StringLength(50)]
        public string Desc_do { get; set; }
        [StringLength(2)]
        public string Fk_color { get; set; }
        [StringLength(100)]
        public string Desc_color { get; set; }
        [Column(TypeName = "decimal(12, 4)")]
        public decimal? Capacidad { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp_lote { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp { get; set; }
        public short? Codigo_reparto { get; set; }
        [StringLength(100)]
        public string Descripcion_tipo_reparto { get; set; }
        [StringLength(12)]
        public string Codigo_cc { get; set; }
        [StringLength(100)]
        public string Descripcion_cc { get; set; }
        [StringLength(4)]
        public string Fk_tipo_movimiento { get; set; }
        [StringLength(4)]
        public string Serie_tipo_movimiento { get; set; }
        public int? Añada_tabla_lotes { get; set; }
        public Guid? Fk_alb_liq_lin { get; set; }
        [StringLength(6)]
        public string Serie_alb_liq { get; set; }
        public long? Numero_alb_liq { get; set; }
        public short? Linea_alb_liq { get; set; }
        [StringLength(20)]
        public string Volante_eco { get; set; }
        [StringLength(20)]
        public string Volante_otros { get; set; }
        /// <summary>
        /// At 4000 characters, Socios_alb_liq is the widest text column in this class.
        /// </summary>
        [StringLength(4000)]
        public string Socios_alb_liq { get; set; }
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(50)]
        public string Desc_unidad { get; set; }
        [StringLength(10)]
        public string Desc_unidad_breve { get; set; }
        /// <summary>
        /// This is a nullable bool, so null has to be handled apart from false instead of reading
        /// .Value directly.
        /// </summary>
        public bool? Forzar_precio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Rendimiento { get; set; }
        [StringLength(20)]
        public string Lote_ref_salida { get; set; }
        /// <summary>
        /// decimal(38, 18) keeps 20 integer digits and 18 decimals, the finest scale in this class.
        /// </summary>
        [Column(TypeName = "decimal(38, 18)")]
        public decimal? PorcentajeMov { get; set; }
    }
}
