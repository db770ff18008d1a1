/*
 * Returns the company bank account and the counterpart account chosen for a sales document.
 */
namespace BelteFen
{
    public class GetCuentaBancoDocVentaResponseDto
    {
        public string Fk_cuenta_banco_empresa { get; set; }
        public string Fk_cc_contrapartida { get; set; }
    }
}
