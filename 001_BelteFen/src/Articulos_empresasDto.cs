using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_empresas entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_empresasDto
    {
        public string Fk_articulo { get; set; }
        public int Fk_empresa { get; set; }
        public string Cuenta_contable_SAP { get; set; }
        public string Cebe_SAP { get; set; }
        public string Ceco_SAP { get; set; }
    }
}
