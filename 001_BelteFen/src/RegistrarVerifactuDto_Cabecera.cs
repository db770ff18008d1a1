using System;

namespace BelteFen
{
    /// <summary>Header of a VeriFactu registration: "serie-numero" and the document date in UTC.</summary>
    public class RegistrarVerifactuDto_Cabecera
    {
        public string NumeroDocumento { get; set; }
        public DateTime FechaDocumentoUTC { get; set; }
    }
}
