using System;

namespace SolrelorNetCoreDataDTOs.DTOModelsPropios
{
    /// <summary>
    /// A load sheet as the mobile app shows it: series, number, centre, loading date, carrier,
    /// plates and state.
    /// </summary>
    public class HojasCargaCabeceraShortAppDto
    {
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Fk_centro { get; set; }
        public DateTime? Fecha_carga { get; set; }
        public string Fk_transportista { get; set; }
        public string Matricula1 { get; set; }
        public string Matricula2 { get; set; }
        public byte? Estado { get; set; }
    }
}
