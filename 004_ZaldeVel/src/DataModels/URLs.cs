/*
 * Maps a Guid-keyed link record with a description, an address of up to 250 characters and a byte
 * type that is never null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

/// <summary>
/// URLs
/// </summary>
public class URLs
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(500)]
    public string? Descripcion { get; set; }

    [StringLength(250)]
    public string? URL { get; set; }

    public byte Tipo_link { get; set; }
}
