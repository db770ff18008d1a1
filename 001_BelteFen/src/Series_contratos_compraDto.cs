using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Series_contratos_compra entity: its scalar columns, same names and types.</summary>
    public partial class Series_contratos_compraDto
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
        public int? Fk_empresa_habitual { get; set; }
    }
}
