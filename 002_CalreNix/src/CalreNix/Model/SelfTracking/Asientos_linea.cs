/*
 * Asientos_linea holds one line's amounts, account codes, document, currency and date fields, plus
 * one child collection, as a change-notifying entity that DataContract can serialize, on
 * SelfTrackingEntityBase. Setters skip unchanged values. The id goes through CheckKeyChange, and
 * each fk_ value goes to ChangeTracker.RecordOriginalValue before being overwritten. The
 * cartera_vencimientos collection is created on first read. Outside deserialization, its handler
 * points an added item's Asientos_linea at this line, clears it on removal, then reports the
 * change through RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Asientos_linea : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// id is the key, passed to CheckKeyChange before the new Guid is stored.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// decimal comparison ignores scale: assigning 10.50m over 10.5m counts as equal, so no
        /// notification fires and the old value stays.
        /// </summary>
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
        /// <summary>
        /// fk_asientos_cabecera is a non-nullable Guid, so it always holds some value. As with
        /// every fk_ property in this class, its old value is recorded before the overwrite.
        /// </summary>
        [DataMember]
        public Guid fk_asientos_cabecera { get { return _fk_asientos_cabecera; } set { if (_fk_asientos_cabecera != value) { ChangeTracker.RecordOriginalValue("fk_asientos_cabecera", _fk_asientos_cabecera); _fk_asientos_cabecera = value; OnPropertyChanged("fk_asientos_cabecera"); } } }
        private Guid _fk_asientos_cabecera;
        /// <summary>
        /// Account codes are strings compared by content. Null to null does nothing, while null to
        /// a code, or a code back to null, records the original value and notifies.
        /// </summary>
        [DataMember]
        public string fk_cuenta_debe { get { return _fk_cuenta_debe; } set { if (_fk_cuenta_debe != value) { ChangeTracker.RecordOriginalValue("fk_cuenta_debe", _fk_cuenta_debe); _fk_cuenta_debe = value; OnPropertyChanged("fk_cuenta_debe"); } } }
        private string _fk_cuenta_debe;
        [DataMember]
        public string fk_cuenta_haber { get { return _fk_cuenta_haber; } set { if (_fk_cuenta_haber != value) { ChangeTracker.RecordOriginalValue("fk_cuenta_haber", _fk_cuenta_haber); _fk_cuenta_haber = value; OnPropertyChanged("fk_cuenta_haber"); } } }
        private string _fk_cuenta_haber;
        /// <summary>
        /// concepto, serie and the other non-fk_ values record no original value; only the fk_
        /// values do.
        /// </summary>
        [DataMember]
        public string concepto { get { return _concepto; } set { if (_concepto != value) { _concepto = value; OnPropertyChanged("concepto"); } } }
        private string _concepto;
        [DataMember]
        public string serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("serie"); } } }
        private string _serie;
        [DataMember]
        public long? num_documento { get { return _num_documento; } set { if (_num_documento != value) { _num_documento = value; OnPropertyChanged("num_documento"); } } }
        private long? _num_documento;
        [DataMember]
        public short? fk_divisa { get { return _fk_divisa; } set { if (_fk_divisa != value) { ChangeTracker.RecordOriginalValue("fk_divisa", _fk_divisa); _fk_divisa = value; OnPropertyChanged("fk_divisa"); } } }
        private short? _fk_divisa;
        /// <summary>
        /// cambio and importe_origen are independent nullable decimals; nothing in this class
        /// computes one from importe or from the other.
        /// </summary>
        [DataMember]
        public decimal? cambio { get { return _cambio; } set { if (_cambio != value) { _cambio = value; OnPropertyChanged("cambio"); } } }
        private decimal? _cambio;
        [DataMember]
        public bool? efectivo { get { return _efectivo; } set { if (_efectivo != value) { _efectivo = value; OnPropertyChanged("efectivo"); } } }
        private bool? _efectivo;
        /// <summary>
        /// DateTime equality uses ticks only, so a date that differs only in Kind is treated as
        /// unchanged and is not stored.
        /// </summary>
        [DataMember]
        public DateTime? fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public decimal? importe_origen { get { return _importe_origen; } set { if (_importe_origen != value) { _importe_origen = value; OnPropertyChanged("importe_origen"); } } }
        private decimal? _importe_origen;
        /// <summary>
        /// Two nullable long link values, each recorded separately before it is overwritten;
        /// clearing one to null is a tracked change.
        /// </summary>
        [DataMember]
        public long? fk_asiento_contra_auto { get { return _fk_asiento_contra_auto; } set { if (_fk_asiento_contra_auto != value) { ChangeTracker.RecordOriginalValue("fk_asiento_contra_auto", _fk_asiento_contra_auto); _fk_asiento_contra_auto = value; OnPropertyChanged("fk_asiento_contra_auto"); } } }
        private long? _fk_asiento_contra_auto;
        [DataMember]
        public long? fk_asiento_contra_manual { get { return _fk_asiento_contra_manual; } set { if (_fk_asiento_contra_manual != value) { ChangeTracker.RecordOriginalValue("fk_asiento_contra_manual", _fk_asiento_contra_manual); _fk_asiento_contra_manual = value; OnPropertyChanged("fk_asiento_contra_manual"); } } }
        private long? _fk_asiento_contra_manual;
        [DataMember]
        public short? id_punteo { get { return _id_punteo; } set { if (_id_punteo != value) { _id_punteo = value; OnPropertyChanged("id_punteo"); } } }
        private short? _id_punteo;
        /// <summary>
        /// Saldo and Num_linea are non-nullable and stored as given; this class derives no balance
        /// or numbering.
        /// </summary>
        [DataMember]
        public decimal Saldo { get { return _saldo; } set { if (_saldo != value) { _saldo = value; OnPropertyChanged("Saldo"); } } }
        private decimal _saldo;
        [DataMember]
        public long Num_linea { get { return _num_linea; } set { if (_num_linea != value) { _num_linea = value; OnPropertyChanged("Num_linea"); } } }
        private long _num_linea;
        [DataMember]
        public short? fk_tipo_documentacion { get { return _fk_tipo_documentacion; } set { if (_fk_tipo_documentacion != value) { ChangeTracker.RecordOriginalValue("fk_tipo_documentacion", _fk_tipo_documentacion); _fk_tipo_documentacion = value; OnPropertyChanged("fk_tipo_documentacion"); } } }
        private short? _fk_tipo_documentacion;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public bool? regularizacion { get { return _regularizacion; } set { if (_regularizacion != value) { _regularizacion = value; OnPropertyChanged("regularizacion"); } } }
        private bool? _regularizacion;
        [DataMember]
        public decimal? importe_regularizacion { get { return _importe_regularizacion; } set { if (_importe_regularizacion != value) { _importe_regularizacion = value; OnPropertyChanged("importe_regularizacion"); } } }
        private decimal? _importe_regularizacion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Holds children whose Asientos_linea points at this line. DataContract serializes the
        /// collection; XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                // The first read creates the collection and attaches Fixupcartera_vencimientos, so
                // callers never see null.
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set { SetCollection(ref _cartera_vencimientos, value, Fixupcartera_vencimientos, "cartera_vencimientos"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Goes through the getter, so even a collection never touched before is created before
        /// Clear runs.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            cartera_vencimientos.Clear();
        }

        /// <summary>
        /// Example: adding c sets c.Asientos_linea to this line. Removing c clears c.Asientos_linea
        /// only if it still points here, so a c already moved to another line keeps that line.
        /// </summary>
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // No back-reference is set and no change is recorded while IsDeserializing is true.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Asientos_linea = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_linea, this))
                    {
                        item.Asientos_linea = null;
                    }
                }
            }
            // The recorded name matches both the property and the name given to SetCollection.
            RecordCollectionChange("cartera_vencimientos", e);
        }

        #endregion
    }
}
