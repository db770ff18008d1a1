/*
 * Holds one simplified sales-invoice series as a serializable entity whose setters raise change
 * notifications and keep both ends of each relationship in step. Scalar setters compare against
 * the stored field first, so assigning the current value raises nothing. Assigning Empresa runs
 * FixupEmpresa, which moves this instance from the old Empresa's Series_facturas_venta_simpl
 * collection to the new one and copies Empresa.Codigo into Fk_empresa_habitual. Changes to the two
 * Persona collections run FixupPersonas and FixupPersonas1, which point each member back at this
 * series through two different Persona properties. Every fixup returns early while IsDeserializing
 * is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Persona))]
    public partial class Series_facturas_venta_simpl : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie is the only property here that calls CheckKeyChange, and it does so after the
        /// equality test and before the field is overwritten, so an unchanged value never reaches
        /// it.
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
        public bool Serie_rectificativa { get { return _serie_rectificativa; } set { if (_serie_rectificativa != value) { _serie_rectificativa = value; OnPropertyChanged("Serie_rectificativa"); } } }
        private bool _serie_rectificativa;
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        [DataMember]
        public bool? Autoconsumo { get { return _autoconsumo; } set { if (_autoconsumo != value) { _autoconsumo = value; OnPropertyChanged("Autoconsumo"); } } }
        private bool? _autoconsumo;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        [DataMember]
        public bool? Sin_factura_resumen { get { return _sin_factura_resumen; } set { if (_sin_factura_resumen != value) { _sin_factura_resumen = value; OnPropertyChanged("Sin_factura_resumen"); } } }
        private bool? _sin_factura_resumen;
        [DataMember]
        public string Serie_icg { get { return _serie_icg; } set { if (_serie_icg != value) { _serie_icg = value; OnPropertyChanged("Serie_icg"); } } }
        private string _serie_icg;
        [DataMember]
        public bool? No_exp_anawin { get { return _no_exp_anawin; } set { if (_no_exp_anawin != value) { _no_exp_anawin = value; OnPropertyChanged("No_exp_anawin"); } } }
        private bool? _no_exp_anawin;
        /// <summary>
        /// Unlike the other scalars, this setter passes the current value to
        /// ChangeTracker.RecordOriginalValue before overwriting it. FixupEmpresa writes through
        /// this setter, so moving from an Empresa with Codigo 7 to one with Codigo 12 records 7 and
        /// then stores 12.
        /// </summary>
        [DataMember]
        public int? Fk_empresa_habitual { get { return _fk_empresa_habitual; } set { if (_fk_empresa_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual); _fk_empresa_habitual = value; OnPropertyChanged("Fk_empresa_habitual"); } } }
        private int? _fk_empresa_habitual;
        [DataMember]
        public bool? Verifactu_no_enviar { get { return _verifactu_no_enviar; } set { if (_verifactu_no_enviar != value) { _verifactu_no_enviar = value; OnPropertyChanged("Verifactu_no_enviar"); } } }
        private bool? _verifactu_no_enviar;
        [DataMember]
        public string Serie_alralia { get { return _serie_alralia; } set { if (_serie_alralia != value) { _serie_alralia = value; OnPropertyChanged("Serie_alralia"); } } }
        private string _serie_alralia;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The ReferenceEquals guard makes assigning the same instance again a no-op, so the fixup
        /// and the notification run only on a real change.
        /// </summary>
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
                    // The field is assigned before FixupEmpresa runs because the fixup reads
                    // Empresa for the new side and receives only the old value as an argument. The
                    // navigation notification is raised after both collections and the key are
                    // updated.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        /// <summary>
        /// The collection is created on first read with FixupPersonas attached, so this getter
        /// never returns null and every later add or remove reaches the fixup. A replacement
        /// collection goes through SetCollection with the same handler.
        /// </summary>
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

        /// <summary>
        /// This is a second, separate set of Persona links. FixupPersonas1 maintains
        /// Persona.Series_facturas_venta_simpl1 instead of Series_facturas_venta_simpl, so
        /// membership here is reflected on a different Persona property.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas1
        {
            get
            {
                if (_personas1 == null)
                {
                    _personas1 = new TrackableCollection<Persona>();
                    _personas1.CollectionChanged += FixupPersonas1;
                }
                return _personas1;
            }
            set { SetCollection(ref _personas1, value, FixupPersonas1, "Personas1"); }
        }
        private TrackableCollection<Persona> _personas1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Empresa to null goes through the setter, so this series is detached from the old
        /// Empresa and Fk_empresa_habitual is nulled. Reading Personas and Personas1 creates them
        /// if they were never loaded, so Clear always has a collection to act on.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
            Personas.Clear();
            Personas1.Clear();
        }

        /// <summary>
        /// The whole method is skipped while IsDeserializing is set, which leaves
        /// Fk_empresa_habitual as it was read instead of overwriting it from Empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Series_facturas_venta_simpl.Contains(this))
            {
                previousValue.Series_facturas_venta_simpl.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Series_facturas_venta_simpl.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else
            {
                // When there is no Empresa, the foreign key is cleared too, so key and reference
                // agree once this fixup finishes.
                Fk_empresa_habitual = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// Added Personas get their back-reference set to this series. Removed ones are detached
        /// only if they still point here, so a Persona that was already moved to another series
        /// keeps its new link.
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
                    item.Series_facturas_venta_simpl = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta_simpl, this))
                    {
                        item.Series_facturas_venta_simpl = null;
                    }
                }
            }
            RecordCollectionChange("Personas", e);
        }

        /// <summary>
        /// This follows the same pattern as FixupPersonas but writes
        /// Persona.Series_facturas_venta_simpl1 and records the change under the name Personas1.
        /// </summary>
        private void FixupPersonas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Series_facturas_venta_simpl1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_facturas_venta_simpl1, this))
                    {
                        item.Series_facturas_venta_simpl1 = null;
                    }
                }
            }
            RecordCollectionChange("Personas1", e);
        }

        #endregion
    }
}
