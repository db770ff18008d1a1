/*
 * Keyless EF Core row shape for read-only line-level rows. Each row joins a document type, series
 * and number with a timestamp that is also given as year and month. It adds the customer code and
 * name, the article and its grouping, and quantity, packages, prices and amounts. It also carries
 * representatives, payment, tax and account codes, and weight and capacity.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_VentasFacVentaLineas
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Here SerieTipoDoc is a required 2-character varchar column, whereas
        /// V_VencimientosDescripciones declares a nullable 4-character SerieTipoDoc.
        /// </summary>
        [StringLength(2)]
        [Unicode(false)]
        public string SerieTipoDoc { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        /// <summary>
        /// Año and Mes are nullable ints kept beside Fecha_hora; the ñ in Año stays in the property
        /// and column name.
        /// </summary>
        public int? Año { get; set; }
        public int? Mes { get; set; }
        [StringLength(15)]
        public string? Codigo_cliente { get; set; }
        [StringLength(403)]
        public string? NombreCompleto { get; set; }
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        [StringLength(100)]
        public string Articulo_descripcion { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Bultos keeps two decimals in decimal(15, 2), unlike the six-decimal quantity and amount
        /// columns around it.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Bultos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total_linea { get; set; }
        [StringLength(15)]
        public string Representante1 { get; set; }
        [StringLength(15)]
        public string Representante2 { get; set; }
        public int? Forma_pago { get; set; }
        public short? Codigo_iva { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        /// <summary>
        /// bool?, so No_incluir_pesos_listados can be true, false or null.
        /// </summary>
        public bool? No_incluir_pesos_listados { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }
        /// <summary>
        /// decimal(12, 4) allows Capacidad up to 99999999.9999.
        /// </summary>
        [Column(TypeName = "decimal(12, 4)")]
        public decimal? Capacidad { get; set; }
    }
}
