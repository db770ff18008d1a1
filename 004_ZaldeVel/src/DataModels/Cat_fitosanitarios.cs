/*
 * Maps a category table for Entity Framework Core with a short key, a description, a two-character
 * auxiliary code and a flag. It is the principal side of the link that the Articulos entity makes
 * through Fito_categoriaNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// --------------------------------------------------------------------------------------
/// FUNCION    -&gt; Alta categorias fitosanitario  &#xA; 
/// --------------------------------------------------------------------------------------
/// </summary>
public class Cat_fitosanitarios
{
    /// <summary>
    /// The key is a short, so it is limited to the range -32768 to 32767.
    /// </summary>
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string Descripcion { get; set; }

    [StringLength(2)]
    public string Aux_codigo { get; set; }

    public bool Carnet_aplicador { get; set; }

    /// <summary>
    /// The collection starts as an empty list, so a new instance can take articles without a null
    /// check.
    /// </summary>
    [InverseProperty("Fito_categoriaNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();
}
