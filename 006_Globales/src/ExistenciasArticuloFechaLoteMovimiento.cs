using System;

namespace Globales
{
    /// <summary>
    /// A movement of an article and lot up to a date, with the stock it leaves.
    /// </summary>
    [Serializable]
    public class ExistenciasArticuloFechaLoteMovimiento
    {
        public Guid Id { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie_tipo_mov { get; set; }
        public long? Num_movimiento { get; set; }
        public int? Fk_centro { get; set; }
        public string Almacen { get; set; }
        public string Articulo { get; set; }
        public string Lote { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Existencias { get; set; }
    }
}
