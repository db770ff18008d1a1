using System;

namespace BelteFen
{
    /// <summary>Invoice a corrective VeriFactu registration rectifies: "serie-numero" and its date in UTC.</summary>
    public class RegistrarVerifactuDto_FacturaRectificada
    {
        public string NumSerieFactura { get; set; }
        public DateTime FechaExpedicionFacturaUTC { get; set; }
    }
}
