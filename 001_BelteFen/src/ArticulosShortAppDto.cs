namespace BelteFen
{
    /// <summary>
    /// An article as the mobile app lists it: code, descriptions, sale unit, first rate, weight and
    /// capacity.
    /// </summary>
    public class ArticulosShortAppDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion_abreviada { get; set; }
        public short? Fk_unidad_salida { get; set; }
        public decimal? Tarifa1 { get; set; }
        public decimal? Peso_neto { get; set; }
        public decimal? Capacidad { get; set; }
    }
}
