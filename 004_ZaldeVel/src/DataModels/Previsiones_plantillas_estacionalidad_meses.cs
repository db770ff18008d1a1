/*
 * Holds one percentage per month for a template in Previsiones_plantillas_estacionalidad.
 */
#nullable disable
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The composite key means a template can hold each Mes value only once.
/// </summary>
[PrimaryKey("Fk_plantilla", "Mes")]
public class Previsiones_plantillas_estacionalidad_meses
{
    [Key]
    public short Fk_plantilla { get; set; }

    /// <summary>
    /// Mes is a byte, so the model accepts values from 0 to 255.
    /// </summary>
    [Key]
    public byte Mes { get; set; }

    /// <summary>
    /// decimal(5, 2) holds up to 999.99, for example 8.33.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal Porcentaje { get; set; }

    [ForeignKey("Fk_plantilla")]
    [InverseProperty("Previsiones_plantillas_estacionalidad_meses")]
    public virtual Previsiones_plantillas_estacionalidad Fk_plantillaNavigation { get; set; }
}
