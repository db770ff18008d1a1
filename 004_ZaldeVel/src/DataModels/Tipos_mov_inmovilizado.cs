/*
 * Maps Tipos_mov_inmovilizado lookup rows keyed by a Codigo of up to ten characters. A row may
 * point at another row of the same table through Fk_tipo_mov_amortizacion, and the Inverse
 * collection lists the rows that point at it. The remaining collections gather Movs_inmovilizado
 * rows and five distinct Parametros links.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipos_mov_inmovilizado
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; } = null!;

    [StringLength(200)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Its length matches Codigo because it stores another row's key; null means no row is linked.
    /// </summary>
    [StringLength(10)]
    public string? Fk_tipo_mov_amortizacion { get; set; }

    [ForeignKey("Fk_tipo_mov_amortizacion")]
    [InverseProperty("InverseFk_tipo_mov_amortizacionNavigation")]
    public virtual Tipos_mov_inmovilizado? Fk_tipo_mov_amortizacionNavigation { get; set; }

    /// <summary>
    /// In this self-referencing pair, setting row B's Fk_tipo_mov_amortizacion to row A's Codigo
    /// places B in A's InverseFk_tipo_mov_amortizacionNavigation.
    /// </summary>
    [InverseProperty("Fk_tipo_mov_amortizacionNavigation")]
    public virtual ICollection<Tipos_mov_inmovilizado> InverseFk_tipo_mov_amortizacionNavigation { get; set; } = new List<Tipos_mov_inmovilizado>();

    [InverseProperty("Fk_tipo_movNavigation")]
    public virtual ICollection<Movs_inmovilizado> Movs_inmovilizado { get; set; } = new List<Movs_inmovilizado>();

    /// <summary>
    /// Parametros has five separate foreign keys into this table, and each collection follows
    /// exactly one of them by its navigation name.
    /// </summary>
    [InverseProperty("Fk_tipo_mov_alta_activoNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_tipo_mov_alta_activoNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_tipo_mov_amortizacionNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_tipo_mov_amortizacionNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_tipo_mov_baja_activoNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_tipo_mov_baja_activoNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_tipo_mov_inversionNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_tipo_mov_inversionNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_tipo_mov_revalor_activoNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_tipo_mov_revalor_activoNavigation { get; set; } = new List<Parametros>();
}
