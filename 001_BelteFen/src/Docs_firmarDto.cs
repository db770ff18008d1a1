/*
 * Carries one Docs_firmar row between layers; being partial, the class may gain members in other
 * declarations, and Id is its only member that cannot be null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Docs_firmar entity: its scalar columns, same names and types.</summary>
    public partial class Docs_firmarDto
    {
        public Guid Id { get; set; }
        public string Descripcion { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Fk_articulo { get; set; }
        public string Nombre_rpt { get; set; }
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        /// <summary>
        /// Cosechas, Socios and No_socios are bool?, so each is true, false or null, and null is
        /// not the same as false.
        /// </summary>
        public bool? Cosechas { get; set; }
        public string Fk_persona { get; set; }
        public bool? Socios { get; set; }
        public bool? No_socios { get; set; }
    }
}
