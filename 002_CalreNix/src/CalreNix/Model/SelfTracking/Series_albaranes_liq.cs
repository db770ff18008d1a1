/*
 * Represents a serializable self-tracking entity keyed by Serie that links to Centro objects in
 * two ways. One is a single Centro reference whose key is Fk_centro_habitual. The other is a
 * Centros collection whose items point back through Series_albaranes_liq. Assigning Centro runs
 * FixupCentro, which moves this entity from the old Centro's Series_albaranes_liq1 to the new
 * one's and copies Codigo into the key. Edits to Centros run FixupCentros, and both fixups do
 * nothing while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Centro))]
    public partial class Series_albaranes_liq : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie is the key, so CheckKeyChange runs before the new value is stored. No setter here
        /// notifies when the value is unchanged.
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
        /// <summary>
        /// The old value is recorded before it is overwritten, as with the other Fk_ properties. No
        /// fixup in this file assigns it.
        /// </summary>
        [DataMember]
        public string Fk_serie_variedad_pri { get { return _fk_serie_variedad_pri; } set { if (_fk_serie_variedad_pri != value) { ChangeTracker.RecordOriginalValue("Fk_serie_variedad_pri", _fk_serie_variedad_pri); _fk_serie_variedad_pri = value; OnPropertyChanged("Fk_serie_variedad_pri"); } } }
        private string _fk_serie_variedad_pri;
        [DataMember]
        public bool? Variedad_pri { get { return _variedad_pri; } set { if (_variedad_pri != value) { _variedad_pri = value; OnPropertyChanged("Variedad_pri"); } } }
        private bool? _variedad_pri;
        /// <summary>
        /// Unlike the Fk_ properties, Empresa_habitual records no original value, and no navigation
        /// property here writes it.
        /// </summary>
        [DataMember]
        public int? Empresa_habitual { get { return _empresa_habitual; } set { if (_empresa_habitual != value) { _empresa_habitual = value; OnPropertyChanged("Empresa_habitual"); } } }
        private int? _empresa_habitual;
        [DataMember]
        public bool? No_imprimir_albaran { get { return _no_imprimir_albaran; } set { if (_no_imprimir_albaran != value) { _no_imprimir_albaran = value; OnPropertyChanged("No_imprimir_albaran"); } } }
        private bool? _no_imprimir_albaran;
        [DataMember]
        public bool? No_sincro_numeraciones_prioritaria { get { return _no_sincro_numeraciones_prioritaria; } set { if (_no_sincro_numeraciones_prioritaria != value) { _no_sincro_numeraciones_prioritaria = value; OnPropertyChanged("No_sincro_numeraciones_prioritaria"); } } }
        private bool? _no_sincro_numeraciones_prioritaria;
        /// <summary>
        /// FixupCentro writes this with Centro.Codigo or null, so reassigning Centro also records
        /// this key's old value.
        /// </summary>
        [DataMember]
        public int? Fk_centro_habitual { get { return _fk_centro_habitual; } set { if (_fk_centro_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual); _fk_centro_habitual = value; OnPropertyChanged("Fk_centro_habitual"); } } }
        private int? _fk_centro_habitual;
        /// <summary>
        /// Records its original value like the other keys but is not set by any fixup in this file.
        /// </summary>
        [DataMember]
        public int? Fk_seccion_habitual { get { return _fk_seccion_habitual; } set { if (_fk_seccion_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_seccion_habitual", _fk_seccion_habitual); _fk_seccion_habitual = value; OnPropertyChanged("Fk_seccion_habitual"); } } }
        private int? _fk_seccion_habitual;
        [DataMember]
        public string Centros_permitidos { get { return _centros_permitidos; } set { if (_centros_permitidos != value) { _centros_permitidos = value; OnPropertyChanged("Centros_permitidos"); } } }
        private string _centros_permitidos;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// This reference is mirrored on Centro by Series_albaranes_liq1. That is a different link
        /// from the Centros collection below, whose items use Series_albaranes_liq.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reassigning the same instance is ignored, so no fixup runs and no event is
                // raised.
                if (!ReferenceEquals(_centro, value))
                {
                    // The previous value is kept so FixupCentro can remove this entity from it.
                    // The navigation event follows the fixup, so the key has already changed when
                    // listeners hear of it.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // The collection is created lazily and wired to FixupCentros on first read. The
                // setter hands that same handler to SetCollection.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set { SetCollection(ref _centros, value, FixupCentros, "Centros"); }
        }
        private TrackableCollection<Centro> _centros;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Centro to null goes through its fixup, which detaches this entity from the old
        /// Centro and nulls Fk_centro_habitual, before Centros is emptied.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Centros.Clear();
        }

        /// <summary>
        /// Example: with Centro at Codigo 2, assigning null removes this entity from that Centro's
        /// Series_albaranes_liq1 and sets Fk_centro_habitual from 2 to null.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // During deserialization the links and keys are left as read and nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Remove runs only if the old Centro still lists this entity.
            if (previousValue != null && previousValue.Series_albaranes_liq1.Contains(this))
            {
                previousValue.Series_albaranes_liq1.Remove(this);
            }
            if (Centro != null)
            {
                // Adding to the new Centro's collection comes before the key update, and the
                // reference change is recorded last.
                Centro.Series_albaranes_liq1.Add(this);
                Fk_centro_habitual = Centro.Codigo;
            }
            else
            {
                Fk_centro_habitual = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Added items are pointed at this entity and removed ones are released. Both item lists
        /// are null-checked because a change event may carry only one of them.
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_albaranes_liq = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // An item is cleared only if it still refers here, so one already reassigned
                    // elsewhere keeps its new link.
                    if (ReferenceEquals(item.Series_albaranes_liq, this))
                    {
                        item.Series_albaranes_liq = null;
                    }
                }
            }
            // The event arguments are passed to the recorder as received.
            RecordCollectionChange("Centros", e);
        }

        #endregion
    }
}
