/*
 * Stores a message's text and a set of flags with no logic; all but one of the flags are nullable
 * booleans.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Mensaje entity: its scalar columns, same names and types.</summary>
    public partial class MensajeDto
    {
        public string Codigo { get; set; }
        public string Descripcion_corta { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Each bool? flag from here down to Ps_calidad can be true, false or null. Readers have to
        /// settle what null means, for example with ?? false.
        /// </summary>
        public bool? Ped_venta { get; set; }
        public bool? Alb_venta { get; set; }
        public bool? Alb_venta_iiee_vino { get; set; }
        public bool? Alb_venta_fito { get; set; }
        public bool? Fac_venta { get; set; }
        public bool? Fac_venta_iiee_vino { get; set; }
        public bool? Fac_venta_fito { get; set; }
        public bool? Op_lanzada { get; set; }
        public bool? Op_cerrada { get; set; }
        public bool? Traspaso_entre_centros { get; set; }
        public bool? Pie_documento { get; set; }
        public bool? Lateral_documento { get; set; }
        /// <summary>
        /// The only flag here that isn't nullable. A new instance holds false, and an unset value
        /// can't be told apart from false, unlike the bool? flags around it.
        /// </summary>
        public bool Pres_venta { get; set; }
        public bool? Fact_simpl { get; set; }
        public bool? Liquidacion { get; set; }
        public bool? Fac_compra { get; set; }
        public bool? Hoja_carga { get; set; }
        public bool? Ped_compra { get; set; }
        public bool? Alb_compra { get; set; }
        public bool? Mensaje_impeditivo { get; set; }
        public bool? Ps_calidad { get; set; }
        /// <summary>
        /// Nullable, so a message row need not carry a company.
        /// </summary>
        public int? Fk_empresa { get; set; }
    }
}
