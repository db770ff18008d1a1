using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// What the due dates of one document (or of one of its payment-method splits) are generated
    /// from: the amount, the payment method with its bank account, the document, the party with
    /// its bank accounts and the agents.
    /// </summary>
    public class VencimientoGenerarNetCoreDto
    {
        public decimal? Total_cobrar_pagar { get; set; }
        public int? Fk_forma_pago { get; set; }
        public Formas_de_pagoDto FormaPagoEty { get; set; }
        public Cuentas_banco_empresaDto CuentaBancoEmpresaEty { get; set; }
        /// <summary>Series kind of the document: "FV" sales invoice, "FC" purchase invoice.</summary>
        public string SerieTipoDoc { get; set; }
        public string Serie_documento { get; set; }
        public long Numero_documento { get; set; }
        public DateTime Fecha_hora { get; set; }
        public string Fk_persona { get; set; }
        public short? Fk_divisa { get; set; }
        public TipoVencimientoCobroPagoEnum TipoVencimiento { get; set; }
        public bool IsCliente { get; set; }
        public string Serie_fac_proveedor { get; set; }
        public long? Numero_fac_proveedor { get; set; }
        public PersonasDto PersonaEty { get; set; }
        public IEnumerable<Personas_cuentasDto> PersonasCuentasEty { get; set; }
        public PersonasNombre PersonaNombreEty { get; set; }
        public string Fk_representante { get; set; }
        public string Fk_representante2 { get; set; }
        public long? Fk_cuenta_banco_cliente { get; set; }
    }
}
