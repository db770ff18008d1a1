namespace BelteFen
{
    /// <summary>
    /// Sales of an article to one customer with the customer's usual rate, place and the average
    /// price and margin.
    /// </summary>
    public class PersonaArticuloImportesCantidadMargenes
    {
        public string Codigo_persona { get; set; }
        public string Nombre_persona { get; set; }
        public string Articulo { get; set; }
        public string Nombre_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe { get; set; }
        public byte? Tarifa_habitual { get; set; }
        public string Desc_Tarifa_habitual { get; set; }
        public decimal? Precio_medio { get; set; }
        public string Pais { get; set; }
        public string Provincia { get; set; }
        public string Municipio { get; set; }
        public decimal? Pc_margen { get; set; }
        public decimal? Pmp_medio { get; set; }
        public string Formulado { get; set; }
    }
}
