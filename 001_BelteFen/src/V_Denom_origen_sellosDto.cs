/*
 * Holds one numbered series for a Fk_Do, with its description, a date, a range from Numero_desde
 * to Numero_hasta, Ultimo_numero, a section type and Codigo_rvc.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Denom_origen_sellos entity: its scalar columns, same names and types.</summary>
    public partial class V_Denom_origen_sellosDto
    {
        public Guid Id { get; set; }
        public short Fk_Do { get; set; }
        public string Desc_do { get; set; }
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// All three numbers are int?, so a null bound or a null Ultimo_numero must be handled
        /// before comparing.
        /// </summary>
        public int? Numero_desde { get; set; }
        public int? Numero_hasta { get; set; }
        public int? Ultimo_numero { get; set; }
        public string Tipo_seccion { get; set; }
        public string Desc_tipo_seccion { get; set; }
        public string Codigo_rvc { get; set; }
    }
}
