/*
 * Holds one settlement series as a serializable entity whose setters raise change notifications
 * and keep relationships consistent from both sides. Assigning Empresa runs FixupEmpresa, which
 * moves this instance between the old and new Empresa's Series_liquidaciones collections and
 * mirrors Empresa.Codigo into Fk_empresa_habitual. The Personas and Liquidaciones collections are
 * created on first read with handlers that set or clear each member's Series_liquidaciones
 * reference. All fixups return early while IsDeserializing is set, so deserialized keys and links
 * are left as read.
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
    [KnownType(typeof(Liquidacione))]
    public partial class Series_liquidaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Serie calls CheckKeyChange, after the equality test and before the field is
        /// overwritten.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Regimen_ss is a non-nullable byte, so it holds 0 to 255 and reads as 0 until it is
        /// assigned.
        /// </summary>
        [DataMember]
        public byte Regimen_ss { get { return _regimen_ss; } set { if (_regimen_ss != value) { _regimen_ss = value; OnPropertyChanged("Regimen_ss"); } } }
        private byte _regimen_ss;
        [DataMember]
        public bool No_integrar { get { return _no_integrar; } set { if (_no_integrar != value) { _no_integrar = value; OnPropertyChanged("No_integrar"); } } }
        private bool _no_integrar;
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        /// <summary>
        /// This setter passes the old value to ChangeTracker.RecordOriginalValue before storing the
        /// new one. FixupEmpresa writes through here, so switching from an Empresa with Codigo 3 to
        /// one with Codigo 9 records 3 and then stores 9.
        /// </summary>
        [DataMember]
        public int? Fk_empresa_habitual { get { return _fk_empresa_habitual; } set { if (_fk_empresa_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual); _fk_empresa_habitual = value; OnPropertyChanged("Fk_empresa_habitual"); } } }
        private int? _fk_empresa_habitual;
        [DataMember]
        public bool? No_integrar_sin_factura_proveedor { get { return _no_integrar_sin_factura_proveedor; } set { if (_no_integrar_sin_factura_proveedor != value) { _no_integrar_sin_factura_proveedor = value; OnPropertyChanged("No_integrar_sin_factura_proveedor"); } } }
        private bool? _no_integrar_sin_factura_proveedor;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Because of the ReferenceEquals guard, assigning the same instance again runs no fixup
        /// and raises no notification.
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
                    // The field must hold the new value before FixupEmpresa runs because the fixup
                    // reads Empresa for the new side. The navigation notification follows once the
                    // collections and key are updated.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        /// <summary>
        /// Reading Personas creates it with FixupPersonas attached, so callers never receive null
        /// and every change goes through the fixup.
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
        /// Liquidaciones works the same way, with FixupLiquidaciones keeping each Liquidacione's
        /// Series_liquidaciones reference in step.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set { SetCollection(ref _liquidaciones, value, FixupLiquidaciones, "Liquidaciones"); }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Nulling Empresa through its setter detaches this series from the old Empresa and clears
        /// Fk_empresa_habitual. Reading the two collections creates them if needed before Clear is
        /// called.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
            Personas.Clear();
            Liquidaciones.Clear();
        }

        /// <summary>
        /// The Contains test guards the Remove on the old Empresa. With no new Empresa, the key is
        /// set to null, so key and reference agree after the fixup. RecordReferenceChange is called
        /// last with both the old and new values.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Series_liquidaciones.Contains(this))
            {
                previousValue.Series_liquidaciones.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Series_liquidaciones.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else
            {
                Fk_empresa_habitual = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// An added Persona is pointed at this series. A removed one is cleared only if it still
        /// points here, so a Persona already reassigned elsewhere keeps its new link.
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
                    item.Series_liquidaciones = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_liquidaciones, this))
                    {
                        item.Series_liquidaciones = null;
                    }
                }
            }
            RecordCollectionChange("Personas", e);
        }

        /// <summary>
        /// This follows the same add and remove rules for Liquidacione.Series_liquidaciones,
        /// recorded under the name Liquidaciones.
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Series_liquidaciones = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_liquidaciones, this))
                    {
                        item.Series_liquidaciones = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones", e);
        }

        #endregion
    }
}
