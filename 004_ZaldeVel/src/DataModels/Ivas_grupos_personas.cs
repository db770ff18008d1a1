/*
 * Maps a group row keyed by a short Codigo, with an optional byte Tipo_iva and inverse collections
 * from Ivas_personas_articulos, Parametros and Personas. Parametros and Personas each link here
 * through two different navigations, so each link has its own list, kept apart by InverseProperty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Ivas_grupos_personas
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string? Descripcion { get; set; }

    [StringLength(10)]
    public string? Aux_codigo { get; set; }

    /// <summary>
    /// Nullable byte, so it holds 0 to 255 or null.
    /// </summary>
    public byte? Tipo_iva { get; set; }

    [InverseProperty("Grupo_personaNavigation")]
    public virtual ICollection<Ivas_personas_articulos> Ivas_personas_articulos { get; set; } = new List<Ivas_personas_articulos>();

    /// <summary>
    /// One Parametros row can show up in both Parametros lists when both of its keys name this
    /// group; the same holds for Personas below.
    /// </summary>
    [InverseProperty("Fk_grupo_iva_per_act_auto_tarifaNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_grupo_iva_per_act_auto_tarifaNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Vd_grupo_iva_venta_domicilioNavigation")]
    public virtual ICollection<Parametros> ParametrosVd_grupo_iva_venta_domicilioNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Grupo_iva_emitidoNavigation")]
    public virtual ICollection<Personas> PersonasGrupo_iva_emitidoNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Grupo_iva_recibidoNavigation")]
    public virtual ICollection<Personas> PersonasGrupo_iva_recibidoNavigation { get; set; } = new List<Personas>();
}
