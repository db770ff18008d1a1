using System;

namespace BelteFen
{
    /// <summary>Line of a campaign price list (Precios_campañas_lineas table), with its header when read together.</summary>
    public class Precios_campañas_lineasDto
    {
        public Guid Id { get; set; }
        public Guid Fk_Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_calibre { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Precio_autoconsumo { get; set; }
        public decimal? Rendimiento_medio { get; set; }
        public Precios_campañasCabDto Precios_campañas { get; set; }
    }
}
