/*
 * Mass update of bill of materials rows picked by ListGuids: the New* values, a
 * TipoUpdateEscandalloEnum option, and the modifying user and date.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class EscandalloComponenteUpdateCondicion
    {
        public DateTime? FechaModificacion { get; set; }
        public List<Guid> ListGuids { get; set; }
        /// <summary>
        /// Each New* value other than text is nullable and may be left unset.
        /// </summary>
        public decimal? NewCantidad { get; set; }
        public string NewComponente { get; set; }
        public string NewObservaciones { get; set; }
        public int? NewOrden { get; set; }
        public TipoUpdateEscandalloEnum UpdateOption { get; set; }
        public string UsuarioModificacion { get; set; }
    }
}
