/*
 * Carries an analysis certificate header. BoletinCompletDto pairs it with its Boletines_linDto
 * lines, whose Serie and Numero have the same string and long types.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Boletines entity: its scalar columns, same names and types.</summary>
    public partial class BoletinesDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        /// <summary>
        /// Held as a string, so moving it to or from the DateTime? columns such as Fecha_creacion
        /// needs a parse or format step.
        /// </summary>
        public string Fecha_modificacion { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public string Fk_persona { get; set; }
        /// <summary>
        /// SerieTipoDoc, Serie_doc, Numero_doc and Linea_doc name a document line. Numero_doc and
        /// Linea_doc are nullable, so they may be left null.
        /// </summary>
        public string SerieTipoDoc { get; set; }
        public string Serie_doc { get; set; }
        public long? Numero_doc { get; set; }
        public short? Linea_doc { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public string Serie_contrato { get; set; }
        public long? Numero_contrato { get; set; }
        public DateTime? Fecha_fabricacion { get; set; }
        public string lote_fabricacion { get; set; }
        public DateTime? Fecha_carga { get; set; }
        public decimal? Cantidad { get; set; }
        public string Observaciones { get; set; }
        public DateTime? Fecha_aprovacion { get; set; }
        public DateTime? Fecha_ok { get; set; }
        public string Su_pedido { get; set; }
    }
}
