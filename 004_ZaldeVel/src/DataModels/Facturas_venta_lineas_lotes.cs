/*
 * Maps a child row of Facturas_venta_lineas that records a quantity taken from one Almacen,
 * optionally with a Lote. The parent line lists these rows in its Facturas_venta_lineas_lotes
 * collection through the nullable fk_Id_linea.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ZaldeVel.DataModels
{
    [Index("fk_Id_linea", Name = "IX_Facturas_venta_lineas_lotes_fk_Id_linea")]
    public class Facturas_venta_lineas_lotes
    {
        [Key]
        public Guid Id { get; set; }
        public Guid? fk_Id_linea { get; set; }
        [StringLength(15)]
        public string Almacen { get; set; }
        [StringLength(20)]
        public string? Lote { get; set; }
        [StringLength(20)]
        public string? Lote_etiqueta { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_lote { get; set; }
        /// <summary>
        /// Unlike the other amounts, Cantidad is a non-null decimal, so it is required and defaults
        /// to 0 on a new instance.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal Cantidad { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp_lote { get; set; }

        /// <summary>
        /// Almacen is a required reference of up to 15 characters to Almacenes.
        /// </summary>
        [ForeignKey("Almacen")]
        [InverseProperty("Facturas_venta_lineas_lotes")]
        public virtual Almacenes AlmacenNavigation { get; set; }
        /// <summary>
        /// Nullable, so a lot row can exist detached from any line.
        /// </summary>
        [ForeignKey("fk_Id_linea")]
        [InverseProperty("Facturas_venta_lineas_lotes")]
        public virtual Facturas_venta_lineas? fk_Id_lineaNavigation { get; set; }
    }
}
