/*
 * Maps Tipos_movimientos rows keyed by a Codigo of up to four characters, with a nullable long
 * Ultimo_numero, a required bool Bloqueado and no navigation properties.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipos_movimientos
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool Bloqueado { get; set; }
}
