using System;

namespace BelteFen
{
    /// <summary>
    /// Request body of POST /verifactu/registrardocumento on the VeriFactu proxy: one invoice to
    /// register with the AEAT, with its header, issuer, recipient and one detail per tax rate.
    /// </summary>
    public class RegistrarVerifactuDto
    {
        public Guid EmpresaId { get; set; }
        public string Certificado { get; set; }
        /// <summary>AEAT invoice type: F1, F2, F3, R1…R5.</summary>
        public string TipoDocumento { get; set; }
        public string DescripcionOperacion { get; set; }
        public RegistrarVerifactuDto_Cabecera Cabecera { get; set; }
        public RegistrarVerifactuDto_Actor Remitente { get; set; }
        public RegistrarVerifactuDto_Actor Destinatario { get; set; }
        public RegistrarVerifactuDto_Detalle[] Detalles { get; set; }
        /// <summary>Set only for corrective invoices (R1..R5).</summary>
        public string TipoRectificativa { get; set; }
        public RegistrarVerifactuDto_FacturaRectificada[] FacturasRectificadas { get; set; }
        public bool RetornarUrlValidacion { get; set; }
        public bool RetornarQRValidacion { get; set; }
    }
}
