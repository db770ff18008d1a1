/*
 * EF Core lookup entity with a four-character Codigo key and an optional 250-character
 * Descripcion.
 */
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

public class FT_CustServ
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(250)]
    public string? Descripcion { get; set; }
}
