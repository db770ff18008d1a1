/*
 * Stores a per-version row with a user name, a required datetime and a nullable Bloqueo byte
 * array. It is indexed by Fk_version and Bloqueo so one version's rows can be searched by that
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Fk_version", "Bloqueo", Name = "IX_Prev_lineas_borradas_version_bloqueo")]
public class Previsiones_versiones_lineas_borradas
{
    [Key]
    public Guid Id { get; set; }

    public Guid Fk_version { get; set; }

    [StringLength(30)]
    public string? Usuario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha { get; set; }

    public byte[]? Bloqueo { get; set; }
}
