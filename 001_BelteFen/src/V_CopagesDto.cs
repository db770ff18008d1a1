/*
 * Carries one record identified by Fk_serie and Numero at a centre. It holds the record's state,
 * machine, movement type and person, and who proposed, validated and finished it and when. It also
 * holds signature progress and the article, warehouse, lot and quantity to process, with a
 * proposed lot and label lot.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Copages entity: its scalar columns, same names and types.</summary>
    public partial class V_CopagesDto
    {
        /// <summary>
        /// Id is a non-null Guid, so an unset instance holds Guid.Empty, while Fk_calidad further
        /// down is nullable.
        /// </summary>
        public Guid Id { get; set; }
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public string Observaciones { get; set; }
        public int Fk_centro { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Desc_serie { get; set; }
        public string Desc_centro { get; set; }
        public string Desc_estado { get; set; }
        public byte? Estado { get; set; }
        public Guid? Fk_calidad { get; set; }
        public string Fk_maquina { get; set; }
        public string Desc_maquina { get; set; }
        public string Serie_tipo_movimiento { get; set; }
        public string Desc_serie_tipo_movimiento { get; set; }
        /// <summary>
        /// Each stage (propuesta, validacion, finalizacion) has a user string and a DateTime? in
        /// separate properties, and nothing here ties a user to its date.
        /// </summary>
        public string Usuario_propuesta { get; set; }
        public string Usuario_validacion { get; set; }
        public string Usuario_finalizacion { get; set; }
        public DateTime? Fecha_propuesta { get; set; }
        public DateTime? Fecha_validacion { get; set; }
        public DateTime? Fecha_finalizacion { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Libro_tipo_mov { get; set; }
        public long? Libro_num_mov { get; set; }
        public string Numero_doc_certificacion { get; set; }
        /// <summary>
        /// Num_firmas_realizadas and Num_firmas_pendientes are int? while Num_firmas_necesarias is
        /// byte?, so comparing them widens the byte. Firma_completa is a separate bool? and is not
        /// computed from these counts here.
        /// </summary>
        public int? Num_firmas_realizadas { get; set; }
        public byte? Num_firmas_necesarias { get; set; }
        public int? Num_firmas_pendientes { get; set; }
        public bool? Firma_completa { get; set; }
        public string Fk_articulo_procesar { get; set; }
        public string Desc_articulo_procesar { get; set; }
        public string Fk_almacen_procesar { get; set; }
        public string Desc_almacen_procesar { get; set; }
        public string Lote_procesar { get; set; }
        public decimal? Cantidad_procesar { get; set; }
        public byte Tipo_proceso { get; set; }
        public string Lote_propuesto { get; set; }
        public string Lote_etiqueta_propuesto { get; set; }
        public string Lote_etiqueta_procesar { get; set; }
    }
}
