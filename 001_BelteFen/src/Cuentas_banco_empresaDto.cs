/*
 * Holds one Cuentas_banco_empresa row as settable properties with no logic; Alta_automatica_n43 is
 * its only non-nullable column and reads false unless set.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Cuentas_banco_empresa entity: its scalar columns, same names and types.</summary>
    public partial class Cuentas_banco_empresaDto
    {
        public string Codigo { get; set; }
        /// <summary>
        /// Entidad, Oficina, Digito_control and Cuenta are kept as separate strings beside Iban,
        /// and nothing in this type derives one form from the other or checks their digits.
        /// </summary>
        public string Entidad { get; set; }
        public string Oficina { get; set; }
        public string Digito_control { get; set; }
        public string Cuenta { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public bool Alta_automatica_n43 { get; set; }
        public DateTime? Fecha_apertura { get; set; }
        public string Descripcion { get; set; }
        public string Iban { get; set; }
        public string Swift { get; set; }
        public string Fk_cuenta_contable2 { get; set; }
        public string Sufijo_identificador_persona_sepa { get; set; }
        public DateTime? Fecha_cierre { get; set; }
        public int? Fk_empresa { get; set; }
        public decimal? Importe_concedido_poliza { get; set; }
        public byte? Liquidacion_cada { get; set; }
        public decimal? Interes_corriente { get; set; }
        public decimal? Interes_excedido { get; set; }
    }
}
