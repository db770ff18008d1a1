/*
 * Keeps one Series_otros_documentos record as a self-reporting entity whose setters act only on a
 * real change and then call OnPropertyChanged. Its Parametros collection is made on first read
 * with FixupParametros attached. Adding or removing a Parametro sets or clears that item's
 * Series_otros_documentos link before the change goes to RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametro))]
    public partial class Series_otros_documentos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Serie goes through CheckKeyChange, before the field is written. No setter in this
        /// class calls ChangeTracker.RecordOriginalValue.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public long? Ultimo_numero { get { return _ultimo_numero; } set { if (_ultimo_numero != value) { _ultimo_numero = value; OnPropertyChanged("Ultimo_numero"); } } }
        private long? _ultimo_numero;
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set { SetCollection(ref _parametros, value, FixupParametros, "Parametros"); }
        }
        private TrackableCollection<Parametro> _parametros;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Going through the Parametros property allocates the collection if it was still null, so
        /// Clear never meets a null field.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Parametros.Clear();
        }

        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the handler returns at once, leaving back-references and the
            // change log untouched.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_otros_documentos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The reference check stops a Parametro that has since been attached to
                    // another series from losing that newer link.
                    if (ReferenceEquals(item.Series_otros_documentos, this))
                    {
                        item.Series_otros_documentos = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

        #endregion
    }
}
