/*
 * Serializable entity for a Traspaso with a Guid Id key, many scalar fields, two references to
 * Centro (Centro and Centro1) and a Traspasos_lineas collection. When a reference setter stores a
 * new object, its fixup moves this instance from the old Centro's list to the new one and then
 * calls RecordReferenceChange; Centro pairs with Centro.Traspasos and Centro1 with
 * Centro.Traspasos1. The collection handler keeps each line's Traspaso reference pointing back
 * here. All fixups return early while IsDeserializing is true, and each setter ignores
 * reassignment of the reference it already holds.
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
    [KnownType(typeof(Traspasos_lineas))]
    public partial class Traspaso : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The setters of Fk_serie, Fk_centro_origen, Fk_centro_destino and Fk_transportista hand
        /// the old value to ChangeTracker.RecordOriginalValue before overwriting it; the other
        /// scalars only raise OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Numero is a plain long with no key check, so changing it does not go through
        /// CheckKeyChange.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public DateTime? Fecha_salida { get { return _fecha_salida; } set { if (_fecha_salida != value) { _fecha_salida = value; OnPropertyChanged("Fecha_salida"); } } }
        private DateTime? _fecha_salida;
        [DataMember]
        public DateTime? Fecha_llegada { get { return _fecha_llegada; } set { if (_fecha_llegada != value) { _fecha_llegada = value; OnPropertyChanged("Fecha_llegada"); } } }
        private DateTime? _fecha_llegada;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// FixupCentro and FixupCentro1 never write this int: setting a Centro navigation leaves it
        /// as it was, and setting it leaves the navigations as they were.
        /// </summary>
        [DataMember]
        public int Fk_centro_origen { get { return _fk_centro_origen; } set { if (_fk_centro_origen != value) { ChangeTracker.RecordOriginalValue("Fk_centro_origen", _fk_centro_origen); _fk_centro_origen = value; OnPropertyChanged("Fk_centro_origen"); } } }
        private int _fk_centro_origen;
        [DataMember]
        public int Fk_centro_destino { get { return _fk_centro_destino; } set { if (_fk_centro_destino != value) { ChangeTracker.RecordOriginalValue("Fk_centro_destino", _fk_centro_destino); _fk_centro_destino = value; OnPropertyChanged("Fk_centro_destino"); } } }
        private int _fk_centro_destino;
        /// <summary>
        /// Stored as a byte, 0 to 255, with no range or transition check here.
        /// </summary>
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        [DataMember]
        public DateTime? Fecha_interna_envio { get { return _fecha_interna_envio; } set { if (_fecha_interna_envio != value) { _fecha_interna_envio = value; OnPropertyChanged("Fecha_interna_envio"); } } }
        private DateTime? _fecha_interna_envio;
        [DataMember]
        public DateTime? Fecha_interna_recepcion { get { return _fecha_interna_recepcion; } set { if (_fecha_interna_recepcion != value) { _fecha_interna_recepcion = value; OnPropertyChanged("Fecha_interna_recepcion"); } } }
        private DateTime? _fecha_interna_recepcion;
        [DataMember]
        public string Usuario_envio { get { return _usuario_envio; } set { if (_usuario_envio != value) { _usuario_envio = value; OnPropertyChanged("Usuario_envio"); } } }
        private string _usuario_envio;
        [DataMember]
        public string Usuario_recepcion { get { return _usuario_recepcion; } set { if (_usuario_recepcion != value) { _usuario_recepcion = value; OnPropertyChanged("Usuario_recepcion"); } } }
        private string _usuario_recepcion;
        /// <summary>
        /// Peso_bruto and Peso_neto are set independently; nothing here relates one to the other.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        [DataMember]
        public DateTime? Fecha_presentacion_EMCS { get { return _fecha_presentacion_EMCS; } set { if (_fecha_presentacion_EMCS != value) { _fecha_presentacion_EMCS = value; OnPropertyChanged("Fecha_presentacion_EMCS"); } } }
        private DateTime? _fecha_presentacion_EMCS;
        [DataMember]
        public string Matricula1 { get { return _matricula1; } set { if (_matricula1 != value) { _matricula1 = value; OnPropertyChanged("Matricula1"); } } }
        private string _matricula1;
        [DataMember]
        public string Matricula2 { get { return _matricula2; } set { if (_matricula2 != value) { _matricula2 = value; OnPropertyChanged("Matricula2"); } } }
        private string _matricula2;
        [DataMember]
        public string Fk_transportista { get { return _fk_transportista; } set { if (_fk_transportista != value) { ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista); _fk_transportista = value; OnPropertyChanged("Fk_transportista"); } } }
        private string _fk_transportista;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps the navigation out of XmlSerializer output, while DataMember keeps it in
        /// data-contract serialization, where IsReference preserves shared and cyclic references
        /// such as line to Traspaso and back.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reference comparison: reassigning the same Centro object does nothing, with no
                // fixup and no notification.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is set before FixupCentro runs, so the fixup reads the new value
                    // through Centro and receives the old one only as previousValue.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// A second reference to Centro, independent of the first; it pairs with the Traspasos1
        /// list instead of Traspasos, and both references may hold the same Centro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro1
        {
            get { return _centro1; }
            set
            {
                if (!ReferenceEquals(_centro1, value))
                {
                    var previousValue = _centro1;
                    _centro1 = value;
                    FixupCentro1(previousValue);
                    OnNavigationPropertyChanged("Centro1");
                }
            }
        }
        private Centro _centro1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspasos_lineas> Traspasos_lineas
        {
            get
            {
                // On first read the empty collection is created, with FixupTraspasos_lineas
                // already attached.
                if (_traspasos_lineas == null)
                {
                    _traspasos_lineas = new TrackableCollection<Traspasos_lineas>();
                    _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                }
                return _traspasos_lineas;
            }
            // Replacing the whole collection goes through SetCollection with the same handler and
            // name.
            set { SetCollection(ref _traspasos_lineas, value, FixupTraspasos_lineas, "Traspasos_lineas"); }
        }
        private TrackableCollection<Traspasos_lineas> _traspasos_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Setting each reference to null runs its fixup, which takes this instance out of the
            // old Centro's Traspasos or Traspasos1 list; the collection is read through its
            // getter, so a field never read is created first.
            Centro = null;
            Centro1 = null;
            Traspasos_lineas.Clear();
        }

        private void FixupCentro(Centro previousValue)
        {
            // During deserialization both references are taken as received: no list is touched and
            // no change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so a previous Centro that no longer lists this instance
            // is left alone.
            if (previousValue != null && previousValue.Traspasos.Contains(this))
            {
                previousValue.Traspasos.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Traspasos.Add(this);
            }
            // Called after both lists are updated, with the old and new values; when previousValue
            // is null only the Add happens.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupCentro1(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Same steps as FixupCentro, but on Traspasos1.
            if (previousValue != null && previousValue.Traspasos1.Contains(this))
            {
                previousValue.Traspasos1.Remove(this);
            }
            if (Centro1 != null)
            {
                Centro1.Traspasos1.Add(this);
            }
            RecordReferenceChange("Centro1", previousValue, Centro1);
        }

        private void FixupTraspasos_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Each added line is pointed at this Traspaso; unless it already pointed here, its own
            // setter then runs FixupTraspaso, which sets its Fk_traspaso from this Id.
            if (e.NewItems != null)
            {
                foreach (Traspasos_lineas item in e.NewItems)
                {
                    item.Traspaso = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Traspasos_lineas item in e.OldItems)
                {
                    // A removed line is unlinked only if it still points here; a line already
                    // reassigned to another Traspaso keeps that link and its Fk_traspaso.
                    if (ReferenceEquals(item.Traspaso, this))
                    {
                        item.Traspaso = null;
                    }
                }
            }
            // Recorded after the back-references are adjusted, and never during deserialization
            // because of the early return.
            RecordCollectionChange("Traspasos_lineas", e);
        }

        #endregion
    }
}
