/*
 * A data-contract entity with a Guid key that links one record to a Centro, an Empresa, an Activo,
 * an Asientos_cabecera, three separate Asientos_cuentas_contables, a Tipos_mov_inmovilizado and a
 * collection of Movs_inmovilizado_repartos. Each single reference has a setter that stores it,
 * runs a matching fixup with the previous value, then raises OnNavigationPropertyChanged. Each
 * fixup moves this entity from the old target's inverse collection to the new one's and copies the
 * target's code into its Fk_ property, or sets that property to null when the reference is
 * cleared. The repartos collection works the other way: its change handler sets or clears each
 * item's Movs_inmovilizado. Every Fk_ setter passes the old value to
 * ChangeTracker.RecordOriginalValue.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Asientos_cabecera))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Movs_inmovilizado_repartos))]
    [KnownType(typeof(Tipos_mov_inmovilizado))]
    public partial class Movs_inmovilizado : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key setter calls CheckKeyChange while _id still holds the old value; no other
        /// property here does.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_empresa and Fk_centro are int? here, unlike Fk_centro in Movimiento and
        /// Movimientos_temporales, so their fixups can reset them to null when the reference is
        /// removed.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Fk_tipo_mov { get { return _fk_tipo_mov; } set { if (_fk_tipo_mov != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov", _fk_tipo_mov); _fk_tipo_mov = value; OnPropertyChanged("Fk_tipo_mov"); } } }
        private string _fk_tipo_mov;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public string Fk_activo { get { return _fk_activo; } set { if (_fk_activo != value) { ChangeTracker.RecordOriginalValue("Fk_activo", _fk_activo); _fk_activo = value; OnPropertyChanged("Fk_activo"); } } }
        private string _fk_activo;
        /// <summary>
        /// The three Fk_cc_ keys each belong to a separate reference of the same type. Fk_cc_activo
        /// goes with Asientos_cuentas_contables, Fk_cc_amort_acumulada with
        /// Asientos_cuentas_contables1, and Fk_cc_dotacion_amort with Asientos_cuentas_contables2.
        /// The suffix of each reference decides which key and which inverse collection its fixup
        /// uses.
        /// </summary>
        [DataMember]
        public string Fk_cc_activo { get { return _fk_cc_activo; } set { if (_fk_cc_activo != value) { ChangeTracker.RecordOriginalValue("Fk_cc_activo", _fk_cc_activo); _fk_cc_activo = value; OnPropertyChanged("Fk_cc_activo"); } } }
        private string _fk_cc_activo;
        [DataMember]
        public string Fk_cc_amort_acumulada { get { return _fk_cc_amort_acumulada; } set { if (_fk_cc_amort_acumulada != value) { ChangeTracker.RecordOriginalValue("Fk_cc_amort_acumulada", _fk_cc_amort_acumulada); _fk_cc_amort_acumulada = value; OnPropertyChanged("Fk_cc_amort_acumulada"); } } }
        private string _fk_cc_amort_acumulada;
        [DataMember]
        public string Fk_cc_dotacion_amort { get { return _fk_cc_dotacion_amort; } set { if (_fk_cc_dotacion_amort != value) { ChangeTracker.RecordOriginalValue("Fk_cc_dotacion_amort", _fk_cc_dotacion_amort); _fk_cc_dotacion_amort = value; OnPropertyChanged("Fk_cc_dotacion_amort"); } } }
        private string _fk_cc_dotacion_amort;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public string E_S { get { return _e_S; } set { if (_e_S != value) { _e_S = value; OnPropertyChanged("E_S"); } } }
        private string _e_S;
        [DataMember]
        public int? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private int? _linea;
        /// <summary>
        /// Base_amortizacion and Pc_amortizacion are stored values. No code in this class derives
        /// either one from the other or from Importe.
        /// </summary>
        [DataMember]
        public decimal? Base_amortizacion { get { return _base_amortizacion; } set { if (_base_amortizacion != value) { _base_amortizacion = value; OnPropertyChanged("Base_amortizacion"); } } }
        private decimal? _base_amortizacion;
        [DataMember]
        public decimal? Pc_amortizacion { get { return _pc_amortizacion; } set { if (_pc_amortizacion != value) { _pc_amortizacion = value; OnPropertyChanged("Pc_amortizacion"); } } }
        private decimal? _pc_amortizacion;
        [DataMember]
        public DateTime? Fecha_contabilizacion { get { return _fecha_contabilizacion; } set { if (_fecha_contabilizacion != value) { _fecha_contabilizacion = value; OnPropertyChanged("Fecha_contabilizacion"); } } }
        private DateTime? _fecha_contabilizacion;
        [DataMember]
        public string Usuario_contabilizacion { get { return _usuario_contabilizacion; } set { if (_usuario_contabilizacion != value) { _usuario_contabilizacion = value; OnPropertyChanged("Usuario_contabilizacion"); } } }
        private string _usuario_contabilizacion;
        /// <summary>
        /// Fk_asiento_contabilizacion is set by FixupAsientos_cabecera from the header's id. It
        /// follows Asientos_cabecera, not any of the Asientos_cuentas_contables references.
        /// </summary>
        [DataMember]
        public Guid? Fk_asiento_contabilizacion { get { return _fk_asiento_contabilizacion; } set { if (_fk_asiento_contabilizacion != value) { ChangeTracker.RecordOriginalValue("Fk_asiento_contabilizacion", _fk_asiento_contabilizacion); _fk_asiento_contabilizacion = value; OnPropertyChanged("Fk_asiento_contabilizacion"); } } }
        private Guid? _fk_asiento_contabilizacion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The ReferenceEquals guard makes reassigning the same Centro a no-op. It also
                // ends the round trip if the Centro side assigns this property back after
                // FixupCentro adds to its list.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is stored before the fixup so FixupCentro reads the new value
                    // through the property and the old one from its argument.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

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
        public Activo Activo
        {
            get { return _activo; }
            set
            {
                if (!ReferenceEquals(_activo, value))
                {
                    var previousValue = _activo;
                    _activo = value;
                    FixupActivo(previousValue);
                    OnNavigationPropertyChanged("Activo");
                }
            }
        }
        private Activo _activo;

        [DataMember]
        [XmlIgnore]
        public Asientos_cabecera Asientos_cabecera
        {
            get { return _asientos_cabecera; }
            set
            {
                if (!ReferenceEquals(_asientos_cabecera, value))
                {
                    var previousValue = _asientos_cabecera;
                    _asientos_cabecera = value;
                    FixupAsientos_cabecera(previousValue);
                    OnNavigationPropertyChanged("Asientos_cabecera");
                }
            }
        }
        private Asientos_cabecera _asientos_cabecera;

        /// <summary>
        /// Asientos_cuentas_contables pairs with Fk_cc_activo and with the target's
        /// Movs_inmovilizado collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        /// <summary>
        /// Asientos_cuentas_contables1 has the same target type as Asientos_cuentas_contables but
        /// is a separate link. It pairs with Fk_cc_amort_acumulada and the target's
        /// Movs_inmovilizado1 collection, so one account object may hold this entity in more than
        /// one list.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get { return _asientos_cuentas_contables1; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    FixupAsientos_cuentas_contables1(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables1;

        /// <summary>
        /// Asientos_cuentas_contables2 pairs with Fk_cc_dotacion_amort and the target's
        /// Movs_inmovilizado2 collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables2
        {
            get { return _asientos_cuentas_contables2; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables2, value))
                {
                    var previousValue = _asientos_cuentas_contables2;
                    _asientos_cuentas_contables2 = value;
                    FixupAsientos_cuentas_contables2(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables2");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables2;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado_repartos> Movs_inmovilizado_repartos
        {
            get
            {
                // The collection is created on first read with FixupMovs_inmovilizado_repartos
                // attached. An untouched collection therefore still gets allocated when
                // ClearNavigationProperties calls Clear.
                if (_movs_inmovilizado_repartos == null)
                {
                    _movs_inmovilizado_repartos = new TrackableCollection<Movs_inmovilizado_repartos>();
                    _movs_inmovilizado_repartos.CollectionChanged += FixupMovs_inmovilizado_repartos;
                }
                return _movs_inmovilizado_repartos;
            }
            // The setter hands SetCollection the field, the new value, the same handler the getter
            // attaches and the name "Movs_inmovilizado_repartos".
            set { SetCollection(ref _movs_inmovilizado_repartos, value, FixupMovs_inmovilizado_repartos, "Movs_inmovilizado_repartos"); }
        }
        private TrackableCollection<Movs_inmovilizado_repartos> _movs_inmovilizado_repartos;

        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado
        {
            get { return _tipos_mov_inmovilizado; }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado, value))
                {
                    var previousValue = _tipos_mov_inmovilizado;
                    _tipos_mov_inmovilizado = value;
                    FixupTipos_mov_inmovilizado(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado");
                }
            }
        }
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Every reference goes through its setter. Unless IsDeserializing is true, each old target
        /// therefore loses this entity from its inverse collection and each Fk_ property becomes
        /// null. All the Fk_ properties here are nullable and every fixup has an else branch, so no
        /// key keeps an old number.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
            Activo = null;
            Asientos_cabecera = null;
            Asientos_cuentas_contables = null;
            Asientos_cuentas_contables1 = null;
            Asientos_cuentas_contables2 = null;
            Movs_inmovilizado_repartos.Clear();
            Tipos_mov_inmovilizado = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // While deserializing, collections, key and change record are left as read.
            if (IsDeserializing)
            {
                return;
            }
            // Remove runs only when the old Centro still lists this entity.
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Movs_inmovilizado.Add(this);
                // As an example, moving from a Centro with Codigo 2 to one with Codigo 5 removes
                // this entity from the first Movs_inmovilizado list and adds it to the second. It
                // also changes Fk_centro from 2 to 5, with 2 passed to RecordOriginalValue.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                // Unlike FixupCentro in Movimiento, clearing Centro here also clears the key.
                Fk_centro = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Movs_inmovilizado.Add(this);
                // The Empresa's Codigo is copied into the nullable Fk_empresa.
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        private void FixupActivo(Activo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
            if (Activo != null)
            {
                Activo.Movs_inmovilizado.Add(this);
                // The Activo's Codigo is copied into Fk_activo, a string key that the else branch
                // sets to null.
                Fk_activo = Activo.Codigo;
            }
            else
            {
                Fk_activo = null;
            }
            RecordReferenceChange("Activo", previousValue, Activo);
        }

        private void FixupAsientos_cabecera(Asientos_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
            if (Asientos_cabecera != null)
            {
                Asientos_cabecera.Movs_inmovilizado.Add(this);
                // The header's lowercase id becomes Fk_asiento_contabilizacion.
                Fk_asiento_contabilizacion = Asientos_cabecera.id;
            }
            else
            {
                Fk_asiento_contabilizacion = null;
            }
            RecordReferenceChange("Asientos_cabecera", previousValue, Asientos_cabecera);
        }

        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Movs_inmovilizado.Add(this);
                // The account's Codigo goes to Fk_cc_activo, the key tied to this first account
                // reference.
                Fk_cc_activo = Asientos_cuentas_contables.Codigo;
            }
            else
            {
                Fk_cc_activo = null;
            }
            RecordReferenceChange("Asientos_cuentas_contables", previousValue, Asientos_cuentas_contables);
        }

        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // This fixup works on Movs_inmovilizado1, not Movs_inmovilizado. The same account can
            // therefore be assigned to both Asientos_cuentas_contables and
            // Asientos_cuentas_contables1 without a removal from one list affecting the other.
            if (previousValue != null && previousValue.Movs_inmovilizado1.Contains(this))
            {
                previousValue.Movs_inmovilizado1.Remove(this);
            }
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Movs_inmovilizado1.Add(this);
                Fk_cc_amort_acumulada = Asientos_cuentas_contables1.Codigo;
            }
            else
            {
                Fk_cc_amort_acumulada = null;
            }
            RecordReferenceChange("Asientos_cuentas_contables1", previousValue, Asientos_cuentas_contables1);
        }

        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // This fixup uses Movs_inmovilizado2 and Fk_cc_dotacion_amort, matching
            // Asientos_cuentas_contables2.
            if (previousValue != null && previousValue.Movs_inmovilizado2.Contains(this))
            {
                previousValue.Movs_inmovilizado2.Remove(this);
            }
            if (Asientos_cuentas_contables2 != null)
            {
                Asientos_cuentas_contables2.Movs_inmovilizado2.Add(this);
                Fk_cc_dotacion_amort = Asientos_cuentas_contables2.Codigo;
            }
            else
            {
                Fk_cc_dotacion_amort = null;
            }
            RecordReferenceChange("Asientos_cuentas_contables2", previousValue, Asientos_cuentas_contables2);
        }

        private void FixupMovs_inmovilizado_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items added or removed during deserialization keep the references they were read
            // with.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado_repartos item in e.NewItems)
                {
                    // Each added item's back reference is pointed at this entity.
                    item.Movs_inmovilizado = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado_repartos item in e.OldItems)
                {
                    // A removed item is cleared only if it still points here, so an item already
                    // assigned to another Movs_inmovilizado keeps that link.
                    if (ReferenceEquals(item.Movs_inmovilizado, this))
                    {
                        item.Movs_inmovilizado = null;
                    }
                }
            }
            // The change is recorded after the back references have been updated.
            RecordCollectionChange("Movs_inmovilizado_repartos", e);
        }

        private void FixupTipos_mov_inmovilizado(Tipos_mov_inmovilizado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Remove runs only when the old tipo still lists this entity.
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
            if (Tipos_mov_inmovilizado != null)
            {
                Tipos_mov_inmovilizado.Movs_inmovilizado.Add(this);
                // The tipo's Codigo is copied into the string key Fk_tipo_mov.
                Fk_tipo_mov = Tipos_mov_inmovilizado.Codigo;
            }
            else
            {
                Fk_tipo_mov = null;
            }
            // As in the other fixups, the reference change is recorded last, after the collections
            // and key have moved.
            RecordReferenceChange("Tipos_mov_inmovilizado", previousValue, Tipos_mov_inmovilizado);
        }

        #endregion
    }
}
