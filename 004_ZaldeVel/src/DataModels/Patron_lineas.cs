using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace ZaldeVel.DataModels;

/// <summary>
/// Líneas artículos de venta/compra del patrón del apunte contable.
/// </summary>
public partial class Patron_lineas
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// This key is not nullable, so every line belongs to an existing Patron.
    /// </summary>
    public long Fk_patron { get; set; }

    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Número de la línea del documento, lo que ha originado el apunte.
    /// </summary>
    public short Linea { get; set; }

    [StringLength(22)]
    public string Articulo { get; set; }

    [StringLength(200)]
    public string Articulo_descripcion { get; set; }

    /// <summary>
    /// El artículo de esta línea que no es inventariable.
    /// </summary>
    public bool No_inventariable { get; set; }

    /// <summary>
    /// El kit al que pertenece el artículo y del que es un componente.
    /// </summary>
    [StringLength(22)]
    public string Articulo_kit { get; set; }

    /// <summary>
    /// Código de la línea del kit a la que pertenece.
    /// </summary>
    public short? Linea_kit { get; set; }

    /// <summary>
    /// Es el coste medio del artículo tanto para hacer promedios como para calcular márgenes de beneficio.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    /// <summary>
    /// Precio por unidad de medida sin descuentos ni recargos de ningún tipo. 
    /// En esta unidad nos basamos para calcular DE menos a más: el importe_bruto sería precio_bruto * cantidad.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    /// <summary>
    /// Es el precio_bruto teniendo en cuenta los descuentos.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Bultos is a whole number of packages. Cantidad holds the measured amount with six decimals.
    /// </summary>
    public int? Bultos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// Importe_bruto is Precio_bruto * Cantidad, e.g. 2.5 * 4 = 10. Discounts and commissions are
    /// applied after this.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_pp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_esp { get; set; }

    /// <summary>
    /// Each discount and commission keeps its calculation type, its input value and its resulting
    /// amount. Only the Importe_ amounts are summed into Importe_base.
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

    /// <summary>
    /// Es el importe de la línea: importe_bruto + imp_dto_pp + imp_dto_esp + importe_dto1 + importe_dto2 + importe_comision1 + importe_comision2
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_recar { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recar { get; set; }

    /// <summary>
    /// This IRPF rate keeps three decimals, but Patron_ivas and Patron_lineas_impuestos keep two. A
    /// rate such as 15.125 fits only here.
    /// </summary>
    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_otros_impuestos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total_linea { get; set; }

    public int? Centro_analitico1 { get; set; }

    public int? Centro_analitico2 { get; set; }

    /// <summary>
    /// This code is optional on a line, but required on Patron_ivas.
    /// </summary>
    public short? Codigo_iva { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    /// <summary>
    /// The source document is recorded twice: by type, series and number, and by Id_doc_asociado.
    /// Both should name the same document.
    /// </summary>
    [StringLength(3)]
    public string Tipo_doc_asociado { get; set; }

    [StringLength(4)]
    public string Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    /// <summary>
    /// El Id del documento de compra/venta que ha originado esta línea.
    /// </summary>
    public Guid? Id_doc_asociado { get; set; }

    /// <summary>
    /// Cantidad_anulada counts cancelled units. Anular_restante marks that every unit still pending
    /// on the line was cancelled.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    /// <summary>
    /// Se han anulado todas las unidades que quedan en esta línea.
    /// </summary>
    public bool Anular_restante { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    /// <summary>
    /// Orden is a byte, so it only holds values from 0 to 255.
    /// </summary>
    public byte? Orden { get; set; }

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

    /// <summary>
    /// Two keys point to Articulos. Each InverseProperty name lets Entity Framework pair each
    /// navigation with its own collection on Articulos.
    /// </summary>
    [ForeignKey("Articulo")]
    [InverseProperty("Patron_lineasArticuloNavigation")]
    public virtual Articulos ArticuloNavigation { get; set; }

    [ForeignKey("Articulo_kit")]
    [InverseProperty("Patron_lineasArticulo_kitNavigation")]
    public virtual Articulos Articulo_kitNavigation { get; set; }

    /// <summary>
    /// Two keys point to Centros_analiticos, so each one needs its own InverseProperty.
    /// </summary>
    [ForeignKey("Centro_analitico1")]
    [InverseProperty("Patron_lineasCentro_analitico1Navigation")]
    public virtual Centros_analiticos Centro_analitico1Navigation { get; set; }

    [ForeignKey("Centro_analitico2")]
    [InverseProperty("Patron_lineasCentro_analitico2Navigation")]
    public virtual Centros_analiticos Centro_analitico2Navigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Patron_lineas")]
    public virtual Ivas Codigo_ivaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Patron_lineas")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_patron")]
    [InverseProperty("Patron_lineas")]
    public virtual Patron Fk_patronNavigation { get; set; }

    /// <summary>
    /// The child collections start as empty lists. This means children can be added to a new line
    /// without a null check.
    /// </summary>
    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Patron_lineas_impuestos> Patron_lineas_impuestos { get; set; } = new List<Patron_lineas_impuestos>();

    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Patron_lineas_lotes> Patron_lineas_lotes { get; set; } = new List<Patron_lineas_lotes>();

    /// <summary>
    /// A reparto needs a line, because its fk_linea is not nullable. Taxes and lots may have no
    /// line.
    /// </summary>
    [InverseProperty("fk_lineaNavigation")]
    public virtual ICollection<Patron_repartos> Patron_repartos { get; set; } = new List<Patron_repartos>();
}
