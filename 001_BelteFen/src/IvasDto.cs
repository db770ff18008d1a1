/*
 * Holds one VAT rate as settable properties with no logic. Pc_iva is written as Nullable<decimal>,
 * which is the same type as the decimal? of the fields around it.
 */
using System;

namespace BelteFen
{
    /// <summary>VAT rate: the scalar columns of the Ivas entity.</summary>
    public partial class IvasDto
    {
        public short Codigo { get; set; }
        public Nullable<decimal> Pc_iva { get; set; }
        public string Descripcion { get; set; }
        public decimal? Pc_re { get; set; }
        public decimal? Pc_irpf { get; set; }
        /// <summary>
        /// Aplicacion_irpf, Clase_iva, Clase_retencion and Subclase_iva are byte? codes, each 0 to
        /// 255 or null, and no meaning for them is defined in this class.
        /// </summary>
        public byte? Aplicacion_irpf { get; set; }
        public string Cuenta_iva { get; set; }
        public string Cuenta_re { get; set; }
        public string Cuenta_irpf { get; set; }
        /// <summary>
        /// Pc_deducible is a decimal? with no range check, and nothing here ties it to
        /// Cuenta_no_deducible.
        /// </summary>
        public decimal? Pc_deducible { get; set; }
        public string Cuenta_no_deducible { get; set; }
        public byte? Clase_iva { get; set; }
        public byte? Clase_retencion { get; set; }
        public string Aux_codigo { get; set; }
        public byte? Subclase_iva { get; set; }
        public decimal? Valor_iva_contable { get; set; }
        public string Fk_cc_contrapartida { get; set; }
        public string Mensaje { get; set; }
        /// <summary>
        /// Activo is a plain bool, so a new instance reads as inactive until it is set to true.
        /// </summary>
        public bool Activo { get; set; }
        public string Codigo_alralia { get; set; }
        public string Codigo_impuesto_SAP { get; set; }
        public string Codigo_impuesto_SAP_no_UE { get; set; }
        public string Codigo_irpf_odoo { get; set; }
    }
}
