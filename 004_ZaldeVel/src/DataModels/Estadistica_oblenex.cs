/*
 * Flat EF Core entity with an int key, an optional description, four nullable group numbers and
 * five nullable quantity columns. It has no navigation properties, so no other entity in the model
 * links to it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Estadistica_oblenex
{
    [Key]
    public int Id { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    public int? Grupo_clase_1 { get; set; }

    public int? Grupo_clase_2 { get; set; }

    public int? Grupo_clase_3 { get; set; }

    public int? Grupo_clase_4 { get; set; }

    /// <summary>
    /// All five quantity columns use decimal(15, 2), which allows two decimals and up to 13 integer
    /// digits.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_pedidos_pendiente { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_estoc { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_necesaria { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_con_piel { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_subproducto { get; set; }
}
