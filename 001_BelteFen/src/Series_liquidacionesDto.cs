using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_liquidaciones entity: its scalar columns, same names and types.</summary>
    public partial class Series_liquidacionesDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public byte Regimen_ss { get; set; }
        public bool No_integrar { get; set; }
        public bool? Cerrada { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        public bool? No_integrar_sin_factura_proveedor { get; set; }
    }
}
