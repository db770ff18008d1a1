/*
 * Records a recalculated price for an article and label lot over an optional date range, keyed by
 * a Guid. Only Fk_articulo records its original value. Fecha_desde, Fecha_hasta, Lote_etiqueta and
 * Precio just notify when changed, and the Id setter goes through CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantilla_precios_recalculo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The dates are nullable DateTime values compared with lifted !=, so clearing a date to
        /// null counts as a change and raises a notification.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde { get { return _fecha_desde; } set { if (_fecha_desde != value) { _fecha_desde = value; OnPropertyChanged("Fecha_desde"); } } }
        private DateTime? _fecha_desde;
        [DataMember]
        public DateTime? Fecha_hasta { get { return _fecha_hasta; } set { if (_fecha_hasta != value) { _fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); } } }
        private DateTime? _fecha_hasta;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        #endregion
    }
}
