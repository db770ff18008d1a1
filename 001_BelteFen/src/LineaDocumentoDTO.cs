using System;

namespace BelteFen
{
    /// <summary>
    /// One line of any kind of document as the traceability queries return it: the line with its
    /// header's party, date and centre, its amounts and taxes, the document it comes from or goes
    /// to, and how much of it has been served, cancelled or is pending.
    /// </summary>
    public class LineaDocumentoDTO
    {
        public Guid Id { get; set; }
        /// <summary>Kind of document: FV, AV, PV, PR, FC, AC, PC, AL, HC, LIQ, OP, CRM…</summary>
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public decimal? Precio_bruto { get; set; }
        public decimal? Precio_neto { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Importe_bruto { get; set; }
        public decimal? Imp_dto_pp { get; set; }
        public decimal? Imp_dto_esp { get; set; }
        public byte? Tipo_calculo_dto1 { get; set; }
        public decimal? Valor_dto1 { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        public decimal? Valor_dto2 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Valor_iva { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Valor_recargo { get; set; }
        public decimal? Importe_recargo { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Importe_irpf { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public short? Fk_codigo_iva { get; set; }
        public decimal? PVP { get; set; }
        public decimal? Valor_dto_esp { get; set; }
        public bool? Tarifa_iva_incluido { get; set; }
        public decimal? Importe_impuestos_incluidos { get; set; }
        public string Tipo_doc_asociado { get; set; }
        public string Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        public decimal? Cantidad_asociada { get; set; }
        public decimal? Cantidad_anulada { get; set; }
        public decimal? Cantidad_pendiente { get; set; }
        /// <summary>Entry or exit (E/S) of a copage line.</summary>
        public string E_S { get; set; }
    }
}
