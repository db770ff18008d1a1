/*
 * Holds one Series_presupuestos_venta record as a self-reporting entity whose setters act only
 * when the value really changes. Centros, Parametros and Personas are allocated on first read with
 * handlers that set or clear each item's Series_presupuestos_venta link, then record the
 * collection change. The single Empresa reference is kept consistent from both ends by
 * FixupEmpresa. That method also writes Empresa.Codigo, or null, into Fk_empresa_habitual, so the
 * key tracks the reference. Nothing is fixed up or recorded while IsDeserializing is set.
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
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Persona))]
    public partial class Series_presupuestos_venta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called before the field changes, so if it throws, Serie and its
        /// listeners see no change.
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
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        /// <summary>
        /// Also written by FixupEmpresa. Every change records the old key first. Writing it
        /// directly does not change the Empresa reference in this class.
        /// </summary>
        [DataMember]
        public int? Fk_empresa_habitual { get { return _fk_empresa_habitual; } set { if (_fk_empresa_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual); _fk_empresa_habitual = value; OnPropertyChanged("Fk_empresa_habitual"); } } }
        private int? _fk_empresa_habitual;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // The handler is attached when the collection is created, so no change made
                // through the getter can skip FixupCentros. A read alone allocates an empty
                // collection.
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
                // Identity comparison makes reassigning the same instance a no-op. It also stops
                // recursion if the Empresa side assigns this property back during the fixup.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    // The field must hold the new value before FixupEmpresa runs, because the
                    // fixup reads it through the property. OnNavigationPropertyChanged follows
                    // only after both ends and the key agree.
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
        /// Assigning null to Empresa goes through FixupEmpresa, which drops this series from its
        /// old Empresa and nulls Fk_empresa_habitual.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
            Empresa = null;
            Parametros.Clear();
            Personas.Clear();
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, items keep the link they arrived with and no collection change
            // is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_presupuestos_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // The identity check keeps an item already reassigned to another series from
                    // being unlinked from it.
                    if (ReferenceEquals(item.Series_presupuestos_venta, this))
                    {
                        item.Series_presupuestos_venta = null;
                    }
                }
            }
            RecordCollectionChange("Centros", e);
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Remove runs only when there is an old Empresa and it actually lists this series.
            if (previousValue != null && previousValue.Series_presupuestos_venta.Contains(this))
            {
                previousValue.Series_presupuestos_venta.Remove(this);
            }
            // With the key at 3 and a switch to an Empresa whose Codigo is 7, this series is added
            // to the new list. Fk_empresa_habitual changes to 7, and 3 is recorded as its original
            // value.
            if (Empresa != null)
            {
                Empresa.Series_presupuestos_venta.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else
            {
                Fk_empresa_habitual = null;
            }
            // Runs after the key update, passing both the previous and the current Empresa.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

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
                    item.Series_presupuestos_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_presupuestos_venta, this))
                    {
                        item.Series_presupuestos_venta = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

        /// <summary>
        /// Same steps as the Centros and Parametros handlers, applied to each Persona's
        /// Series_presupuestos_venta link.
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
                    item.Series_presupuestos_venta = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_presupuestos_venta, this))
                    {
                        item.Series_presupuestos_venta = null;
                    }
                }
            }
            RecordCollectionChange("Personas", e);
        }

        #endregion
    }
}
