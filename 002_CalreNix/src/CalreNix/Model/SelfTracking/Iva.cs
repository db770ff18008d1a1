/*
 * Holds a self-tracking entity keyed by a short Codigo, carrying percentages, account strings and
 * external codes, and forms the one side of five one-to-many links to line collections. Each
 * collection is created on first read with its fixup handler attached, or replaced through
 * SetCollection with the same handler. The handler points added items' Iva at this instance,
 * clears Iva on removed items only if it still points here, and then records the collection
 * change. ClearNavigationProperties empties all five collections, which drives those handlers.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Contratos_compra_lineas))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Iva : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key, held as a short. A change passes through CheckKeyChange before the
        /// field is stored.
        /// </summary>
        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The percentage fields are nullable decimals compared with lifted !=. Going from null to
        /// 21 notifies; going from 21.0 to 21.00 does not, since decimal equality ignores scale.
        /// </summary>
        [DataMember]
        public decimal? Pc_iva { get { return _pc_iva; } set { if (_pc_iva != value) { _pc_iva = value; OnPropertyChanged("Pc_iva"); } } }
        private decimal? _pc_iva;
        [DataMember]
        public decimal? Pc_re { get { return _pc_re; } set { if (_pc_re != value) { _pc_re = value; OnPropertyChanged("Pc_re"); } } }
        private decimal? _pc_re;
        [DataMember]
        public decimal? Pc_irpf { get { return _pc_irpf; } set { if (_pc_irpf != value) { _pc_irpf = value; OnPropertyChanged("Pc_irpf"); } } }
        private decimal? _pc_irpf;
        [DataMember]
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }
        private byte? _aplicacion_irpf;
        [DataMember]
        public string Cuenta_iva { get { return _cuenta_iva; } set { if (_cuenta_iva != value) { _cuenta_iva = value; OnPropertyChanged("Cuenta_iva"); } } }
        private string _cuenta_iva;
        [DataMember]
        public string Cuenta_re { get { return _cuenta_re; } set { if (_cuenta_re != value) { _cuenta_re = value; OnPropertyChanged("Cuenta_re"); } } }
        private string _cuenta_re;
        [DataMember]
        public string Cuenta_irpf { get { return _cuenta_irpf; } set { if (_cuenta_irpf != value) { _cuenta_irpf = value; OnPropertyChanged("Cuenta_irpf"); } } }
        private string _cuenta_irpf;
        [DataMember]
        public decimal? Pc_deducible { get { return _pc_deducible; } set { if (_pc_deducible != value) { _pc_deducible = value; OnPropertyChanged("Pc_deducible"); } } }
        private decimal? _pc_deducible;
        [DataMember]
        public string Cuenta_no_deducible { get { return _cuenta_no_deducible; } set { if (_cuenta_no_deducible != value) { _cuenta_no_deducible = value; OnPropertyChanged("Cuenta_no_deducible"); } } }
        private string _cuenta_no_deducible;
        [DataMember]
        public byte? Clase_iva { get { return _clase_iva; } set { if (_clase_iva != value) { _clase_iva = value; OnPropertyChanged("Clase_iva"); } } }
        private byte? _clase_iva;
        [DataMember]
        public byte? Clase_retencion { get { return _clase_retencion; } set { if (_clase_retencion != value) { _clase_retencion = value; OnPropertyChanged("Clase_retencion"); } } }
        private byte? _clase_retencion;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        [DataMember]
        public byte? Subclase_iva { get { return _subclase_iva; } set { if (_subclase_iva != value) { _subclase_iva = value; OnPropertyChanged("Subclase_iva"); } } }
        private byte? _subclase_iva;
        [DataMember]
        public decimal? Valor_iva_contable { get { return _valor_iva_contable; } set { if (_valor_iva_contable != value) { _valor_iva_contable = value; OnPropertyChanged("Valor_iva_contable"); } } }
        private decimal? _valor_iva_contable;
        /// <summary>
        /// Fk_cc_contrapartida is the only scalar besides the key that does extra tracking. It
        /// records its original value with the ChangeTracker before being overwritten.
        /// </summary>
        [DataMember]
        public string Fk_cc_contrapartida { get { return _fk_cc_contrapartida; } set { if (_fk_cc_contrapartida != value) { ChangeTracker.RecordOriginalValue("Fk_cc_contrapartida", _fk_cc_contrapartida); _fk_cc_contrapartida = value; OnPropertyChanged("Fk_cc_contrapartida"); } } }
        private string _fk_cc_contrapartida;
        [DataMember]
        public string Mensaje { get { return _mensaje; } set { if (_mensaje != value) { _mensaje = value; OnPropertyChanged("Mensaje"); } } }
        private string _mensaje;
        /// <summary>
        /// Activo is a non-nullable bool, so a new instance starts as false rather than null.
        /// </summary>
        [DataMember]
        public bool Activo { get { return _activo; } set { if (_activo != value) { _activo = value; OnPropertyChanged("Activo"); } } }
        private bool _activo;
        [DataMember]
        public string Codigo_alralia { get { return _codigo_alralia; } set { if (_codigo_alralia != value) { _codigo_alralia = value; OnPropertyChanged("Codigo_alralia"); } } }
        private string _codigo_alralia;
        [DataMember]
        public string Codigo_impuesto_SAP { get { return _codigo_impuesto_SAP; } set { if (_codigo_impuesto_SAP != value) { _codigo_impuesto_SAP = value; OnPropertyChanged("Codigo_impuesto_SAP"); } } }
        private string _codigo_impuesto_SAP;
        [DataMember]
        public string Codigo_impuesto_SAP_no_UE { get { return _codigo_impuesto_SAP_no_UE; } set { if (_codigo_impuesto_SAP_no_UE != value) { _codigo_impuesto_SAP_no_UE = value; OnPropertyChanged("Codigo_impuesto_SAP_no_UE"); } } }
        private string _codigo_impuesto_SAP_no_UE;
        [DataMember]
        public string Codigo_irpf_odoo { get { return _codigo_irpf_odoo; } set { if (_codigo_irpf_odoo != value) { _codigo_irpf_odoo = value; OnPropertyChanged("Codigo_irpf_odoo"); } } }
        private string _codigo_irpf_odoo;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The collection is exposed as TrackableCollection and excluded from XML serialization
        /// while still being a data contract member.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                // The collection is created on first read, so the getter never returns null.
                // Callers and ClearNavigationProperties can use it directly.
                if (_alb_compra_lineas == null)
                {
                    _alb_compra_lineas = new TrackableCollection<Alb_compra_lineas>();
                    // The handler is attached before the collection is returned. Changes it
                    // reports through CollectionChanged therefore reach FixupAlb_compra_lineas
                    // from the first use.
                    _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                }
                return _alb_compra_lineas;
            }
            // Replacing the whole collection is handed to SetCollection, which receives the field
            // by ref, the same handler and the property name used for notification.
            set { SetCollection(ref _alb_compra_lineas, value, FixupAlb_compra_lineas, "Alb_compra_lineas"); }
        }
        private TrackableCollection<Alb_compra_lineas> _alb_compra_lineas;

        /// <summary>
        /// This uses the same lazy creation and replacement pattern as Alb_compra_lineas, with
        /// FixupContratos_compra_lineas as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas
        {
            get
            {
                if (_contratos_compra_lineas == null)
                {
                    _contratos_compra_lineas = new TrackableCollection<Contratos_compra_lineas>();
                    _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                }
                return _contratos_compra_lineas;
            }
            set { SetCollection(ref _contratos_compra_lineas, value, FixupContratos_compra_lineas, "Contratos_compra_lineas"); }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas;

        /// <summary>
        /// This uses the same pattern again, wired to FixupFac_compra_lineas, so each line
        /// collection has its own handler and its own recorded name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                if (_fac_compra_lineas == null)
                {
                    _fac_compra_lineas = new TrackableCollection<Fac_compra_lineas>();
                    _fac_compra_lineas.CollectionChanged += FixupFac_compra_lineas;
                }
                return _fac_compra_lineas;
            }
            set { SetCollection(ref _fac_compra_lineas, value, FixupFac_compra_lineas, "Fac_compra_lineas"); }
        }
        private TrackableCollection<Fac_compra_lineas> _fac_compra_lineas;

        /// <summary>
        /// This uses the same pattern with FixupLiquidaciones_lineas as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                if (_liquidaciones_lineas == null)
                {
                    _liquidaciones_lineas = new TrackableCollection<Liquidaciones_lineas>();
                    _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                }
                return _liquidaciones_lineas;
            }
            set { SetCollection(ref _liquidaciones_lineas, value, FixupLiquidaciones_lineas, "Liquidaciones_lineas"); }
        }
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;

        /// <summary>
        /// The property and its element type share the name cartera_vencimientos. The foreach in
        /// Fixupcartera_vencimientos still names the type, because a type is expected there.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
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
        /// Each collection is reached through its getter, so any collection not yet created is
        /// created and hooked up before Clear is called on it.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Alb_compra_lineas.Clear();
            Contratos_compra_lineas.Clear();
            Fac_compra_lineas.Clear();
            Liquidaciones_lineas.Clear();
            cartera_vencimientos.Clear();
        }

        private void FixupAlb_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the handler returns before touching any item. Lines keep
            // whatever Iva they already have and nothing is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are null for changes that carry no such items, hence the two
            // checks. A Replace carries both and runs both loops, the new item first.
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    // Each added line is pointed at this instance through its Iva property, so the
                    // line's side of the link follows the collection.
                    item.Iva = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    // Only a line that still points here is cleared. If it was already assigned to
                    // another Iva, that newer link is left in place.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                }
            }
            // The collection change is recorded last, after the lines' references have been
            // adjusted, and it is passed the full event arguments.
            RecordCollectionChange("Alb_compra_lineas", e);
        }

        private void FixupContratos_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // As in FixupAlb_compra_lineas, added items are handled before removed ones, so a
            // Replace first links the incoming line and then unlinks the outgoing one.
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    item.Iva = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    // The reference check protects a contract line already moved to another Iva
                    // from being reset to null here.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                }
            }
            // The change is recorded under the name Contratos_compra_lineas, matching the property
            // so the tracker can tell the five collections apart.
            RecordCollectionChange("Contratos_compra_lineas", e);
        }

        private void FixupFac_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    // Adding an invoice line here sets its Iva to this instance, whatever Iva it
                    // pointed to before.
                    item.Iva = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Iva, this))
                    {
                        // Only the link to this instance is dropped; a removed line pointing
                        // elsewhere keeps its reference.
                        item.Iva = null;
                    }
                }
            }
            // The change is recorded under Fac_compra_lineas after both loops have run.
            RecordCollectionChange("Fac_compra_lineas", e);
        }

        private void FixupLiquidaciones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    // Each liquidation line added to the collection is pointed back at this
                    // instance.
                    item.Iva = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    // The ReferenceEquals test leaves the Iva of a liquidation line moved
                    // elsewhere untouched.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones_lineas", e);
        }

        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    // Added cartera_vencimientos items get their Iva set to this instance, in the
                    // same way as the other four collections.
                    item.Iva = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // A removed item is cleared only while its Iva is still this instance.
                    if (ReferenceEquals(item.Iva, this))
                    {
                        item.Iva = null;
                    }
                }
            }
            // The recorded name is lowercase, like the property, and must match it exactly.
            RecordCollectionChange("cartera_vencimientos", e);
        }

        #endregion
    }
}
