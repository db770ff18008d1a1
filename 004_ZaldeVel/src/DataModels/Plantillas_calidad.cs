/*
 * Quality template keyed by a 15-character code, with optional article, person, Almacenes and
 * series references. Its Plantillas_calidad_lineas rows are the template's lines, Calidad_lineas
 * rows refer back to it, and Parametros may name it through Fk_plantilla_almacenes_vacios.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public partial class Plantillas_calidad
{
    [Key]
    [StringLength(15)]
    public string Codigo { get; set; } = null!;

    [StringLength(200)]
    public string? Descripcion { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(4)]
    public string? Serie_tipo_doc { get; set; }

    [StringLength(15)]
    public string? Fk_almacen { get; set; }

    public byte? Tipo_plantilla { get; set; }

    [StringLength(4)]
    public string? Serie { get; set; }

    public bool? Imprimir_junto_a_docs { get; set; }

    /// <summary>
    /// All three references are nullable, so a template may be linked to none, some or all of
    /// Almacenes, Articulos and Personas.
    /// </summary>
    [ForeignKey("Fk_almacen")]
    [InverseProperty("Plantillas_calidad")]
    public virtual Almacenes? Fk_almacenNavigation { get; set; }

    [ForeignKey("Fk_articulo")]
    [InverseProperty("Plantillas_calidad")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Plantillas_calidad")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [InverseProperty("Fk_plantillaNavigation")]
    public virtual ICollection<Calidad_lineas> Calidad_lineas { get; set; } = new List<Calidad_lineas>();

    [InverseProperty("Fk_plantilla_almacenes_vaciosNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    /// <summary>
    /// Lines point here through their Fk_cabecera string. Entity Framework Core gives this
    /// collection no order; each line carries its own Orden value.
    /// </summary>
    [InverseProperty("Fk_cabeceraNavigation")]
    public virtual ICollection<Plantillas_calidad_lineas> Plantillas_calidad_lineas { get; set; } = new List<Plantillas_calidad_lineas>();
}
