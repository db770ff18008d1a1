/*
 * EF Core entity for a Series_liquidaciones row keyed by a four-character Serie. It holds
 * integration flags, a required Regimen_ss byte and an optional habitual company, plus the
 * Liquidaciones and Personas that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_liquidaciones
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Non-nullable byte, so the column is required and holds values from 0 to 255.
    /// </summary>
    public byte Regimen_ss { get; set; }

    public bool No_integrar { get; set; }

    public bool? Cerrada { get; set; }

    public int? Fk_empresa_habitual { get; set; }

    public bool? No_integrar_sin_factura_proveedor { get; set; }

    [ForeignKey("Fk_empresa_habitual")]
    [InverseProperty("Series_liquidaciones")]
    public virtual Empresas Fk_empresa_habitualNavigation { get; set; }

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_serie_liquidacionNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
}
