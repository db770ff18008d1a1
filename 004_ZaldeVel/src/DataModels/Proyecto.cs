/*
 * Maps a project keyed by a 20-character Codigo. It holds dates, notes, address fields, valuation
 * figures, filter values and a Clase_proyecto byte. It has optional links to
 * Asientos_codigos_reparto, Personas, Estados, Personas_grupos, Municipios, Paises and Provincias.
 * Many tables point back to it, among them Procesos_tiquets, Incidencia, Operarios, Parametros,
 * Ped_venta_previo, Proyectos_articulos and Proyectos_personas, through Fk_proyecto strings of the
 * same length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Proyecto
{
    [Key]
    [StringLength(20)]
    public string Codigo { get; set; } = null!;

    [StringLength(200)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Nullable, so Cerrado can be true, false or unset, and code reading it must handle null.
    /// </summary>
    public bool? Cerrado { get; set; }

    /// <summary>
    /// A short, matching the short fk_codigo_reparto in Previsiones_versiones_repartos; both
    /// reference Asientos_codigos_reparto.
    /// </summary>
    public short? Fk_cargo_habitual { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_inicio { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_fin { get; set; }

    [StringLength(10)]
    public string? Fk_estado { get; set; }

    [StringLength(1000)]
    public string? Notas { get; set; }

    public short? Fk_pais { get; set; }

    /// <summary>
    /// Four characters, the same length as the Provincias.Codigo it references.
    /// </summary>
    [StringLength(4)]
    public string? Fk_provincia { get; set; }

    public Guid? Fk_municipio { get; set; }

    [StringLength(200)]
    public string? Direccion { get; set; }

    [StringLength(15)]
    public string? Fk_responsable { get; set; }

    public int? Fk_grupo_persona { get; set; }

    [StringLength(10)]
    public string? Fk_resultado { get; set; }

    [StringLength(10)]
    public string? Codigo_postal { get; set; }

    /// <summary>
    /// decimal(15, 2) allows up to 13 integer digits and two decimals; Valoracion_total uses the
    /// same type. Nothing here derives it from Valoracion_importe or Valoracion_horas.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valoracion_importe { get; set; }

    public int? Valoracion_horas { get; set; }

    public int? Filtro_numerico { get; set; }

    [StringLength(20)]
    public string? Filtro_texto { get; set; }

    [StringLength(15)]
    public string? Fk_cliente { get; set; }

    /// <summary>
    /// Not nullable, so a new Proyecto saves with 0 unless it is set.
    /// </summary>
    public byte Clase_proyecto { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Valoracion_total { get; set; }

    [ForeignKey("Fk_cargo_habitual")]
    [InverseProperty("Proyecto")]
    public virtual Asientos_codigos_reparto? Fk_cargo_habitualNavigation { get; set; }

    /// <summary>
    /// Personas is referenced twice (Fk_cliente, Fk_responsable) and Estados twice (Fk_estado,
    /// Fk_resultado). Each navigation uses a distinct inverse name on the other class so EF Core
    /// keeps the relationships apart.
    /// </summary>
    [ForeignKey("Fk_cliente")]
    [InverseProperty("ProyectoFk_clienteNavigation")]
    public virtual Personas? Fk_clienteNavigation { get; set; }

    [ForeignKey("Fk_estado")]
    [InverseProperty("ProyectoFk_estadoNavigation")]
    public virtual Estados? Fk_estadoNavigation { get; set; }

    [ForeignKey("Fk_grupo_persona")]
    [InverseProperty("Proyecto")]
    public virtual Personas_grupos? Fk_grupo_personaNavigation { get; set; }

    [ForeignKey("Fk_municipio")]
    [InverseProperty("Proyecto")]
    public virtual Municipios? Fk_municipioNavigation { get; set; }

    [ForeignKey("Fk_pais")]
    [InverseProperty("Proyecto")]
    public virtual Paises? Fk_paisNavigation { get; set; }

    [ForeignKey("Fk_provincia")]
    [InverseProperty("Proyecto")]
    public virtual Provincias? Fk_provinciaNavigation { get; set; }

    [ForeignKey("Fk_responsable")]
    [InverseProperty("ProyectoFk_responsableNavigation")]
    public virtual Personas? Fk_responsableNavigation { get; set; }

    [ForeignKey("Fk_resultado")]
    [InverseProperty("ProyectoFk_resultadoNavigation")]
    public virtual Estados? Fk_resultadoNavigation { get; set; }

    [InverseProperty("Fk_proyectoNavigation")]
    public virtual ICollection<Incidencia> Incidencia { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_proyectoNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

    /// <summary>
    /// Parametros refers to Proyecto through two different foreign keys, hence two collections,
    /// each with its own inverse navigation.
    /// </summary>
    [InverseProperty("Fk_proyecto_generalNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_proyecto_generalNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_proyecto_mailingNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_proyecto_mailingNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_proyectoNavigation")]
    public virtual ICollection<Parametros_app_visitas> Parametros_app_visitas { get; set; } = new List<Parametros_app_visitas>();

    [InverseProperty("Fk_proyectoNavigation")]
    public virtual ICollection<Ped_venta_previo> Ped_venta_previo { get; set; } = new List<Ped_venta_previo>();

    [InverseProperty("Fk_proyectoNavigation")]
    public virtual ICollection<Procesos_tiquets> Procesos_tiquets { get; set; } = new List<Procesos_tiquets>();

    [InverseProperty("Fk_proyectoNavigation")]
    public virtual ICollection<Proyectos_articulos> Proyectos_articulos { get; set; } = new List<Proyectos_articulos>();

    [InverseProperty("Fk_proyectoNavigation")]
    public virtual ICollection<Proyectos_personas> Proyectos_personas { get; set; } = new List<Proyectos_personas>();
}
