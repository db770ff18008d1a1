using System;

namespace BelteFen
{
    /// <summary>
    /// Header of any kind of sales or purchase document in the unified document query (OData
    /// odata/DocsCabeceras): key, date, party, centre, amounts, the later state of the document
    /// where its kind has one, and the SII CSV of invoices. Columns a kind lacks come as null.
    /// </summary>
    public class DocConsultaCabeceraDto
    {
        public TipoDoc Tipo { get; set; }
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Codigo_persona { get; set; }
        public string Nombre_persona { get; set; }
        public int? Fk_centro { get; set; }
        public int? Fk_empresa { get; set; }
        public short? Divisa { get; set; }
        public string Representante { get; set; }
        public string Usuario { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public int? Forma_pago { get; set; }
        public decimal? Total_factura { get; set; }
        public decimal? Total_cobrar_pagar { get; set; }
        /// <summary>State from the later documents (V_DocEstados.Estado_asociado).</summary>
        public int? Estado { get; set; }
        /// <summary>Second state of the kinds that have one (the header's own state, or the loading state of sales orders).</summary>
        public int? Estado_secundario { get; set; }
        public string SII_CSV { get; set; }
    }
}
