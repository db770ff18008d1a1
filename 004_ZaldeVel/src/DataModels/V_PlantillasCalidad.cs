/*
 * Read-only EF Core row for a quality template, pairing each of its article, person and warehouse
 * codes with a description and adding document series. [Keyless] rows are query-only and never
 * tracked.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_PlantillasCalidad
{
    [StringLength(15)]
    public string Codigo { get; set; }
    [StringLength(200)]
    public string Descripcion { get; set; }
    [StringLength(22)]
    public string Fk_articulo { get; set; }
    [StringLength(100)]
    public string DescArticulo { get; set; }
    [StringLength(15)]
    public string Fk_persona { get; set; }
    [StringLength(403)]
    public string DescPersona { get; set; }
    /// <summary>
    /// Serie_tipo_doc and Serie share the 4-character length.
    /// </summary>
    [StringLength(4)]
    public string Serie_tipo_doc { get; set; }
    [StringLength(15)]
    public string Fk_almacen { get; set; }
    [StringLength(100)]
    public string DescAlmacen { get; set; }
    public byte? Tipo_plantilla { get; set; }
    [StringLength(4)]
    public string Serie { get; set; }
    /// <summary>
    /// Nullable, so a NULL reads as null rather than false, and callers needing a bool must choose
    /// a default.
    /// </summary>
    public bool? Imprimir_junto_a_docs { get; set; }
}
