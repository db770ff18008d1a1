namespace BelteFen
{
    /// <summary>
    /// One article a copage takes out of stock (exit lines, E_S 'S') and one article the same
    /// copages put into stock (entry lines, E_S 'E'): the exit quantity and the share of the entry
    /// quantity that falls to that exit article (in proportion to its weight among the exits of
    /// each copage).
    /// </summary>
    public partial class DTO_Copage_articulos_salida_articulos_entrada
    {
        public string Articulo_salida { get; set; }
        public string Descripcion_salida { get; set; }
        public decimal Cantidad_salida { get; set; }
        public string Articulo_entrada { get; set; }
        public string Descripcion_entrada { get; set; }
        public decimal Cantidad_entrada { get; set; }
        /// <summary>Cantidad_entrada over Cantidad_salida, in percent (0 when nothing went out).</summary>
        public decimal Porcentaje { get; set; }
    }
}
