/*
 * Carries 27 settable properties with no behaviour. Id_lotes is the only non-nullable member,
 * while Id and Id_lotes_variedades are Guid? and may be null. Many of the lot fields repeat the
 * names and types used in V_LotesDto.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_LotesVariedades entity: its scalar columns, same names and types.</summary>
    public partial class V_LotesVariedadesDto
    {
        public Guid? Id { get; set; }
        public Guid? Id_lotes_variedades { get; set; }
        public Guid Id_lotes { get; set; }
        public string Art_variedad { get; set; }
        public string Desc_variedad { get; set; }
        /// <summary>
        /// Proporcion and Cantidad are independent decimal? values. This type neither derives one
        /// from the other nor checks a total.
        /// </summary>
        public decimal? Proporcion { get; set; }
        public decimal? Cantidad { get; set; }
        public string Articulo_lote { get; set; }
        public string Desc_articulo_lote { get; set; }
        public string Lote { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public int? Anada { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public decimal? Grado { get; set; }
        public decimal? Grado_oficial { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public string Lote_granel { get; set; }
        public byte? Tipo_lote { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }
        public string Observaciones { get; set; }
        public bool? Desglose_salida_copage_con_entrada { get; set; }
        /// <summary>
        /// The range ends are long?, and either can be null on its own; nothing checks that desde
        /// is at most hasta.
        /// </summary>
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
    }
}
