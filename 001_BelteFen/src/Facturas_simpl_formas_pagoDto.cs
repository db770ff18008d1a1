using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Facturas_simpl_formas_pago entity: its scalar columns, same names and types.</summary>
    public partial class Facturas_simpl_formas_pagoDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Fk_forma_pago { get; set; }
        public decimal Importe { get; set; }
        public string Transaccion_numero { get; set; }
        public string Transaccion_id { get; set; }
    }
}
