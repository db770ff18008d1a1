/*
 * Maps each Sql_scripts_log row through Entity Framework Core attributes. It has a long key, a
 * datetime Fecha, length-capped varchar text columns and nullable counters, and no navigation
 * properties.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

/// <summary>
/// IsDescending pairs with the column list by position, so Fecha is indexed newest first and
/// Usuario ascending.
/// </summary>
[Index("Fecha", "Usuario", Name = "IX_Sql_scripts_log_fecha_usuario", IsDescending = new[] { true, false })]
public class Sql_scripts_log
{
    [Key]
    public long Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Usuario { get; set; }

    public byte Origen { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string? Origen_referencia { get; set; }

    public string? Script_ejecutado { get; set; }

    public int? Ms_ejecucion { get; set; }

    public int? Filas_afectadas { get; set; }

    public short? Numero_resultsets { get; set; }

    public string? Error { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Maquina_cliente { get; set; }
}
