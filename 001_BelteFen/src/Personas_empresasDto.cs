using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Personas_empresas entity: its scalar columns, same names and types.</summary>
    public partial class Personas_empresasDto
    {
        public string Fk_persona { get; set; }
        public int Fk_empresa { get; set; }
        public string Fk_cuenta_banco_empresa { get; set; }
        public string Gln_departamento { get; set; }
        public string Gln_destino_mensaje { get; set; }
        public int? Fk_forma_pago_venta { get; set; }
    }
}
