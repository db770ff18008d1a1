using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless view pairing each centre with a document series; the same centre appears once per
/// series.
/// </summary>
[Keyless]
public class V_Conf_centros_series
{
    public int Fk_centro { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    [StringLength(4)]
    public string Fk_serie { get; set; }

    [StringLength(100)]
    public string Desc_serie { get; set; }

    /// <summary>
    /// centre de benefici de SAP
    /// </summary>
    [StringLength(12)]
    public string Cebe_SAP { get; set; }

    /// <summary>
    /// centre de cost de SAP
    /// </summary>
    [StringLength(20)]
    public string Ceco_SAP { get; set; }
}
