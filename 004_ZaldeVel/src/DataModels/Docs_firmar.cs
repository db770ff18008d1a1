/*
 * Entity Framework Core entity describing a document entry with a report name and optional
 * filters. The filters are a Secciones row, a Campañas row, an Articulos row, a Personas row, a
 * date window and three nullable flags. It also exposes the Firmas_digitales_docs rows that point
 * to it.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Docs_firmar
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Every filter key is nullable, so each navigation may be empty.
    /// </summary>
    public int? Fk_seccion { get; set; }

    public int? Fk_campaña { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(200)]
    public string Nombre_rpt { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_desde { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hasta { get; set; }

    /// <summary>
    /// Each nullable flag has three states: true, false and unset.
    /// </summary>
    public bool? Cosechas { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    public bool? Socios { get; set; }

    public bool? No_socios { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Docs_firmar")]
    public virtual Articulos Fk_articuloNavigation { get; set; }

    /// <summary>
    /// The ForeignKey string must match the property name exactly, ñ included.
    /// </summary>
    [ForeignKey("Fk_campaña")]
    [InverseProperty("Docs_firmar")]
    public virtual Campañas Fk_campañaNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Docs_firmar")]
    public virtual Personas Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Docs_firmar")]
    public virtual Secciones Fk_seccionNavigation { get; set; }

    [InverseProperty("Fk_doc_firmarNavigation")]
    public virtual ICollection<Firmas_digitales_docs> Firmas_digitales_docs { get; set; } = new List<Firmas_digitales_docs>();
}
