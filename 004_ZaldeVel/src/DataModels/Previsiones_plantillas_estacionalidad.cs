/*
 * Defines a seasonality template keyed by a short Codigo. It owns monthly percentages in
 * Previsiones_plantillas_estacionalidad_meses and is referenced from both Previsiones_versiones
 * and Previsiones_versiones_lineas.
 */
#nullable disable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Previsiones_plantillas_estacionalidad
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Each collection is paired by name with a navigation on the dependent type and starts as an
    /// empty list, so adding to a new template needs no null check.
    /// </summary>
    [InverseProperty("Fk_plantillaNavigation")]
    public virtual ICollection<Previsiones_plantillas_estacionalidad_meses> Previsiones_plantillas_estacionalidad_meses { get; set; } = new List<Previsiones_plantillas_estacionalidad_meses>();

    [InverseProperty("Fk_plantilla_estacionalidadNavigation")]
    public virtual ICollection<Previsiones_versiones> Previsiones_versiones { get; set; } = new List<Previsiones_versiones>();

    [InverseProperty("Fk_plantilla_estacionalidadNavigation")]
    public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineas { get; set; } = new List<Previsiones_versiones_lineas>();
}
