using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless entity, so EF Core never tracks these rows and cannot save them. One row per item, group
/// and centre, so an item code repeats once per centre.
/// </summary>
[Keyless]
public class V_Articulos_Grupos_Centros
{
    [StringLength(22)]
    public string Codigo_articulo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public int Codigo_grupo { get; set; }

    /// <summary>
    /// Valor Minim d'Estoc (per a avisos de reposició)
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal Estoc_minimo { get; set; }

    /// <summary>
    /// Valor Màxim d'Estoc (per a control en entrades en pagès directe i altres)
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal Estoc_maximo { get; set; }

    /// <summary>
    /// Pes per unitat de venda (amb 2 decimals)
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal Cantidad_por_bulto { get; set; }

    public int Codigo_Centro { get; set; }

    /// <summary>
    /// Wider than the stock limits (38,6 against 15,2), so compare with Estoc_minimo or
    /// Estoc_maximo as decimals, not after rounding to two places.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal Estoc { get; set; }

    [StringLength(100)]
    public string Desc_Centro { get; set; }

    [StringLength(100)]
    public string Desc_Grupo { get; set; }
}
