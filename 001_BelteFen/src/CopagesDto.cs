/*
 * Holds one Copages header row as settable properties with no logic, the type CopageDoc keeps as
 * its Cabecera. Id, Fk_centro and Numero are its only non-nullable columns; Fk_centro and Numero
 * read 0 when unset, while every date, Estado and Cantidad_procesar can be null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Copages entity (stock process header): its scalar columns, same names and types.</summary>
    public partial class CopagesDto
    {
        public Guid Id { get; set; }
        public decimal? Cantidad_procesar { get; set; }
        public byte? Estado { get; set; }
        public DateTime? Fecha { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_finalizacion { get; set; }
        public DateTime? Fecha_propuesta { get; set; }
        public DateTime? Fecha_validacion { get; set; }
        public string Fk_almacen_procesar { get; set; }
        public string Fk_articulo_procesar { get; set; }
        public Guid? Fk_calidad { get; set; }
        /// <summary>
        /// Fk_centro is an int while the other Fk_ keys are strings or, for Fk_calidad, a nullable
        /// Guid, so each must be compared with its own key type.
        /// </summary>
        public int Fk_centro { get; set; }
        public string Fk_maquina { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_serie { get; set; }
        public string Fk_tipo_movimiento { get; set; }
        public string Lote_etiqueta_propuesto { get; set; }
        public string Lote_procesar { get; set; }
        public string Lote_propuesto { get; set; }
        public long Numero { get; set; }
        public string Numero_doc_certificacion { get; set; }
        public string Observaciones { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_finalizacion { get; set; }
        public string Usuario_propuesta { get; set; }
        public string Usuario_validacion { get; set; }
    }
}
