/*
 * Maps a lookup of analysis parameter types, keyed by a byte code, with the templates and
 * parameters that reference it.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Param_analisis_tipos
{
    /// <summary>
    /// A byte key allows only codes 0 to 255, matching the byte? Tipo_parametro in
    /// Parametros_analisis.
    /// </summary>
    [Key]
    public byte Codigo { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    [InverseProperty("Tipo_parametroNavigation")]
    public virtual ICollection<Boletines_plantillas> Boletines_plantillas { get; set; } = new List<Boletines_plantillas>();

    [InverseProperty("Tipo_parametroNavigation")]
    public virtual ICollection<Parametros_analisis> Parametros_analisis { get; set; } = new List<Parametros_analisis>();
}
