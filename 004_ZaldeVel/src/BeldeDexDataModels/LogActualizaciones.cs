/*
 * Holds one LogActualizaciones row, recording an application, a start time and optional end time,
 * success flag, error message, and details about the user, machine and versions involved.
 */
using System;

namespace ZaldeVel.BeldeDexDataModels;

public class LogActualizaciones
{
    public int Id { get; set; }

    public string Aplicacion { get; set; } = null!;

    public byte Tipo { get; set; }

    public DateTime Fecha_inicio { get; set; }

    public DateTime? Fecha_fin { get; set; }

    /// <summary>
    /// Nullable, so null is stored when no result has been recorded yet.
    /// </summary>
    public bool? Exito { get; set; }

    public string? Mensaje_error { get; set; }

    public string? Id_usuario { get; set; }

    public string? Usuario_windows { get; set; }

    public string? Nombre_pc { get; set; }

    public string? Mac { get; set; }

    public string? Ip_interna { get; set; }

    public string? So { get; set; }

    public string? Version_anterior { get; set; }

    public string? Version_nueva { get; set; }

    /// <summary>
    /// Nullable timestamp stored as datetime by the matching configuration.
    /// </summary>
    public DateTime? Fecha_bbdd_version { get; set; }
}
