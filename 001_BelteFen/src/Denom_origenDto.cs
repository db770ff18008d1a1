using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Denom_origen entity: its scalar columns, same names and types.</summary>
    public partial class Denom_origenDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Tipo_seccion { get; set; }
        public string Codigo_rvc { get; set; }
        public string Pliego_condiciones { get; set; }
        public string rpt_expepdiente_boletin_analisis { get; set; }
        public byte[] Logo_DO { get; set; }
    }
}
