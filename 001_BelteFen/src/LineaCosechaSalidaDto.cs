using System;

namespace BelteFen
{
    /// <summary>
    /// A harvest delivery line (Alb_liq_lin) offered or taken by a scale exit: the line, its
    /// article, warehouse and lot, the net quantity received and the quantity that goes out.
    /// </summary>
    public partial class LineaCosechaSalidaDto
    {
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public int? Bultos { get; set; }
        public decimal? Cantidad_neta { get; set; }
        public decimal? Cantidad { get; set; }
    }
}
