/*
 * Holds one due-date entry of a document. It records the collection or payment kind, the document
 * key and dates, the person, the original, collected and due amounts, and the currency and payment
 * form. It also carries bank, SEPA, accounting and cash-register links, sales representatives, a
 * link back to an original due entry, and tax amounts. All data is set by callers; nothing is
 * computed here.
 */
using System;

namespace BelteFen
{
    public class Doc_vencimientosDto
    {
        public virtual System.Guid id { get; set; }
        /// <summary>
        /// A nullable decimal rather than a flag, so callers must compare its value to tell
        /// collection from payment.
        /// </summary>
        public virtual Nullable<decimal> cobro_pago { get; set; }
        /// <summary>
        /// The document is named by series type, series and number, each nullable except the series
        /// type, which is a string.
        /// </summary>
        public virtual string SerieTipoDoc { get; set; }
        public virtual string serie_documento { get; set; }
        public virtual Nullable<long> numero_documento { get; set; }
        public virtual Nullable<System.DateTime> fecha_documento { get; set; }
        public virtual Nullable<System.DateTime> fecha_vencimiento { get; set; }
        public virtual string fk_persona { get; set; }
        /// <summary>
        /// Original, collected and due amounts are three separate nullable decimals; nothing here
        /// keeps them consistent with one another.
        /// </summary>
        public virtual Nullable<decimal> Importe_original { get; set; }
        public virtual Nullable<decimal> importe_cobrado { get; set; }
        public virtual Nullable<decimal> importe_vencimiento { get; set; }
        public virtual Nullable<short> fk_divisa { get; set; }
        public virtual Nullable<int> fk_forma_pago { get; set; }
        public virtual Nullable<System.Guid> fk_pago { get; set; }
        public virtual string observaciones { get; set; }
        public virtual string Fk_cuenta_banco_empresa { get; set; }
        /// <summary>
        /// Cerrado and No_contabilizar are plain bools and read false when unset.
        /// </summary>
        public virtual bool Cerrado { get; set; }
        /// <summary>
        /// The SEPA header and customer account links are nullable longs, so an entry may have
        /// neither.
        /// </summary>
        public virtual Nullable<long> Fk_sepa_cabecera { get; set; }
        public virtual string Concepto { get; set; }
        public virtual Nullable<long> Fk_cuenta_cliente { get; set; }
        /// <summary>
        /// The accounting date and entry number stay null until the due entry is posted.
        /// </summary>
        public virtual Nullable<System.DateTime> Fecha_integracion_contable { get; set; }
        public virtual Nullable<int> Numero_asiento { get; set; }
        public virtual string Fk_cuenta_contable_gastos { get; set; }
        public virtual Nullable<decimal> Importe_gastos { get; set; }
        public virtual bool No_contabilizar { get; set; }
        public virtual Nullable<System.DateTime> Fecha_cobro_pago { get; set; }
        public virtual string Fk_cc_contrapartida { get; set; }
        public virtual string Fk_cc_cliente { get; set; }
        /// <summary>
        /// Cash-register number and accounting line Guid are further optional links, both nullable.
        /// </summary>
        public virtual Nullable<long> Num_registro_caja { get; set; }
        public virtual Nullable<System.Guid> Fk_asiento_linea { get; set; }
        /// <summary>
        /// A supplier invoice is referenced by its own series and number, apart from
        /// serie_documento and numero_documento.
        /// </summary>
        public virtual string Serie_fac_proveedor { get; set; }
        public virtual Nullable<long> Numero_fac_proveedor { get; set; }
        public virtual string Fk_representante { get; set; }
        public virtual string Fk_representante2 { get; set; }
        /// <summary>
        /// Nullable Guid of the same type as id, so it can point to another due entry or be null.
        /// </summary>
        public virtual Nullable<System.Guid> Fk_venc_origen { get; set; }
        /// <summary>
        /// The withholding, base and VAT amounts are stored here alongside a VAT code, separately
        /// from the document's VAT lines.
        /// </summary>
        public virtual Nullable<decimal> Importe_irpf { get; set; }
        public virtual Nullable<decimal> Importe_base { get; set; }
        public virtual Nullable<decimal> Importe_iva { get; set; }
        public virtual Nullable<short> Fk_codigo_iva { get; set; }
        public virtual Nullable<short> Fk_tipo_documentacion { get; set; }
        public virtual Nullable<int> Grupo_vencimientos { get; set; }
        /// <summary>
        /// An on-account payment is referenced by series and number, both of which may be absent.
        /// </summary>
        public virtual string Fk_serie_pago_cuenta { get; set; }
        public virtual Nullable<long> Fk_numero_pago_cuenta { get; set; }
        public virtual Nullable<System.DateTime> Fecha_scredit { get; set; }
        public virtual Nullable<decimal> Importe_ret_despues_imp { get; set; }
    }
}
