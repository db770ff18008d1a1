/*
 * A campaign keyed by an integer Codigo, with start, end and close dates, a distribution key, two
 * boolean flags and its collection of Liquidacione records. The collection is created on first use
 * and subscribed to FixupLiquidaciones. That handler points added items back to this campaign
 * through their Campañas property, detaches removed items that still point here and then records
 * the collection change. Key changes go through CheckKeyChange, and the distribution key's
 * original value is recorded before it changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    public partial class Campañas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        [DataMember]
        public DateTime? Fecha_cierre { get { return _fecha_cierre; } set { if (_fecha_cierre != value) { _fecha_cierre = value; OnPropertyChanged("Fecha_cierre"); } } }
        private DateTime? _fecha_cierre;
        [DataMember]
        public string Fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("Fk_codigo_reparto"); } } }
        private string _fk_codigo_reparto;
        [DataMember]
        public bool Mostrar_web { get { return _mostrar_web; } set { if (_mostrar_web != value) { _mostrar_web = value; OnPropertyChanged("Mostrar_web"); } } }
        private bool _mostrar_web;
        [DataMember]
        public bool Fincas_campanya_anterior_traspasada { get { return _fincas_campanya_anterior_traspasada; } set { if (_fincas_campanya_anterior_traspasada != value) { _fincas_campanya_anterior_traspasada = value; OnPropertyChanged("Fincas_campanya_anterior_traspasada"); } } }
        private bool _fincas_campanya_anterior_traspasada;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // The getter creates and subscribes in one step, so even ClearNavigationProperties
                // on a new instance has a collection to clear.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set { SetCollection(ref _liquidaciones, value, FixupLiquidaciones, "Liquidaciones"); }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Liquidaciones.Clear();
        }

        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, items keep whatever Campañas reference they arrived with, and
            // no change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    // The back-reference is set on each added item; an item already pointing here
                    // is assigned the same instance again.
                    item.Campañas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // Only items still referencing this campaign are cleared, so an item already
                    // moved to another campaign keeps that link.
                    if (ReferenceEquals(item.Campañas, this))
                    {
                        item.Campañas = null;
                    }
                }
            }
            // Recorded for every change made outside deserialization, after the back-references
            // are set.
            RecordCollectionChange("Liquidaciones", e);
        }

        #endregion
    }
}
