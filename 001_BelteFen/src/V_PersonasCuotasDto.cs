/*
 * Carries one person's recurring fee line as plain settable properties, with no logic: article,
 * quantity, price and validity dates, together with the person's group codes and names.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_PersonasCuotas entity: its scalar columns, same names and types.</summary>
    public partial class V_PersonasCuotasDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        /// <summary>
        /// GruposPersona and NombresGruposPersona are single strings, not collections, so each
        /// holds whatever text was assigned for all groups together.
        /// </summary>
        public string GruposPersona { get; set; }
        public string NombresGruposPersona { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public string Codigo_externo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Cantidad_facturar { get; set; }
        public decimal? Precio { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Referencia { get; set; }
        public DateTime? Ultimo_periodo_facturado { get; set; }
    }
}
