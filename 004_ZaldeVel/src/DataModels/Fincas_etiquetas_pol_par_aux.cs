/*
 * Entity Framework Core table entity for label data grouped by producer, polygon and parcel. It
 * stores a municipality, a place name and twelve free-text farm slots of up to 100 characters
 * each. It has no navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The PrimaryKey attribute sets both the composite key and the order of its four columns.
/// </summary>
[PrimaryKey("Productor", "poligon", "parcela", "comptador")]
public class Fincas_etiquetas_pol_par_aux
{
    [Key]
    [StringLength(15)]
    public string Productor { get; set; }

    [Key]
    [StringLength(10)]
    public string poligon { get; set; }

    [Key]
    [StringLength(10)]
    public string parcela { get; set; }

    /// <summary>
    /// Because comptador is part of the key, rows with the same producer, polygon and parcel must
    /// differ in this number.
    /// </summary>
    [Key]
    public int comptador { get; set; }

    [StringLength(100)]
    public string municipi { get; set; }

    [StringLength(100)]
    public string paratge { get; set; }

    [StringLength(100)]
    public string finca1 { get; set; }

    [StringLength(100)]
    public string finca2 { get; set; }

    [StringLength(100)]
    public string finca3 { get; set; }

    [StringLength(100)]
    public string finca4 { get; set; }

    [StringLength(100)]
    public string finca5 { get; set; }

    [StringLength(100)]
    public string finca6 { get; set; }

    [StringLength(100)]
    public string finca7 { get; set; }

    [StringLength(100)]
    public string finca8 { get; set; }

    [StringLength(100)]
    public string finca9 { get; set; }

    [StringLength(100)]
    public string finca10 { get; set; }

    [StringLength(100)]
    public string finca11 { get; set; }

    [StringLength(100)]
    public string finca12 { get; set; }
}
