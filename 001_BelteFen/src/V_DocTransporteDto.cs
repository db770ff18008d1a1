using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_DocTransporte entity: its scalar columns, same names and types.</summary>
    public partial class V_DocTransporteDto
    {
        public long Numero { get; set; }
        public string Doc_transporte { get; set; }
        public DateTime? Fecha { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public int? Fk_empresa { get; set; }
        public string Desc_empresa { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
    }
}
