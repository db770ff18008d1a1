using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// A warehouse with its capacity, the lots it holds and how full it is (capacity in use and
    /// percentage of the capacity).
    /// </summary>
    public partial class AlmacenCantidadesDto
    {
        public string Almacen_codigo { get; set; }
        public string Almacen_descripcion { get; set; }
        public decimal Capacidad { get; set; }
        public string ECO { get; set; }
        public decimal Capacidad_total_en_uso { get; set; }
        public decimal Porcentaje_en_uso { get; set; }
        public List<AlmacenCantidadesLoteDto> ListLotes { get; set; } = new List<AlmacenCantidadesLoteDto>();
    }

    /// <summary>Stock of one lot in a warehouse, with its article, vintage and varieties.</summary>
    public partial class AlmacenCantidadesLoteDto
    {
        public string Lote { get; set; }
        public string Articulo_codigo { get; set; }
        public decimal Capacidad_en_uso { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Color_referencia { get; set; }
        public string Color { get; set; }
        public short? Denom_origem { get; set; }
        public string Articulo_agrupacion_codigo { get; set; }
        public string Articulo_agrupacion_descripcion { get; set; }
        public int? Añada { get; set; }
        public string ECO { get; set; }
        public List<AlmacenCantidadesLoteVariedadesDto> Variedades { get; set; } = new List<AlmacenCantidadesLoteVariedadesDto>();
    }

    /// <summary>Variety of a lot and its share of it.</summary>
    public partial class AlmacenCantidadesLoteVariedadesDto
    {
        public string Lote { get; set; }
        public string Articulo_codigo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Proporcion { get; set; }
    }
}
