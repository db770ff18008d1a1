/*
 * Maps Tipos_terreno lookup rows: a Codigo key of at most four characters and an optional
 * 50-character Descripcion, with no relationships.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipos_terreno
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(50)]
    public string? Descripcion { get; set; }
}
