using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// View of stock grouped by article, read-only; each row gives an article and the description of
/// the grouping it is shown under.
/// </summary>
[Keyless]
public class V_Estoc_agrupado_menos
{
    [StringLength(22)]
    public string Articulo { get; set; }

    public string Desc_articulo_agrupacion { get; set; }
}
