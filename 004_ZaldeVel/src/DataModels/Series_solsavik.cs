/*
 * Standalone EF Core entity keyed by a four-character Serie, with a description, an optional last
 * number and a Cerrada flag, and no navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_solsavik
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool? Cerrada { get; set; }
}
