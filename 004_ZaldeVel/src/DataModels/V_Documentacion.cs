/*
 * Keyless EF Core row for one entry with a Codigo, the Fk_cliente, Fk_articulo, Lote and
 * Fk_representante it refers to, and a Ruta_parcial and Nombre. It also carries upload, document
 * and expiry dates, primary and secondary type codes with descriptions, and an optional Fk_centro.
 * EF Core only reads it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Keyless]
public partial class V_Documentacion
{
    public long Codigo { get; set; }

    [StringLength(15)]
    public string Fk_cliente { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; }

    [StringLength(300)]
    public string Ruta_parcial { get; set; }

    [StringLength(300)]
    public string Nombre { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_documento { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    /// <summary>
    /// Fecha_subida is the only non-nullable date here, so a row whose source returns NULL for it
    /// cannot be materialized.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_subida { get; set; }

    public short? Fk_tipo_documento { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    [StringLength(15)]
    public string Fk_representante { get; set; }

    [StringLength(6)]
    public string Codigo_serie { get; set; }

    public long? Codigo_numero { get; set; }

    public Guid? Codigo_unique { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad { get; set; }

    [StringLength(4)]
    public string SerieTipoDoc { get; set; }

    [StringLength(50)]
    public string TipoDocumentoDescripcion { get; set; }

    public bool? Mostrar_ficha_tecnica { get; set; }

    [StringLength(403)]
    public string NombreCompleto { get; set; }

    [StringLength(100)]
    public string Desc_articulo { get; set; }

    /// <summary>
    /// Without StringLength, EF Core maps Notas to an unbounded column (nvarchar(max) on SQL
    /// Server). String is the System alias, the same type as string.
    /// </summary>
    public String Notas { get; set; }

    [StringLength(30)]
    public string Usuario_subida { get; set; }

    [StringLength(30)]
    public string Referencia { get; set; }

    public short? Fk_tipo_doc_secundario { get; set; }

    [StringLength(50)]
    public string TipoDocSecundarioDescripcion { get; set; }

    public int? Fk_centro { get; set; }
    [StringLength(100)]
    public string Desc_centro { get; set; }
    [StringLength(20)]
    public string Codigo_string { get; set; }
}
