using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace ZaldeVel.DataModels;

public partial class Patron_lineas_lotes
{
    /// <summary>
    /// Each row holds one lot in one warehouse used by a line. A line can use several lots.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// El Id de la línea contable a la que pertenecen los lotes.
    /// </summary>
    public Guid? fk_Id_linea { get; set; }

    /// <summary>
    /// El almacén del que se extrae/a lo que añade el lote.
    /// </summary>
    [StringLength(15)]
    public string Almacen { get; set; }

    /// <summary>
    /// El número de lote del que se extrae/a lo que añade mercancía.
    /// </summary>
    [StringLength(20)]
    public string Lote { get; set; }

    /// <summary>
    /// La etiqueta del lote de la que se extrae/via la que se añade mercancía.
    /// </summary>
    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    /// <summary>
    /// The lot's cost price and its average cost when used are kept apart.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_lote { get; set; }

    /// <summary>
    /// Cantidad is the only decimal here that is not nullable, so every lot row has a quantity.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Cantidad { get; set; }

    /// <summary>
    /// El pmp del lote en el momento de ser usado en el proceso.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    /// <summary>
    /// Almacen must match a code in Almacenes.
    /// </summary>
    [ForeignKey("Almacen")]
    [InverseProperty("Patron_lineas_lotes")]
    public virtual Almacenes AlmacenNavigation { get; set; }

    [ForeignKey("fk_Id_linea")]
    [InverseProperty("Patron_lineas_lotes")]
    public virtual Patron_lineas fk_Id_lineaNavigation { get; set; }
}
