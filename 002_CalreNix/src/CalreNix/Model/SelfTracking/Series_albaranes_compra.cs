/*
 * Represents a serializable self-tracking entity keyed by Serie that links to Centro, Empresa,
 * Parametro and Alb_compra objects and keeps both ends of each link in step. Setting the Centro or
 * Empresa reference runs a fixup. The fixup moves this entity from the old target's
 * back-collection to the new one's and copies the target's Codigo into Fk_centro or
 * Fk_empresa_habitual. The Centros, Parametros and Alb_compra collections are created on first
 * read with a handler attached. That handler points each added item's Series_albaranes_compra here
 * and clears it on removed items. Every fixup returns early while IsDeserializing is set and
 * otherwise ends by recording the change.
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
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Alb_compra))]
    public partial class Series_albaranes_compra : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie is the key, so its setter calls CheckKeyChange before storing. Like every setter
        /// here, it does nothing and raises no notification when the new value equals the current
        /// one.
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
        /// No_calculo_pmp is a plain bool that defaults to false. The other flags are nullable, so
        /// for them null and false compare unequal and a move between the two counts as a change.
        /// </summary>
        [DataMember]
        public bool No_calculo_pmp { get { return _no_calculo_pmp; } set { if (_no_calculo_pmp != value) { _no_calculo_pmp = value; OnPropertyChanged("No_calculo_pmp"); } } }
        private bool _no_calculo_pmp;
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        [DataMember]
        public bool? Proceso_act_tarifa_auto { get { return _proceso_act_tarifa_auto; } set { if (_proceso_act_tarifa_auto != value) { _proceso_act_tarifa_auto = value; OnPropertyChanged("Proceso_act_tarifa_auto"); } } }
        private bool? _proceso_act_tarifa_auto;
        /// <summary>
        /// The old value goes to ChangeTracker.RecordOriginalValue before the field is overwritten,
        /// because after the assignment it is gone. FixupCentro writes this property too, so
        /// changing Centro also passes through here.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        /// <summary>
        /// Records its original value the same way as Fk_centro. FixupEmpresa sets it to
        /// Empresa.Codigo or to null.
        /// </summary>
        [DataMember]
        public int? Fk_empresa_habitual { get { return _fk_empresa_habitual; } set { if (_fk_empresa_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual); _fk_empresa_habitual = value; OnPropertyChanged("Fk_empresa_habitual"); } } }
        private int? _fk_empresa_habitual;
        [DataMember]
        public bool? No_integrar { get { return _no_integrar; } set { if (_no_integrar != value) { _no_integrar = value; OnPropertyChanged("No_integrar"); } } }
        private bool? _no_integrar;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Centro is the single reference stored in Fk_centro. On the Centro side it is mirrored by
        /// Series_albaranes_compra1, while Series_albaranes_compra on Centro belongs to the
        /// separate Centros collection link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The reference-equality guard means that reassigning the same instance runs no
                // fixup and raises no event, which stops any chain of mutual updates.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old value is captured before the field changes so FixupCentro can detach
                    // this entity from it. The navigation event fires only after the fixup has
                    // updated the key.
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
                // The collection is created on first read and subscribed to FixupCentros, so adds
                // and removes made through it relink the items. The setter passes the same handler
                // to SetCollection.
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

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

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

        /// <summary>
        /// This property has the same name as its element type. Its items link back through their
        /// own Series_albaranes_compra property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set { SetCollection(ref _alb_compra, value, FixupAlb_compra, "Alb_compra"); }
        }
        private TrackableCollection<Alb_compra> _alb_compra;

        #endregion
        #region Association Fixup

        /// <summary>
        /// The references are cleared through their setters, so each fixup detaches this entity
        /// from the old target and nulls the matching key before the collections are emptied.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Centros.Clear();
            Empresa = null;
            Parametros.Clear();
            Alb_compra.Clear();
        }

        /// <summary>
        /// Example: moving from a Centro with Codigo 3 to one with Codigo 7 removes this entity
        /// from the first Centro's Series_albaranes_compra1 and adds it to the second's. It also
        /// changes Fk_centro from 3 to 7. Setting Centro to null sets Fk_centro to null.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // While deserializing, links and keys stay exactly as read and no change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check skips Remove when the old Centro no longer lists this entity.
            if (previousValue != null && previousValue.Series_albaranes_compra1.Contains(this))
            {
                previousValue.Series_albaranes_compra1.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Series_albaranes_compra1.Add(this);
                // Going through the Fk_centro setter records the old key, but only when Codigo
                // actually differs from it.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // This is recorded last, after both back-collections and the key have been updated.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems can each be null depending on the kind of change, so each is
            // checked on its own.
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_albaranes_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // An item is detached only while it still points here, so an item already
                    // moved to another series keeps that link.
                    if (ReferenceEquals(item.Series_albaranes_compra, this))
                    {
                        item.Series_albaranes_compra = null;
                    }
                }
            }
            RecordCollectionChange("Centros", e);
        }

        /// <summary>
        /// These are the same steps as FixupCentro, but against Empresa.Series_albaranes_compra and
        /// Fk_empresa_habitual.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Series_albaranes_compra.Contains(this))
            {
                previousValue.Series_albaranes_compra.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Series_albaranes_compra.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else
            {
                Fk_empresa_habitual = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// This follows the same pattern as FixupCentros, applied to Parametro items and their
        /// Series_albaranes_compra property.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_albaranes_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_compra, this))
                    {
                        item.Series_albaranes_compra = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

        /// <summary>
        /// This follows the same pattern again for Alb_compra items, recorded under the name
        /// Alb_compra.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Series_albaranes_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_compra, this))
                    {
                        item.Series_albaranes_compra = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra", e);
        }

        #endregion
    }
}
