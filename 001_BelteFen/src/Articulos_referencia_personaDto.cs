/*
 * Holds one Articulos_referencia_persona row as settable properties; every member is a string
 * except the Guid Id.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Articulos_referencia_persona entity: its scalar columns, same names and types.</summary>
    public partial class Articulos_referencia_personaDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// String, like ActivosDto.Fk_persona; Fk_articulo is a string too, like Fk_articulo in
        /// Articulos_centrosDto.
        /// </summary>
        public string Fk_persona { get; set; }
        public string Fk_articulo { get; set; }
        public string Ref_articulo_persona { get; set; }
        public string Desc_ref_articulo_persona { get; set; }
        public string Nombre_etiqueta_caja { get; set; }
        public string Nombre_etiqueta_palet { get; set; }
        public string Nombre_etiqueta_caja_clarisoft { get; set; }
        public string Nombre_etiqueta_palet_clarisoft { get; set; }
        /// <summary>
        /// Lower-case name, kept as is.
        /// </summary>
        public string rpt_etiqueta_palet { get; set; }
    }
}
