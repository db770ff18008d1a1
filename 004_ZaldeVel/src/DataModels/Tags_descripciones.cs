/*
 * Maps Tags_descripciones rows: a long Codigo key and an optional Descripcion capped at 30
 * characters, with no relationships.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tags_descripciones
{
    [Key]
    public long Codigo { get; set; }

    [StringLength(30)]
    public string? Descripcion { get; set; }
}
