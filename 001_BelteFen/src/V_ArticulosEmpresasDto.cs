using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_ArticulosEmpresas entity: its scalar columns, same names and types.</summary>
    public partial class V_ArticulosEmpresasDto
    {
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public int Fk_empresa { get; set; }
        public string Desc_empresa { get; set; }
        public string Cuenta_contable_SAP { get; set; }
        public string Cebe_SAP { get; set; }
        public string Ceco_SAP { get; set; }
        public string Codigo_sociedad_SAP { get; set; }
    }
}
