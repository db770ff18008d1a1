/*
 * Holds one load-sheet series as a serializable entity with change-notifying scalar setters and
 * three lazily created collections that keep each member's back-reference to this series in step.
 * There is no single-valued navigation property, so every link is a collection whose handler sets
 * the member's reference on add and clears it on remove. Centros and Personas members point back
 * through a property named Series_hojas_carga, while Parametros1 members use Series_hojas_carga1.
 * Each handler returns early while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Persona))]
    public partial class Series_hojas_carga : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie is the only setter here that calls CheckKeyChange, and it does so only once the
        /// value has actually changed and before the field is replaced.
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
        /// <summary>
        /// The nullable comparison is lifted, so assigning null when Cerrada is already null counts
        /// as no change and raises no notification.
        /// </summary>
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The collection is created on first read and FixupCentros is attached at the same moment,
        /// so no add or remove can bypass the back-reference update. Assigning a whole collection
        /// goes through SetCollection with the same handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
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

        /// <summary>
        /// Parametros1 members are linked through Parametro.Series_hojas_carga1, not
        /// Series_hojas_carga.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set { SetCollection(ref _parametros1, value, FixupParametros1, "Parametros1"); }
        }
        private TrackableCollection<Parametro> _parametros1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set { SetCollection(ref _personas, value, FixupPersonas, "Personas"); }
        }
        private TrackableCollection<Persona> _personas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Reading each property creates an empty collection if none existed yet, so the three
        /// Clear calls never act on null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
            Parametros1.Clear();
            Personas.Clear();
        }

        /// <summary>
        /// Removal clears a Centro's back-reference only while it still equals this series. For
        /// example, if a Centro is added to series B's Centros, its reference becomes B. If it is
        /// later removed from series A's Centros, the ReferenceEquals test fails and it stays
        /// linked to B.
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
                    item.Series_hojas_carga = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_hojas_carga, this))
                    {
                        item.Series_hojas_carga = null;
                    }
                }
            }
            // The change is recorded only after the back-references have been adjusted, and never
            // during deserialization because of the early return.
            RecordCollectionChange("Centros", e);
        }

        /// <summary>
        /// This uses the same add and remove rules as FixupCentros, applied to
        /// Parametro.Series_hojas_carga1.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_hojas_carga1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_hojas_carga1, this))
                    {
                        item.Series_hojas_carga1 = null;
                    }
                }
            }
            RecordCollectionChange("Parametros1", e);
        }

        /// <summary>
        /// This uses the same rules again for Persona.Series_hojas_carga, recorded under the name
        /// Personas.
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Series_hojas_carga = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_hojas_carga, this))
                    {
                        item.Series_hojas_carga = null;
                    }
                }
            }
            RecordCollectionChange("Personas", e);
        }

        #endregion
    }
}
