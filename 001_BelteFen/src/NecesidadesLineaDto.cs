using System;

namespace BelteFen
{
    /// <summary>
    /// A document line behind an article's needs: a production order component or a pending
    /// purchase order line.
    /// </summary>
    public class NecesidadesLineaDto
    {
        public string Tipo_documento { get; set; }
        public int Fk_centro { get; set; }
        public string Serie { get; set; }
        public long Documento { get; set; }
        public DateTime? Fecha_documento { get; set; }
        public DateTime? Fecha_entrega { get; set; }
        public DateTime? Fecha_confirm { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_persona { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Cantidad_estoc { get; set; }
        public string Observaciones_internas { get; set; }
    }
}
