/*
 * EF Core entity for per-Usuario script rows identified by an int Id, each with a name, category,
 * description, Origen_fabrica tag and timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The search index covers Usuario, Categoria and Nombre in that order; the unique index allows
/// each Nombre only once per Usuario, so different users can share a name, but a duplicate for the
/// same user fails at the database.
/// </summary>
[Index("Usuario", "Categoria", "Nombre", Name = "IX_Sql_plantillas_usuario_busqueda")]
[Index("Usuario", "Nombre", Name = "UQ_Sql_plantillas_usuario", IsUnique = true)]
public class Sql_plantillas_usuario
{
    [Key]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Usuario { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string Nombre { get; set; }

    [StringLength(500)]
    [Unicode(false)]
    public string Descripcion { get; set; }

    /// <summary>
    /// It has no StringLength or Unicode(false), so unlike the other text columns it keeps the
    /// provider's default unbounded Unicode string type.
    /// </summary>
    public string Script { get; set; }

    [StringLength(80)]
    [Unicode(false)]
    public string Categoria { get; set; }

    [StringLength(150)]
    [Unicode(false)]
    public string Origen_fabrica { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }
}
