/*
 * Holds one Notas row: owner application, user and form, a required creation date, optional start,
 * end and archive dates, the text value, and a global flag.
 */
using System;

namespace ZaldeVel.BeldeDexDataModels;

public class Notas
{
    public long Id { get; set; }

    public string? Aplicacion { get; set; }

    public string? Id_usuario { get; set; }

    public string? Formulario { get; set; }

    public DateTime Fecha_creacion { get; set; }

    public DateTime? Fecha_inicio { get; set; }

    public DateTime? Fecha_fin { get; set; }

    public DateTime? Fecha_archivo { get; set; }

    public string? Valor_Nota { get; set; }

    /// <summary>
    /// Non-nullable bool, so every note stores an explicit true or false here.
    /// </summary>
    public bool Nota_Global { get; set; }
}
