/*
 * An Entity Framework Core entity with a string key that six other entities reference. Each one
 * appears here as a collection navigation paired, by InverseProperty, with a named reference
 * property on the child. Every collection starts as an empty List, so a new instance can take
 * children without a null check. EF Core fills these collections when they are loaded.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
namespace ZaldeVel.DataModels;

public class Perfiles_jornadas
{
    /// <summary>
    /// The key is limited to 10 characters. The matching foreign key in Perfiles_jornadas_tramos
    /// uses the same length.
    /// </summary>
    [Key]
    [StringLength(10)]
    public string Id { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    [StringLength(10)]
    public string Color_referencia { get; set; }

    [StringLength(15)]
    public string Desc_abreviada { get; set; }

    public byte? Tipo_perfil { get; set; }

    public bool? Disponible_web { get; set; }

    public bool? Mostrar_a_usuarios { get; set; }

    [StringLength(4)]
    public string Desc_4d { get; set; }

    public byte? Tipo_uso_perfil { get; set; }

    [InverseProperty("Fk_perfil_jornadaNavigation")]
    public virtual ICollection<Calendarios_operarios_lineas> Calendarios_operarios_lineas { get; set; } = new List<Calendarios_operarios_lineas>();

    /// <summary>
    /// Fichajes links here through Fk_perfil_calculoNavigation, not Fk_perfil_jornadaNavigation, so
    /// only that reference fills this collection.
    /// </summary>
    [InverseProperty("Fk_perfil_calculoNavigation")]
    public virtual ICollection<Fichajes> Fichajes { get; set; } = new List<Fichajes>();

    [InverseProperty("Fk_perfil_jornadaNavigation")]
    public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabecera { get; set; } = new List<Hoja_carga_cabecera>();

    [InverseProperty("Fk_perfil_jornadaNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

    /// <summary>
    /// Parametros joins through Fk_perfil_solicitud_vacacionesNavigation, a different foreign key
    /// from the other collections.
    /// </summary>
    [InverseProperty("Fk_perfil_solicitud_vacacionesNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_perfil_jornadaNavigation")]
    public virtual ICollection<Perfiles_jornadas_tramos> Perfiles_jornadas_tramos { get; set; } = new List<Perfiles_jornadas_tramos>();
}
