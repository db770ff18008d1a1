using System;

namespace BelteFen
{
    /// <summary>
    /// A document to send through the SERES EDI exchange: company, customer, document, dates, total
    /// and the customer's operational point and GLN codes.
    /// </summary>
    public class DTO_SERES_DOC
    {
        public int? Empresa { get; set; }
        public string Desc_empresa { get; set; }
        public string Codigo_persona { get; set; }
        public string Desc_persona { get; set; }
        public Guid Id { get; set; }
        public string TipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_envio_seres { get; set; }
        public decimal? Total_factura { get; set; }
        public string Punto_operacional { get; set; }
        public string Gln_destino_mensaje { get; set; }
        public string Gln_departamento { get; set; }
    }
}
