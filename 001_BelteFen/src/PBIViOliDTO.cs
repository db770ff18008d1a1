using System;

namespace BelteFen
{
    /// <summary>
    /// A sales invoice or point-of-sale delivery note line of an article with a Power BI statistic,
    /// by article group: document, country, date, amount, group, quantity, centre, member flag and
    /// whether it is an invoice.
    /// </summary>
    public class PBIViOliDTO
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Pais { get; set; }
        public DateTime? Fecha_hora_real { get; set; }
        public decimal? Importe { get; set; }
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public byte? Estadistica_powerbi { get; set; }
        public int Codigo_centro { get; set; }
        public string Descripcion_centro { get; set; }
        public bool Socio { get; set; }
        public bool Factura { get; set; }
    }
}
