/*
 * Holds one GridsPaneles row: the owning application, user and form, control and configuration
 * names, and optional binary and XML payloads.
 */
using System;

namespace ZaldeVel.BeldeDexDataModels;

public class GridsPaneles
{
    /// <summary>
    /// long, so the convention key maps to a bigint column.
    /// </summary>
    public long Id { get; set; }

    public string? Aplicacion { get; set; }

    public string? Id_usuario { get; set; }

    public string? Formulario { get; set; }

    public string NombreControl { get; set; } = null!;

    public string NombreConfiguracion { get; set; } = null!;

    public byte? TipoControl { get; set; }

    public DateTime? Fecha { get; set; }

    public bool? Global { get; set; }

    public byte[]? Fichero { get; set; }

    public string? Xml { get; set; }

    public string? Referencia_auxiliar { get; set; }

    public string? XmlConf { get; set; }

    /// <summary>
    /// Non-nullable bool, so this column is required and defaults to false on new objects.
    /// </summary>
    public bool Forzar { get; set; }
}
