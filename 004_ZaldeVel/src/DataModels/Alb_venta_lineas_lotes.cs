/*
 * Maps a lot allocation of an Alb_venta_lineas row to a table through EF Core annotations: the
 * Almacen and Lote the quantity came from, its etiqueta and cost figures. Rows reach their line
 * through fk_Id_linea and their Almacenes record through Almacen. Both columns are indexed, so
 * either side can look up its lots.
 */
#nullable disable

using Microsoft.EntityFrameworkCore; // Necesario para Index
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Index("Almacen", Name = "IX_Alb_venta_lineas_lotes_Almacen")]
    [Index("fk_Id_linea", Name = "IX_Alb_venta_lineas_lotes_fk_Id_linea")]
    public class Alb_venta_lineas_lotes
    {
        [Key]
        public Guid Id { get; set; }
        public Guid fk_Id_linea { get; set; }
        [StringLength(15)]
        public string Almacen { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_lote { get; set; }
        /// <summary>
        /// Unlike the other amounts, Cantidad is non-nullable, so an unset quantity is saved as 0
        /// rather than null.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal Cantidad { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp_lote { get; set; }

        [ForeignKey("Almacen")]
        [InverseProperty("Alb_venta_lineas_lotes")]
        public virtual Almacenes AlmacenNavigation { get; set; }
        [ForeignKey("fk_Id_linea")]
        [InverseProperty("Alb_venta_lineas_lotes")]
        public virtual Alb_venta_lineas fk_Id_lineaNavigation { get; set; }
    }
}
