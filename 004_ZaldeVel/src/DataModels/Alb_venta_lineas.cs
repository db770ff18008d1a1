/*
 * Maps one line of an Alb_venta to a database table through EF Core data annotations. The line
 * covers the article, quantities, prices, two discounts, up to five commissions, tax amounts,
 * analytic centres, a reference to another document, and values such as bultos, pales, weights and
 * readings. Each line belongs to its Alb_venta through the composite (Serie, Numero) key. It owns
 * three child collections (taxes, lots and repartos) whose rows point back to it by its Guid Id.
 * With nullable reference types disabled, and no [Required] anywhere, every string property here
 * maps to a nullable column.
 */
#nullable disable

using Microsoft.EntityFrameworkCore; // Necesario para Index
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Three non-unique indexes: by article, by associated document Id, and by the (Serie, Numero)
    /// pair that joins lines to their Alb_venta.
    /// </summary>
    [Index("Fk_articulo", Name = "IX_Alb_venta_lineas_Fk_articulo")]
    [Index("Id_doc_asociado", Name = "IX_Alb_venta_lineas_Id_doc_asociado")]
    [Index("Serie", "Numero", Name = "IX_Alb_venta_lineas_Serie_Numero")]
    public class Alb_venta_lineas
    {
        /// <summary>
        /// Guid primary key that the tax, lot and reparto child rows reference through fk_Id_linea
        /// or fk_linea; by EF Core convention a Guid key left empty gets a generated value when the
        /// entity is added.
        /// </summary>
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Line number within the document; short caps it at 32,767, and nothing here makes it
        /// unique per Serie and Numero.
        /// </summary>
        public short Linea { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }
        /// <summary>
        /// Second reference to Articulos besides Fk_articulo; with two navigations to the same
        /// type, EF needs the explicit InverseProperty on each to know which Articulos collection
        /// pairs with which.
        /// </summary>
        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }
        /// <summary>
        /// Money and quantity fields using decimal(15, 6) hold nine integer digits and six
        /// decimals, up to 999,999,999.999999, while Bultos uses decimal(15, 2) and keeps only two
        /// decimals.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_articulo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bruto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Bultos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_bruto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_pp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_esp { get; set; }
        /// <summary>
        /// The Tipo_calculo_* and Aplicacion_* bytes are stored as given; this class attaches no
        /// meaning or check to them beyond the 0 to 255 range of byte.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_dto1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_dto2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_dto2 { get; set; }
        public byte? Tipo_calculo_comisiones { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        /// <summary>
        /// decimal(5, 2) allows a rate up to 999.99, while Valor_recargo and Valor_irpf below use
        /// decimal(6, 3), up to 999.999 with three decimals.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_recargo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_otros_impuestos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total_linea { get; set; }
        /// <summary>
        /// Two independent links to Centros_analiticos; the InverseProperty names keep each paired
        /// with its own collection, which EF could not infer with two navigations to one type.
        /// </summary>
        public int? Centro_analitico1 { get; set; }
        public int? Centro_analitico2 { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        /// <summary>
        /// Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado and Id_doc_asociado are plain
        /// values with no navigation, so no foreign key constraint comes from this mapping; only
        /// Id_doc_asociado is indexed.
        /// </summary>
        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }
        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        /// <summary>
        /// StringLength both sizes the column and is checked by DataAnnotations validation, e.g.
        /// 1,001 characters here fails that check.
        /// </summary>
        [StringLength(1000)]
        public string Observaciones { get; set; }
        public short? Orden { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }
        [StringLength(150)]
        public string Descripcion_dto1 { get; set; }
        [StringLength(150)]
        public string Descripcion_dto2 { get; set; }
        public bool Promocion { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? PVP { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_impuestos_incluidos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }
        /// <summary>
        /// Fk_expediente is the only expediente field with a navigation; Serie_expediente and
        /// Numero_expediente are plain values that nothing in this class keeps in step with it.
        /// </summary>
        public Guid? Fk_expediente { get; set; }
        [StringLength(4)]
        public string Serie_expediente { get; set; }
        public long? Numero_expediente { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        /// <summary>
        /// Num_pales goes up to 9,999.9 and Num_pisos_pale up to 99.9, each with one decimal.
        /// </summary>
        [Column(TypeName = "decimal(5, 1)")]
        public decimal? Num_pales { get; set; }
        [Column(TypeName = "decimal(3, 1)")]
        public decimal? Num_pisos_pale { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_tarifa { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_con_dtos_linea { get; set; }
        /// <summary>
        /// decimal(10, 2) allows up to 99,999,999.99 with two decimals.
        /// </summary>
        [Column(TypeName = "decimal(10, 2)")]
        public decimal? Cantidad_por_bulto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio2 { get; set; }
        public long? Remesa_gasoil { get; set; }
        /// <summary>
        /// Cantidad_con_Tara and Cantidad_tara are stored separately; no relation to Cantidad is
        /// computed or enforced here.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_con_Tara { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_tara { get; set; }
        [StringLength(1000)]
        public string Observaciones_internas { get; set; }
        /// <summary>
        /// No StringLength, so the column gets the provider's default unbounded string type, such
        /// as nvarchar(max) on SQL Server.
        /// </summary>
        public string SSCCs { get; set; }
        /// <summary>
        /// Nullable bool, so unlike Promocion or Comisiones_manual it can be null as well as true
        /// or false.
        /// </summary>
        public bool? Automatica { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base_incrementado { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision3 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision3 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision4 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision4 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision5 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision5 { get; set; }
        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }
        [StringLength(20)]
        public string Id_finca { get; set; }
        /// <summary>
        /// decimal(15, 3) keeps three decimals, up to 999,999,999,999.999.
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Lectura_anterior { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Lectura_actual { get; set; }
        public bool Comisiones_manual { get; set; }
        /// <summary>
        /// Non-nullable byte: a line whose Tipo_linea is never assigned is saved with 0.
        /// </summary>
        public byte Tipo_linea { get; set; }

        /// <summary>
        /// Composite FK in the order Serie, Numero, matching the key of Alb_venta; since Serie is a
        /// nullable string column, EF treats this link as optional by default.
        /// </summary>
        [ForeignKey("Serie, Numero")]
        [InverseProperty("Alb_venta_lineas")]
        public virtual Alb_venta Alb_venta { get; set; }
        [ForeignKey("Centro_analitico1")]
        [InverseProperty("Alb_venta_lineasCentro_analitico1Navigation")]
        public virtual Centros_analiticos Centro_analitico1Navigation { get; set; }
        [ForeignKey("Centro_analitico2")]
        [InverseProperty("Alb_venta_lineasCentro_analitico2Navigation")]
        public virtual Centros_analiticos Centro_analitico2Navigation { get; set; }
        [ForeignKey("Codigo_iva")]
        [InverseProperty("Alb_venta_lineas")]
        public virtual Ivas Codigo_ivaNavigation { get; set; }
        [ForeignKey("Fk_articulo")]
        [InverseProperty("Alb_venta_lineasFk_articuloNavigation")]
        public virtual Articulos Fk_articuloNavigation { get; set; }
        [ForeignKey("Fk_articulo_kit")]
        [InverseProperty("Alb_venta_lineasFk_articulo_kitNavigation")]
        public virtual Articulos Fk_articulo_kitNavigation { get; set; }
        [ForeignKey("Fk_cuenta_contable")]
        [InverseProperty("Alb_venta_lineas")]
        public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }
        [ForeignKey("Fk_expediente")]
        [InverseProperty("Alb_venta_lineas")]
        public virtual Expediente Fk_expedienteNavigation { get; set; }
        /// <summary>
        /// The list starts empty so code can Add children to a new line before saving; EF fills it
        /// when the children are loaded and sets their fk_Id_linea from this line on save.
        /// </summary>
        [InverseProperty("fk_Id_lineaNavigation")]
        public virtual ICollection<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos { get; set; } = new List<Alb_venta_lineas_impuestos>(); // Inicialización
        [InverseProperty("fk_Id_lineaNavigation")]
        public virtual ICollection<Alb_venta_lineas_lotes> Alb_venta_lineas_lotes { get; set; } = new List<Alb_venta_lineas_lotes>(); // Inicialización
        /// <summary>
        /// Repartos point back through fk_linea rather than fk_Id_linea, hence the different
        /// inverse navigation name.
        /// </summary>
        [InverseProperty("fk_lineaNavigation")]
        public virtual ICollection<Alb_venta_repartos> Alb_venta_repartos { get; set; } = new List<Alb_venta_repartos>(); // Inicialización
    }
}
