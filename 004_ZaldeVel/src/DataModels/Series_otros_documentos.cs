/*
 * EF Core entity for a Series_otros_documentos row keyed by a four-character Serie, with
 * numbering, a Cerrada flag and a habitual report name. Several document types reference it:
 * Documentos_raee, Inventario_cabecera, Lotes_tratamientos, Ofertas and Ps_calidad, plus
 * Parametros through Serie_inventario_web.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_otros_documentos
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool? Cerrada { get; set; }

    [StringLength(100)]
    public string Report_habitual { get; set; }

    /// <summary>
    /// Every collection here starts as an empty List, so code that adds to a newly built instance
    /// needs no null check.
    /// </summary>
    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Documentos_raee> Documentos_raee { get; set; } = new List<Documentos_raee>();

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Inventario_cabecera> Inventario_cabecera { get; set; } = new List<Inventario_cabecera>();

    [InverseProperty("Fk_serieNavigation")]
    public virtual ICollection<Lotes_tratamientos> Lotes_tratamientos { get; set; } = new List<Lotes_tratamientos>();

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Ofertas> Ofertas { get; set; } = new List<Ofertas>();

    [InverseProperty("Serie_inventario_webNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_serieNavigation")]
    public virtual ICollection<Ps_calidad> Ps_calidad { get; set; } = new List<Ps_calidad>();
}
