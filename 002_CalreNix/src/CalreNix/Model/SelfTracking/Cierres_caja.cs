/*
 * Holds a record of many dates and nullable amounts, together with one Centro reference and a
 * collection of Facturas_simpl_cabecera, and keeps both relationships consistent from this side.
 * Assigning Centro calls FixupCentro, which moves this record between the old and new Centro's
 * Cierres_caja collections and copies Centro.Codigo into Fk_centro. Adding or removing headers in
 * the collection sets or clears each header's Cierres_caja. Both fixups are skipped while
 * IsDeserializing is set, and both end by recording the change. Setters ignore equal values, the
 * Id key passes through CheckKeyChange, and each foreign key's original value is recorded.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    public partial class Cierres_caja : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs while the old Guid is still stored, and an identical Guid is
        /// ignored.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Usuario_inicia { get { return _usuario_inicia; } set { if (_usuario_inicia != value) { _usuario_inicia = value; OnPropertyChanged("Usuario_inicia"); } } }
        private string _usuario_inicia;
        [DataMember]
        public string Usuario_cierra { get { return _usuario_cierra; } set { if (_usuario_cierra != value) { _usuario_cierra = value; OnPropertyChanged("Usuario_cierra"); } } }
        private string _usuario_cierra;
        /// <summary>
        /// Fecha_apertura_caja is not nullable, so a new instance holds DateTime.MinValue until
        /// set. Equality compares ticks and ignores Kind.
        /// </summary>
        [DataMember]
        public DateTime Fecha_apertura_caja { get { return _fecha_apertura_caja; } set { if (_fecha_apertura_caja != value) { _fecha_apertura_caja = value; OnPropertyChanged("Fecha_apertura_caja"); } } }
        private DateTime _fecha_apertura_caja;
        /// <summary>
        /// Fecha_cierre_caja is nullable, and clearing it back to null counts as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cierre_caja { get { return _fecha_cierre_caja; } set { if (_fecha_cierre_caja != value) { _fecha_cierre_caja = value; OnPropertyChanged("Fecha_cierre_caja"); } } }
        private DateTime? _fecha_cierre_caja;
        /// <summary>
        /// The amounts are stored exactly as assigned. No setter here derives Importe_final_caja,
        /// Importe_total_cierre or Importe_diferencia_esperado_efectivo from the others, so these
        /// totals change only when assigned.
        /// </summary>
        [DataMember]
        public decimal? Importe_inicial { get { return _importe_inicial; } set { if (_importe_inicial != value) { _importe_inicial = value; OnPropertyChanged("Importe_inicial"); } } }
        private decimal? _importe_inicial;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        /// <summary>
        /// Terminal is a short and the setter accepts any value from -32768 to 32767.
        /// </summary>
        [DataMember]
        public short Terminal { get { return _terminal; } set { if (_terminal != value) { _terminal = value; OnPropertyChanged("Terminal"); } } }
        private short _terminal;
        [DataMember]
        public decimal? Importe_cierre_entradas { get { return _importe_cierre_entradas; } set { if (_importe_cierre_entradas != value) { _importe_cierre_entradas = value; OnPropertyChanged("Importe_cierre_entradas"); } } }
        private decimal? _importe_cierre_entradas;
        [DataMember]
        public decimal? Importe_cierre_salidas { get { return _importe_cierre_salidas; } set { if (_importe_cierre_salidas != value) { _importe_cierre_salidas = value; OnPropertyChanged("Importe_cierre_salidas"); } } }
        private decimal? _importe_cierre_salidas;
        [DataMember]
        public decimal? Importe_final_caja { get { return _importe_final_caja; } set { if (_importe_final_caja != value) { _importe_final_caja = value; OnPropertyChanged("Importe_final_caja"); } } }
        private decimal? _importe_final_caja;
        [DataMember]
        public decimal? Importe_total_efectivo { get { return _importe_total_efectivo; } set { if (_importe_total_efectivo != value) { _importe_total_efectivo = value; OnPropertyChanged("Importe_total_efectivo"); } } }
        private decimal? _importe_total_efectivo;
        [DataMember]
        public decimal? Importe_diferencia_esperado_efectivo { get { return _importe_diferencia_esperado_efectivo; } set { if (_importe_diferencia_esperado_efectivo != value) { _importe_diferencia_esperado_efectivo = value; OnPropertyChanged("Importe_diferencia_esperado_efectivo"); } } }
        private decimal? _importe_diferencia_esperado_efectivo;
        /// <summary>
        /// Modificado_importe_inicial is not set when Importe_inicial changes; it moves only when
        /// assigned itself.
        /// </summary>
        [DataMember]
        public bool? Modificado_importe_inicial { get { return _modificado_importe_inicial; } set { if (_modificado_importe_inicial != value) { _modificado_importe_inicial = value; OnPropertyChanged("Modificado_importe_inicial"); } } }
        private bool? _modificado_importe_inicial;
        [DataMember]
        public string Usuario_modifica { get { return _usuario_modifica; } set { if (_usuario_modifica != value) { _usuario_modifica = value; OnPropertyChanged("Usuario_modifica"); } } }
        private string _usuario_modifica;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        /// <summary>
        /// FixupCentro normally writes this key from Centro.Codigo. Set directly, it records its
        /// original value without changing the Centro reference in this setter.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public DateTime? Fecha_hora_contabilizacion { get { return _fecha_hora_contabilizacion; } set { if (_fecha_hora_contabilizacion != value) { _fecha_hora_contabilizacion = value; OnPropertyChanged("Fecha_hora_contabilizacion"); } } }
        private DateTime? _fecha_hora_contabilizacion;
        [DataMember]
        public string Usuario_Contabilizacion { get { return _usuario_Contabilizacion; } set { if (_usuario_Contabilizacion != value) { _usuario_Contabilizacion = value; OnPropertyChanged("Usuario_Contabilizacion"); } } }
        private string _usuario_Contabilizacion;
        /// <summary>
        /// Fk_asiento_contabilizacion is a nullable Guid whose previous value is recorded before
        /// replacement. It changes no related object here.
        /// </summary>
        [DataMember]
        public Guid? Fk_asiento_contabilizacion { get { return _fk_asiento_contabilizacion; } set { if (_fk_asiento_contabilizacion != value) { ChangeTracker.RecordOriginalValue("Fk_asiento_contabilizacion", _fk_asiento_contabilizacion); _fk_asiento_contabilizacion = value; OnPropertyChanged("Fk_asiento_contabilizacion"); } } }
        private Guid? _fk_asiento_contabilizacion;
        [DataMember]
        public string Num_cierre_externo { get { return _num_cierre_externo; } set { if (_num_cierre_externo != value) { _num_cierre_externo = value; OnPropertyChanged("Num_cierre_externo"); } } }
        private string _num_cierre_externo;
        [DataMember]
        public string Numero_remesa_externa { get { return _numero_remesa_externa; } set { if (_numero_remesa_externa != value) { _numero_remesa_externa = value; OnPropertyChanged("Numero_remesa_externa"); } } }
        private string _numero_remesa_externa;
        [DataMember]
        public decimal? Importe_declarado { get { return _importe_declarado; } set { if (_importe_declarado != value) { _importe_declarado = value; OnPropertyChanged("Importe_declarado"); } } }
        private decimal? _importe_declarado;
        [DataMember]
        public decimal? Importe_total_no_efectivo { get { return _importe_total_no_efectivo; } set { if (_importe_total_no_efectivo != value) { _importe_total_no_efectivo = value; OnPropertyChanged("Importe_total_no_efectivo"); } } }
        private decimal? _importe_total_no_efectivo;
        [DataMember]
        public decimal? Importe_total_cierre { get { return _importe_total_cierre; } set { if (_importe_total_cierre != value) { _importe_total_cierre = value; OnPropertyChanged("Importe_total_cierre"); } } }
        private decimal? _importe_total_cierre;
        [DataMember]
        public decimal? Importe_efectivo_sin_saldo_inicial { get { return _importe_efectivo_sin_saldo_inicial; } set { if (_importe_efectivo_sin_saldo_inicial != value) { _importe_efectivo_sin_saldo_inicial = value; OnPropertyChanged("Importe_efectivo_sin_saldo_inicial"); } } }
        private decimal? _importe_efectivo_sin_saldo_inicial;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore leaves Centro out of XmlSerializer output. As a DataMember, it is still
        /// carried by the data contract serializer, which can read it because the contract names
        /// Centro as a known type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Comparing by reference makes re-assigning the same Centro a no-op, which stops
                // recursion if the Centro side sets this property back.
                if (!ReferenceEquals(_centro, value))
                {
                    // The previous Centro is kept so the fixup can take this record out of that
                    // Centro's Cierres_caja.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// The collection is created on first read with FixupFacturas_simpl_cabecera already
        /// attached, so every later add or remove goes through that handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                if (_facturas_simpl_cabecera == null)
                {
                    _facturas_simpl_cabecera = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                }
                return _facturas_simpl_cabecera;
            }
            // SetCollection is given the same handler as the getter attaches, so a replacement
            // collection is paired with the same fixup.
            set { SetCollection(ref _facturas_simpl_cabecera, value, FixupFacturas_simpl_cabecera, "Facturas_simpl_cabecera"); }
        }
        private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Centro is cleared first, through its setter and fixup. The collection is then read,
        /// which creates it if needed, and cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Facturas_simpl_cabecera.Clear();
        }

        private void FixupCentro(Centro previousValue)
        {
            // Returning early keeps Fk_centro and the Centro's collection as read and records
            // nothing.
            if (IsDeserializing)
            {
                return;
            }
            // Removal happens only when the previous Centro actually lists this record.
            if (previousValue != null && previousValue.Cierres_caja.Contains(this))
            {
                previousValue.Cierres_caja.Remove(this);
            }
            if (Centro != null)
            {
                // For example, moving from Centro A with Codigo 5 to no Centro removes this record
                // from A.Cierres_caja and sets Fk_centro from 5 to null. Assigning Centro B with
                // Codigo 7 instead adds the record to B.Cierres_caja and sets Fk_centro to 7.
                Centro.Cierres_caja.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // The reference change is recorded last, once the key and collections agree.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupFacturas_simpl_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, headers keep their Cierres_caja as read and no change is
            // recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    // An added header is pointed at this record even if it was linked to another
                    // one.
                    item.Cierres_caja = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // Only a header still pointing here is cleared, so a header already added to
                    // another record keeps its new link.
                    if (ReferenceEquals(item.Cierres_caja, this))
                    {
                        item.Cierres_caja = null;
                    }
                }
            }
            // The change is recorded with the member name after every header's back-reference has
            // been updated.
            RecordCollectionChange("Facturas_simpl_cabecera", e);
        }

        #endregion
    }
}
