/*
 * Maps a read-only EF Core row with a numeric code, a description, optional start, end and closing
 * dates and an integer closed flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_Campañas
{
    public int Codigo { get; set; }

    [StringLength(50)]
    public string Descripcion { get; set; }

    /// <summary>
    /// The date column type keeps no time of day, so values read back carry a midnight time part.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_inicio { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_fin { get; set; }

    /// <summary>
    /// Fecha de Cierre de Campaña
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre { get; set; }

    public short? Fk_codigo_reparto { get; set; }

    /// <summary>
    /// Non-nullable int, so a NULL in this column makes materialization throw.
    /// </summary>
    public int Cerrada { get; set; }
}
