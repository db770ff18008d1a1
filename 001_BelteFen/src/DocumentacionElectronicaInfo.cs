using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Electronic documents of a person: where the invoices are sent (e-mail) and which ones.</summary>
    public class DocumentacionElectronicaInfo
    {
        public string CodigoPersona { get; set; }
        public string Correo_electronico_facturas { get; set; }
        public string Email1 { get; set; }
        public List<SerieNumero> ListFacturas { get; set; } = new List<SerieNumero>();
        public string NombreCompleto { get; set; }
    }
}
