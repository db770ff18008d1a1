/*
 * Maps Tipo_informe rows keyed by a short Codigo, with an optional Descripcion and the
 * Tipo_informe_parametros rows whose Fk_tipo_informe points at it.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipo_informe
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string? Descripcion { get; set; }

    [InverseProperty("Fk_tipo_informeNavigation")]
    public virtual ICollection<Tipo_informe_parametros> Tipo_informe_parametros { get; set; } = new List<Tipo_informe_parametros>();
}
