/*
 * Holds only data: the lot's own columns come first, then four child lists, and no method ties the
 * two together or fills either side.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Lot with its varieties, vintages, handlings and analyses, read and saved as a whole.</summary>
    public partial class LotesFullDto
    {
        /// <summary>
        /// The child DTOs point back to a lot with Guids of their own. Lotes_variedadesDto and
        /// Lotes_añadasDto use a non-nullable Fk_id_lote, Lotes_manipulacionesDto uses a nullable
        /// Fk_lote, and Lotes_analisisDto uses a nullable Fk_id_lotes. Nothing here sets those
        /// values or checks that they equal this Id.
        /// </summary>
        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public int? Añada { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public decimal? Grado { get; set; }
        public byte? Tipo_lote { get; set; }
        public decimal? Grado_oficial { get; set; }
        public string Lote_granel { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Observaciones { get; set; }
        public string Fk_proveedor { get; set; }
        public bool? Bloqueado { get; set; }
        public DateTime? Fecha_bloqueo { get; set; }
        public string Usuario_bloqueo { get; set; }
        public decimal? Rendimiento { get; set; }
        public string Observaciones_internas { get; set; }
        public string Fk_do_cualificacion { get; set; }
        public bool? Km0 { get; set; }
        /// <summary>
        /// Each list is created empty when the object is built, so a fresh instance can be added to
        /// without a null check. A caller can still assign null through the setter, and code
        /// reading the list then has to handle it.
        /// </summary>
        public List<Lotes_variedadesDto> Lotes_variedades { get; set; } = new List<Lotes_variedadesDto>();
        public List<Lotes_añadasDto> Lotes_añadas { get; set; } = new List<Lotes_añadasDto>();
        public List<Lotes_manipulacionesDto> Lotes_manipulaciones { get; set; } = new List<Lotes_manipulacionesDto>();
        public List<Lotes_analisisDto> Lotes_analisis { get; set; } = new List<Lotes_analisisDto>();
    }
}
