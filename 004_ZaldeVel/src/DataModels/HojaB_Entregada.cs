/*
 * Maps one row per distinct Serie, Numero and Linea triple, with key order set by the PrimaryKey
 * attribute, holding a byte Tipo and a nullable datetime Fecha_entrega.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[PrimaryKey(nameof(Serie), nameof(Numero), nameof(Linea))]
public class HojaB_Entregada
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }
    [Key]
    public long Numero { get; set; }
    [Key]
    public short Linea { get; set; }
    public byte Tipo { get; set; }
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrega { get; set; }
}
