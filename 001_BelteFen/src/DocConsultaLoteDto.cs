using System;

namespace BelteFen
{
    /// <summary>Lot of a document line in the unified document query (odata/DocsLotes): warehouse, lot and quantity, with the line's key and article.</summary>
    public class DocConsultaLoteDto
    {
        public TipoDoc Tipo { get; set; }
        public Guid Id { get; set; }
        public Guid Id_linea { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Codigo_persona { get; set; }
        public int? Fk_centro { get; set; }
        public string Fk_articulo { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
    }
}
