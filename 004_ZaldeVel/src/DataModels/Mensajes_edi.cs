/*
 * Maps a Mensajes_edi row as an EF Core entity with a Guid key and no navigations. Document
 * references such as series, number and date are plain columns, and Tipo and Estado are bytes
 * whose values are not defined here.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Id_mensaje is separate from the Guid key, but the unique index forbids two rows with the same
/// value.
/// </summary>
[Index("Id_mensaje", Name = "IX_Mensajes_edi", IsUnique = true)]
public class Mensajes_edi
{
    [Key]
    public Guid Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    public byte? Tipo { get; set; }

    [StringLength(4)]
    public string SerieTipoDoc { get; set; }

    public long? Numero_doc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_doc { get; set; }

    public string Mensaje { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_presentacion { get; set; }

    public byte? Estado { get; set; }

    [StringLength(4)]
    public string Serie_doc { get; set; }

    public long? Id_mensaje { get; set; }

    [StringLength(30)]
    public string Usuario_envio { get; set; }
}
