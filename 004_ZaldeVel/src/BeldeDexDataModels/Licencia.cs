/*
 * Holds one Licencia row: an installation Guid, client fields, a protected byte payload, a
 * document string, and timestamps for issue, expiry and last renewal.
 */
using System;

namespace ZaldeVel.BeldeDexDataModels;

public class Licencia
{
    public int Id { get; set; }

    public Guid Instalacion_id { get; set; }

    public string Cliente_codigo { get; set; } = null!;

    public string? Cliente_nombre { get; set; }

    public string? Huella { get; set; }

    /// <summary>
    /// Has no column configuration, so EF maps it as required varbinary(max).
    /// </summary>
    public byte[] Secreto_protegido { get; set; } = null!;

    public string Documento { get; set; } = null!;

    public DateTime Fecha_emision { get; set; }

    public DateTime Fecha_caducidad_documento { get; set; }

    public DateTime? Ultima_renovacion { get; set; }

    /// <summary>
    /// Nullable, so a row without any error stores NULL here.
    /// </summary>
    public string? Ultimo_error { get; set; }
}
