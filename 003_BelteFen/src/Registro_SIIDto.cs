/*
 * Carries one record's values in settable properties with no logic, so any checks happen in the
 * code that fills or reads it.
 */
using System;

namespace BelteFen
{
  public class Registro_SIIDto
  {
    public bool Ya_correcta { get; set; }
    public Guid Id { get; set; }
    public string Usuario { get; set; }
    /// <summary>
    /// Nullable fields stay null until set, so an absent value differs from zero.
    /// </summary>
    public DateTime? FechaSII { get; set; }
    public string Tipo_Factura { get; set; }
    public string Serie { get; set; }
    public long? Numero { get; set; }
    public short? Tipo_SII { get; set; }
    public short? Respuesta_SII { get; set; }
    public string CSV_SII { get; set; }
    public string Observaciones { get; set; }
    public string CSV_envio { get; set; }
    public byte? Tipo_registro { get; set; }
    public string Codigo_error { get; set; }
    public string Respuesta { get; set; }
  }
}
