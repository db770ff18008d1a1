/*
 * Stores an image as raw bytes in a SQL Server image column, linked by Activo to the
 * Activos_imagenes collection of an Activos record.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Activos_imagenes
{
    [Key]
    public Guid id { get; set; }

    [StringLength(20)]
    public string? Activo { get; set; }

    [Column(TypeName = "image")]
    public byte[]? Imagen { get; set; }

    [ForeignKey("Activo")]
    [InverseProperty("Activos_imagenes")]
    public virtual Activos? ActivoNavigation { get; set; }
}
