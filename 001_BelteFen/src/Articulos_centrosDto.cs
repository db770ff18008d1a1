using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_centros entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_centrosDto
    {
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public int? Fk_centro { get; set; }
        public bool? No_permitido { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public string Fk_almacen_habitual { get; set; }
        public decimal? Coste_minimo { get; set; }
        public decimal? Coste_maximo { get; set; }
    }
}
