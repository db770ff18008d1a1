/*
 * Maps Tipo_informe_parametros rows. Each has an int key, a required link to one Tipo_informe
 * through a non-nullable short, a byte Cada_x_dias limited to 0 through 255, and a nullable
 * datetime Fecha_ultima_impresion.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipo_informe_parametros
{
    [Key]
    public int Codigo { get; set; }

    public short Fk_tipo_informe { get; set; }

    public byte Cada_x_dias { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ultima_impresion { get; set; }

    [ForeignKey("Fk_tipo_informe")]
    [InverseProperty("Tipo_informe_parametros")]
    public virtual Tipo_informe? Fk_tipo_informeNavigation { get; set; }
}
