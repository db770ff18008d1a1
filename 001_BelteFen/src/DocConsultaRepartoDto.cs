using System;

namespace BelteFen
{
    /// <summary>Cost allocation of a document line in the unified document query (odata/DocsRepartos): code, percentage and amount, with the line's key and article.</summary>
    public class DocConsultaRepartoDto
    {
        public TipoDoc Tipo { get; set; }
        public Guid Id { get; set; }
        public Guid Id_linea { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public int? Fk_centro { get; set; }
        public string Fk_articulo { get; set; }
        public short Codigo_reparto { get; set; }
        public string Descripcion_reparto { get; set; }
        public decimal? Porcentaje { get; set; }
        public decimal Importe { get; set; }
    }
}
