/*
 * Maps a tax entry of an Alb_venta_lineas row to a database table through EF Core annotations. It
 * holds a tax code, quantity, value and base, the VAT, surcharge and IRPF figures, a total and an
 * accounting account. It hangs off its line through fk_Id_linea and refers to Impuestos, Ivas and
 * Asientos_cuentas_contables by code. The line exposes these rows in its
 * Alb_venta_lineas_impuestos collection.
 */
#nullable disable

using Microsoft.EntityFrameworkCore; // Necesario para Index
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Supports loading every tax row of one line by fk_Id_linea.
    /// </summary>
    [Index("fk_Id_linea", Name = "IX_Alb_venta_lineas_impuestos_fk_Id_linea")]
    public class Alb_venta_lineas_impuestos
    {
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// Non-nullable Guid, so the link to the line is required; adding the row to a line's
        /// collection lets EF fill this from the line's Id on save.
        /// </summary>
        public Guid fk_Id_linea { get; set; }
        public short Codigo_impuesto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Byte code stored as given; no meaning or range beyond 0 to 255 is applied here.
        /// </summary>
        public byte? Tipo_valor { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_impuesto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        /// <summary>
        /// Optional, unlike the required Codigo_impuesto, so a tax row may have no Ivas link.
        /// </summary>
        public short? Codigo_iva { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_recargo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_irpf { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total { get; set; }
        /// <summary>
        /// When not null, it must match an Asientos_cuentas_contables key, as the navigation below
        /// declares.
        /// </summary>
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }

        [ForeignKey("Codigo_impuesto")]
        [InverseProperty("Alb_venta_lineas_impuestos")]
        public virtual Impuestos Codigo_impuestoNavigation { get; set; }
        [ForeignKey("Codigo_iva")]
        [InverseProperty("Alb_venta_lineas_impuestos")]
        public virtual Ivas Codigo_ivaNavigation { get; set; }
        [ForeignKey("Fk_cuenta_contable")]
        [InverseProperty("Alb_venta_lineas_impuestos")]
        public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }
        [ForeignKey("fk_Id_linea")]
        [InverseProperty("Alb_venta_lineas_impuestos")]
        public virtual Alb_venta_lineas fk_Id_lineaNavigation { get; set; }
    }
}
