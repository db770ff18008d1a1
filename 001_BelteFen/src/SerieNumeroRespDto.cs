using System;

namespace BelteFen
{
    /// <summary>
    /// One document found by a search by series and number (settlements, payments on account,
    /// withholdings, documents by their reference): its kind, key, party and date, plus the
    /// auxiliary values each search adds (mailbox, identification, signature id…).
    /// </summary>
    public class SerieNumeroRespDto
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public int? Linea { get; set; }
        public decimal? Cantidad { get; set; }
        public string CodigoPersona { get; set; }
        public string NombreCompleto { get; set; }
        public DateTime Fecha { get; set; }
        public decimal? TotalFactura { get; set; }
        public Guid? Id { get; set; }
        public int? AuxiliarInt { get; set; }
        public long? AuxLong { get; set; }
        public string Auxiliar { get; set; }
    }
}
