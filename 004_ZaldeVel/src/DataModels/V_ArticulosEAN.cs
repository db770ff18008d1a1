/*
 * Describes a keyless article result row. The row carries a code, a description, ten price columns
 * Tarifa1 to Tarifa10, each with its own datetime column, quantity fields, a CodigoEAN string and
 * three byte-sized state fields. All properties are nullable. Because no key is declared, EF Core
 * materialises rows of this type for reading but does not track or save them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ArticulosEAN
    {
        /// <summary>
        /// Id is a nullable string of up to 72 characters, and Keyless stops EF Core from using it
        /// as the primary key, so duplicate Id values yield separate objects.
        /// </summary>
        [StringLength(72)]
        public string? Id { get; set; }

        [StringLength(22)]
        public string? Codigo { get; set; }

        public bool? Entrada_web { get; set; }

        [StringLength(100)]
        public string? Descripcion { get; set; }

        /// <summary>
        /// Each Tarifa column is decimal(15, 6); null means no value and differs from 0, so sums or
        /// comparisons across tariffs must handle null explicitly.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa1 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa2 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa3 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa4 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa5 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa6 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa7 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa8 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa9 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tarifa10 { get; set; }

        public int? Cantidad { get; set; }

        /// <summary>
        /// byte maps to a one-byte unsigned value, so Tipo_codigo and the state fields range from 0
        /// to 255.
        /// </summary>
        public byte? Tipo_codigo { get; set; }

        [StringLength(50)]
        public string? CodigoEAN { get; set; }

        /// <summary>
        /// The Fecha_act_tarifa properties are declared out of numeric order, but EF Core maps them
        /// by column name, so the order has no effect on reading.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa2 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa3 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa1 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa4 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa5 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa7 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa8 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa6 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa9 { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_act_tarifa10 { get; set; }

        /// <summary>
        /// decimal(10, 2) allows eight digits before the point and two after, for example
        /// 12345678.90.
        /// </summary>
        [Column(TypeName = "decimal(10, 2)")]
        public decimal? Cantidad_por_bulto { get; set; }

        public byte? Estado_inventario { get; set; }

        public byte? Estado { get; set; }

        public byte? Estado_tpv { get; set; }
    }
}
