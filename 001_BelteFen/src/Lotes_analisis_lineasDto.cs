using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Lotes_analisis_lineas entity: its scalar columns, same names and types.</summary>
    public partial class Lotes_analisis_lineasDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_lotes_analisis { get; set; }
        public int? Fk_parametro { get; set; }
        public string Valor { get; set; }
        public string Observaciones { get; set; }
    }
}
