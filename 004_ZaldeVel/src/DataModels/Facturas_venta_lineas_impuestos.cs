/*
 * Maps a child row of Facturas_venta_lineas that holds one Codigo_impuesto applied to a line. The
 * row carries its own base, Iva, recargo, Irpf and total amounts. It references Impuestos
 * (required), and optionally Ivas, Asientos_cuentas_contables and the parent line. The parent line
 * lists these rows in its Facturas_venta_lineas_impuestos collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Index("fk_Id_linea", Name = "IX_Facturas_venta_lineas_impuestos_fk_Id_linea")]
    public class Facturas_venta_lineas_impuestos
    {
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// The Guid is nullable, so a row may exist with no parent line; the index above serves
        /// loading all rows of one line.
        /// </summary>
        public Guid? fk_Id_linea { get; set; }
        /// <summary>
        /// A non-null short, so every row names an Impuestos row through Codigo_impuestoNavigation.
        /// </summary>
        public short Codigo_impuesto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// A byte code read together with Valor_impuesto; its values are not defined in this class.
        /// </summary>
        public byte? Tipo_valor { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_impuesto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        public short? Codigo_iva { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_recargo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo { get; set; }
        /// <summary>
        /// Valor_irpf is decimal(5, 2) in this table, up to 999.99.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_irpf { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total { get; set; }
        /// <summary>
        /// Limited to 12 characters to match the account foreign key used by Facturas_venta_lineas.
        /// </summary>
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }

        [ForeignKey("Codigo_impuesto")]
        [InverseProperty("Facturas_venta_lineas_impuestos")]
        public virtual Impuestos Codigo_impuestoNavigation { get; set; }
        [ForeignKey("Codigo_iva")]
        [InverseProperty("Facturas_venta_lineas_impuestos")]
        public virtual Ivas? Codigo_ivaNavigation { get; set; }
        [ForeignKey("Fk_cuenta_contable")]
        [InverseProperty("Facturas_venta_lineas_impuestos")]
        public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }
        /// <summary>
        /// Pairs with the Facturas_venta_lineas_impuestos collection on the line. Setting either
        /// side lets EF Core fill fk_Id_linea on save.
        /// </summary>
        [ForeignKey("fk_Id_linea")]
        [InverseProperty("Facturas_venta_lineas_impuestos")]
        public virtual Facturas_venta_lineas? fk_Id_lineaNavigation { get; set; }
    }
}
