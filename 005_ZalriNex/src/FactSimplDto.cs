using System;
using CalreNix;

namespace ZalriNex
{
    /// <summary>
    /// A simplified invoice (ticket) and whether its document still has pending lines.
    /// </summary>
    [Serializable]
    public class FactSimplDto
    {
        public bool Pendiente { get; set; }

        public Facturas_simpl_cabecera Fact_simpl { get; set; }
    }
}
