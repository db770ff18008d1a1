/*
 * Holds one asiento header: date, numbers, exercise key, origin links, integration timestamps, and
 * the Movs_inmovilizado rows that point back to it. The id goes through CheckKeyChange, while
 * Fk_asiento_origen and fk_ejercicio_contable record their old value with
 * ChangeTracker.RecordOriginalValue. The collection is created lazily with FixupMovs_inmovilizado
 * attached. That handler sets each added item's Asientos_cabecera to this header, clears it on
 * removal if the item still points here, and records the change, unless IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Movs_inmovilizado))]
    public partial class Asientos_cabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        [DataMember]
        public string Concepto { get { return _concepto; } set { if (_concepto != value) { _concepto = value; OnPropertyChanged("Concepto"); } } }
        private string _concepto;
        [DataMember]
        public short? Ejercicio_origen { get { return _ejercicio_origen; } set { if (_ejercicio_origen != value) { _ejercicio_origen = value; OnPropertyChanged("Ejercicio_origen"); } } }
        private short? _ejercicio_origen;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public DateTime? Fecha_validar_integracion { get { return _fecha_validar_integracion; } set { if (_fecha_validar_integracion != value) { _fecha_validar_integracion = value; OnPropertyChanged("Fecha_validar_integracion"); } } }
        private DateTime? _fecha_validar_integracion;
        /// <summary>
        /// Unlike Numero_asiento_origen, this Guid? link records its original value before
        /// changing, and null replacing null counts as no change.
        /// </summary>
        [DataMember]
        public Guid? Fk_asiento_origen { get { return _fk_asiento_origen; } set { if (_fk_asiento_origen != value) { ChangeTracker.RecordOriginalValue("Fk_asiento_origen", _fk_asiento_origen); _fk_asiento_origen = value; OnPropertyChanged("Fk_asiento_origen"); } } }
        private Guid? _fk_asiento_origen;
        [DataMember]
        public int? Numero_asiento_origen { get { return _numero_asiento_origen; } set { if (_numero_asiento_origen != value) { _numero_asiento_origen = value; OnPropertyChanged("Numero_asiento_origen"); } } }
        private int? _numero_asiento_origen;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs just in Kind raises no
        /// notification.
        /// </summary>
        [DataMember]
        public DateTime fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("fecha"); } } }
        private DateTime _fecha;
        /// <summary>
        /// Although not nullable, this key still records its previous value with
        /// ChangeTracker.RecordOriginalValue before being replaced.
        /// </summary>
        [DataMember]
        public short fk_ejercicio_contable { get { return _fk_ejercicio_contable; } set { if (_fk_ejercicio_contable != value) { ChangeTracker.RecordOriginalValue("fk_ejercicio_contable", _fk_ejercicio_contable); _fk_ejercicio_contable = value; OnPropertyChanged("fk_ejercicio_contable"); } } }
        private short _fk_ejercicio_contable;
        [DataMember]
        public bool? no_integrar { get { return _no_integrar; } set { if (_no_integrar != value) { _no_integrar = value; OnPropertyChanged("no_integrar"); } } }
        private bool? _no_integrar;
        /// <summary>
        /// numero_asiento is stored as given; nothing here assigns or checks the sequence.
        /// </summary>
        [DataMember]
        public int numero_asiento { get { return _numero_asiento; } set { if (_numero_asiento != value) { _numero_asiento = value; OnPropertyChanged("numero_asiento"); } } }
        private int _numero_asiento;
        [DataMember]
        public string observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("observaciones"); } } }
        private string _observaciones;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                // Lazy creation means the getter never returns null, and the handler is attached
                // whenever the getter builds a new collection.
                if (_movs_inmovilizado == null)
                {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            // Replacing the whole collection goes through SetCollection, with the same fixup
            // handler and property name used for change tracking.
            set { SetCollection(ref _movs_inmovilizado, value, FixupMovs_inmovilizado, "Movs_inmovilizado"); }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;

        #endregion
        #region Association Fixup

        /// <summary>
        /// The collection is cleared rather than replaced, so the same instance stays in place and
        /// its CollectionChanged handler sees the change.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Movs_inmovilizado.Clear();
        }

        private void FixupMovs_inmovilizado(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    // Setting the item's back-reference here keeps every added row pointing to
                    // this header, whichever side the link was made from.
                    item.Asientos_cabecera = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    // Example: if a row is added to header B before header A removes it, its
                    // Asientos_cabecera is already B, and this check leaves the link to B intact.
                    if (ReferenceEquals(item.Asientos_cabecera, this))
                    {
                        item.Asientos_cabecera = null;
                    }
                }
            }
            // Recording happens after both loops, so the change is recorded only once the links
            // have been updated.
            RecordCollectionChange("Movs_inmovilizado", e);
        }

        #endregion
    }
}
