/*
 * Keyless EF Core row shape for line-level rows. Each row ties its Id to Id_cabecera and repeats
 * the series, number, state and origin and destination codes. It then adds article, warehouse,
 * lot, quantity, weight, grade, year, expiry, price and cost-centre columns. No key is defined, so
 * rows come back untracked.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_TraspasosLineas
    {
        public Guid Id { get; set; }
        public Guid Id_cabecera { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public short? Linea { get; set; }
        public Guid? Fk_traspaso { get; set; }
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        [StringLength(100)]
        public string Desc_articulo { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        [StringLength(100)]
        public string? Desc_almacen { get; set; }
        [StringLength(20)]
        public string? Fk_lote { get; set; }
        /// <summary>
        /// decimal(16, 6) leaves ten integer digits, so the largest Cantidad is 9999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Cantidad { get; set; }
        [StringLength(100)]
        public string? Observaciones { get; set; }
        public Guid? Fk_movimiento { get; set; }
        [StringLength(15)]
        public string Fk_almacen_destino { get; set; }
        [StringLength(100)]
        public string? Desc_almacen_destino { get; set; }
        /// <summary>
        /// Lote_etiqueta is declared without ?, unlike Fk_lote, so EF Core models it as required
        /// when nullable reference types are enabled.
        /// </summary>
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// decimal(5, 2) caps Grado at 999.99.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado { get; set; }
        /// <summary>
        /// The property keeps the ñ in Añada, and by convention EF Core reads a column spelled the
        /// same way.
        /// </summary>
        public int? Añada { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_caducidad { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_consumo_preferente { get; set; }
        public Byte Estado { get; set; }
        public int Fk_centro_origen { get; set; }
        public int Fk_centro_destino { get; set; }
        /// <summary>
        /// decimal(15, 6) leaves nine integer digits, so a price up to 999999999.999999 fits;
        /// Precio_destino uses the same type.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_origen { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_destino { get; set; }
        [StringLength(20)]
        public string? Lote_destino { get; set; }
        [StringLength(20)]
        public string? Lote_etiqueta_destino { get; set; }
        [StringLength(12)]
        public string? Fk_cc { get; set; }
        [StringLength(100)]
        public string? Descripcion_cc { get; set; }
        public short? Fk_codigo_reparto { get; set; }
        [StringLength(100)]
        public string? Descripcion_reparto { get; set; }
    }
}
