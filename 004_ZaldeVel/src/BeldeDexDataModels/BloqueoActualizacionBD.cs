/*
 * Holds one BloqueoActualizacionBD row, keyed by Aplicacion, with a required start timestamp and
 * an optional completion timestamp.
 */
using System;

namespace ZaldeVel.BeldeDexDataModels;

public class BloqueoActualizacionBD
{
    public string Aplicacion { get; set; } = null!;

    public string? Id_usuario { get; set; }

    public DateTime Fecha_hora_actualizacion { get; set; }

    public DateTime? Fecha_actualizacion_completada { get; set; }
}
