using System;

namespace BelteFen
{
    /// <summary>
    /// Stock data of a document (or of one of its article and lot lines): type, series, number,
    /// person, article, first date, quantities and kilos in and out.
    /// </summary>
    public class Dto_documento_info
    {
        public string SerieTipoDoc { get; set; }
        public string SerieTipoDocDescripcion { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public string Persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Articulo { get; set; }
        public string NombreArticulo { get; set; }
        public string Lote { get; set; }
        public DateTime? Fecha { get; set; }
        public decimal? Cantidad_entrada { get; set; }
        public decimal? Cantidad_salida { get; set; }
        public decimal? Cantidad_entrada_k { get; set; }
        public decimal? Cantidad_salida_k { get; set; }
    }
}
