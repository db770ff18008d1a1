/*
 * Maps the options of an analysis parameter, each with a description of up to 50 characters.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Composite key order is Fk_parametro then Codigo_opcion, so an option code need only be unique
/// within one parameter.
/// </summary>
[PrimaryKey("Fk_parametro", "Codigo_opcion")]
public class Param_analisis_opciones
{
    [Key]
    public int Fk_parametro { get; set; }

    [Key]
    [StringLength(10)]
    public string Codigo_opcion { get; set; }

    [StringLength(50)]
    public string Descripcion { get; set; }

    [ForeignKey("Fk_parametro")]
    [InverseProperty("Param_analisis_opciones")]
    public virtual Parametros_analisis Fk_parametroNavigation { get; set; }
}
