/*
 * Carries, for an article at a centre from a start date, a standard cost, an optimal cost, a
 * deviation alert percentage and two optional distribution templates, with each key next to its
 * description.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_ArticulosCostesConf entity: its scalar columns, same names and types.</summary>
    public partial class V_ArticulosCostesConfDto
    {
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public int Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public DateTime Fecha_desde { get; set; }
        /// <summary>
        /// The three cost figures are nullable decimals, so a row may carry no cost at all, and
        /// arithmetic on them needs a HasValue check or ?? first.
        /// </summary>
        public decimal? Coste_estandard { get; set; }
        public decimal? Coste_optimo { get; set; }
        public decimal? Pc_desviacion_alerta { get; set; }
        public short? Fk_plantilla_reparto_1 { get; set; }
        public string Desc_plantilla_reparto_1 { get; set; }
        public short? Fk_plantilla_reparto_2 { get; set; }
        public string Desc_plantilla_reparto_2 { get; set; }
    }
}
