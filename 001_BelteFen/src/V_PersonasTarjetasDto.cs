using System;

namespace BelteFen
{
    /// <summary>
    /// Row of the view V_PersonasTarjetas: a card of a person (Codigo) with its type, number, dates
    /// and expiry.
    /// </summary>
    public class V_PersonasTarjetasDto
    {
        public Guid Id { get; set; }
        public string Codigo { get; set; }
        public byte Tipo { get; set; }
        public string Numero_tarjeta { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Caducidad_MMAA { get; set; }
    }
}
