/*
 * Maps Tipo_incidencia lookup rows keyed by a Codigo of up to four characters, with nullable flag
 * and byte columns. It also holds the inverse collections of the entities that refer to this
 * table. Incidencia and Parametros each hold two foreign keys here, so each collection's
 * InverseProperty names the exact navigation on the other side.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipo_incidencia
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; } = null!;

    [StringLength(50)]
    public string? Descripcion { get; set; }

    public bool? No_mostrar_en_calendario { get; set; }

    public byte? Clase_incidencia { get; set; }

    public byte? Inci_o_res { get; set; }

    public bool? No_incluir_en_calculo_horas_crm { get; set; }

    public bool? Enable_tiquets { get; set; }

    /// <summary>
    /// Incidencia refers here twice, through Fk_tipo_incidenciaNavigation and
    /// Fk_tipo_resolucionNavigation, and each of these two collections tracks only one of those
    /// links.
    /// </summary>
    [InverseProperty("Fk_tipo_incidenciaNavigation")]
    public virtual ICollection<Incidencia> IncidenciaFk_tipo_incidenciaNavigation { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_tipo_resolucionNavigation")]
    public virtual ICollection<Incidencia> IncidenciaFk_tipo_resolucionNavigation { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_tipo_incidenciaNavigation")]
    public virtual ICollection<Incidencia_acciones> Incidencia_acciones { get; set; } = new List<Incidencia_acciones>();

    /// <summary>
    /// The string must match the navigation name on Operarios character for character, or EF Core
    /// cannot pair the two ends of the relationship.
    /// </summary>
    [InverseProperty("Fk_tipo_indicenciaNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

    /// <summary>
    /// Parametros likewise holds two separate links into this table, one per navigation name.
    /// </summary>
    [InverseProperty("Fk_tipo_incidencia_generalNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_tipo_incidencia_generalNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_tipo_incidencia_mailingNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_tipo_incidencia_mailingNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_tipo_incidenciaNavigation")]
    public virtual ICollection<Parametros_app_visitas> Parametros_app_visitas { get; set; } = new List<Parametros_app_visitas>();

    [InverseProperty("Fk_tipo_incidenciaNavigation")]
    public virtual ICollection<Procesos_tiquets> Procesos_tiquets { get; set; } = new List<Procesos_tiquets>();
}
