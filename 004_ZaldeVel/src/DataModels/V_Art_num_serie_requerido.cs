/*
 * Maps a read-only EF Core result row that pairs an article code and description with an optional
 * start and end date-time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_Art_num_serie_requerido
{
    /// <summary>
    /// [Keyless] stops EF Core from treating this Id as a primary key.
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(100)]
    public string Articulo_descripcion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_inicio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_fin { get; set; }
}
