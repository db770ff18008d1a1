/*
 * Maps a lookup row keyed by a code of at most two characters. It has two optional extra columns
 * and lists of the Articulos and Marca rows that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Libros_color
{
    [Key]
    [StringLength(2)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Nullable byte, so it holds 0 to 255 or null.
    /// </summary>
    public byte? n_col_ventas_emcs { get; set; }

    /// <summary>
    /// A string of up to 10 characters rather than a bool, so its allowed values are set by
    /// whatever code writes it.
    /// </summary>
    [StringLength(10)]
    public string? Inactivo_expedientes { get; set; }

    [InverseProperty("Fk_colorNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_colorNavigation")]
    public virtual ICollection<Marca> Marca { get; set; } = new List<Marca>();
}
