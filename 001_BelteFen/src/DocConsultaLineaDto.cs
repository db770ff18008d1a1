using System;

namespace BelteFen
{
    /// <summary>
    /// Line of any kind of document in the unified document query (odata/DocsLineas): the line
    /// with its header's date, party and centre, and how much of it later documents took and how
    /// much is pending, where its kind tracks that.
    /// </summary>
    public class DocConsultaLineaDto
    {
        public TipoDoc Tipo { get; set; }
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Codigo_persona { get; set; }
        public int? Fk_centro { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public short? Codigo_iva { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Precio_neto { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public decimal? Cantidad_asociada { get; set; }
        public decimal? Cantidad_pendiente { get; set; }
    }
}
