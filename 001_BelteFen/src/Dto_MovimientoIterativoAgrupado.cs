using System;

namespace BelteFen
{
    /// <summary>
    /// Stock movements of one document grouped by article, lot, closing operation and centre, as
    /// the grouped traceability walks them: document, quantity, first and last time and direction
    /// (E/S).
    /// </summary>
    public class Dto_MovimientoIterativoAgrupado
    {
        public string SerieTipoDoc { get; set; }
        public string SerieTipoDocDesc { get; set; }
        public string Serie_tipo_mov { get; set; }
        public long? Num_movimiento { get; set; }
        public string Codigo_persona { get; set; }
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public Guid? Fk_op_cierre { get; set; }
        public int Fk_centro { get; set; }
        public decimal Cantidad { get; set; }
        public DateTime? Fecha_hora_min { get; set; }
        public DateTime? Fecha_hora_max { get; set; }
        public string E_S_N { get; set; }
    }
}
