/*
 * Stores one user's cyclic-inventory setup for a centre. It holds the Lunes to Domingo day flags,
 * an interval type with an optional day count, an optional article count and an Activo flag. Rows
 * in Inventarios_ciclicos_generados point back to it through Fk_config and appear in its
 * collection.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Index on Id_usuario followed by Activo, so finding a user's active setups can seek on both
/// columns.
/// </summary>
[Index("Id_usuario", "Activo", Name = "IX_Inventarios_ciclicos_usuarios_Id_usuario")]
public class Inventarios_ciclicos_usuarios
{
    [Key]
    public int Id { get; set; }

    [StringLength(30)]
    public string Id_usuario { get; set; }

    public int Fk_centro { get; set; }

    /// <summary>
    /// Almacenes and Articulos_fijos have no StringLength, so their length is unlimited.
    /// </summary>
    public string Almacenes { get; set; }

    public string Articulos_fijos { get; set; }

    public byte Tipo_intervalo { get; set; }

    public int? Intervalo_dias { get; set; }

    public bool Lunes { get; set; }

    public bool Martes { get; set; }

    public bool Miercoles { get; set; }

    public bool Jueves { get; set; }

    public bool Viernes { get; set; }

    public int? Num_articulos { get; set; }

    public byte Politica_pendientes { get; set; }

    [StringLength(30)]
    public string Id_usuario_revisor { get; set; }

    public bool Activo { get; set; }

    [StringLength(30)]
    public string Usuario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    /// <summary>
    /// Sabado and Domingo sit after the audit fields, but like the other day flags they are
    /// required bools that start as false.
    /// </summary>
    public bool Sabado { get; set; }

    public bool Domingo { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Inventarios_ciclicos_usuarios")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [InverseProperty("Fk_configNavigation")]
    public virtual ICollection<Inventarios_ciclicos_generados> Inventarios_ciclicos_generados { get; set; } = new List<Inventarios_ciclicos_generados>();
}
