/*
 * A serializable, change-tracked entity with a Guid key, a series, a number, dates, article
 * references, four quantities, audit values and a person reference. It is linked to one Empresa
 * and owns a Ps_calidad_albs collection. Setting Empresa moves this object between the old and new
 * Empresa's Ps_calidad collections and keeps Fk_empresa equal to Empresa.Codigo, including null.
 * Adding items to Ps_calidad_albs sets each item's Ps_calidad back-reference, and removing items
 * clears it. Both fixups return at once while IsDeserializing is true, and otherwise finish by
 * recording the change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Ps_calidad_albs))]
    public partial class Ps_calidad : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only property here that calls CheckKeyChange. The Fk_ properties record their
        /// old value with ChangeTracker before being replaced, and every setter ignores an
        /// unchanged value.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// The four quantities are stored as given; no property here converts one into another.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_verde { get { return _cantidad_verde; } set { if (_cantidad_verde != value) { _cantidad_verde = value; OnPropertyChanged("Cantidad_verde"); } } }
        private decimal? _cantidad_verde;
        [DataMember]
        public decimal? Cantidad_pelado { get { return _cantidad_pelado; } set { if (_cantidad_pelado != value) { _cantidad_pelado = value; OnPropertyChanged("Cantidad_pelado"); } } }
        private decimal? _cantidad_pelado;
        [DataMember]
        public decimal? Cantidad_seco { get { return _cantidad_seco; } set { if (_cantidad_seco != value) { _cantidad_seco = value; OnPropertyChanged("Cantidad_seco"); } } }
        private decimal? _cantidad_seco;
        [DataMember]
        public decimal? Cantidad_muestra { get { return _cantidad_muestra; } set { if (_cantidad_muestra != value) { _cantidad_muestra = value; OnPropertyChanged("Cantidad_muestra"); } } }
        private decimal? _cantidad_muestra;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// The creation and modification values are plain properties; nothing in this class fills
        /// them when other properties change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public decimal? Factor_conv_150_160_170 { get { return _factor_conv_150_160_170; } set { if (_factor_conv_150_160_170 != value) { _factor_conv_150_160_170 = value; OnPropertyChanged("Factor_conv_150_160_170"); } } }
        private decimal? _factor_conv_150_160_170;
        [DataMember]
        public string Codigo_plantilla_precios_persona { get { return _codigo_plantilla_precios_persona; } set { if (_codigo_plantilla_precios_persona != value) { _codigo_plantilla_precios_persona = value; OnPropertyChanged("Codigo_plantilla_precios_persona"); } } }
        private string _codigo_plantilla_precios_persona;
        [DataMember]
        public string Fk_articulo_escandallo { get { return _fk_articulo_escandallo; } set { if (_fk_articulo_escandallo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_escandallo", _fk_articulo_escandallo); _fk_articulo_escandallo = value; OnPropertyChanged("Fk_articulo_escandallo"); } } }
        private string _fk_articulo_escandallo;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer out of the reference, while DataContractSerializer, with
        /// IsReference on the contract, writes a reference back to this object instead of repeating
        /// it.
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
                    // _empresa is replaced before FixupEmpresa runs, so the fixup sees the new
                    // Empresa and the old one in previousValue. The notification is raised after
                    // Fk_empresa has been updated.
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
        public TrackableCollection<Ps_calidad_albs> Ps_calidad_albs
        {
            get
            {
                // Lazily created, so the getter never returns null, and FixupPs_calidad_albs is
                // attached once, at creation.
                if (_ps_calidad_albs == null)
                {
                    _ps_calidad_albs = new TrackableCollection<Ps_calidad_albs>();
                    _ps_calidad_albs.CollectionChanged += FixupPs_calidad_albs;
                }
                return _ps_calidad_albs;
            }
            // SetCollection receives the field by reference, with the same handler the getter
            // attaches and the property name.
            set { SetCollection(ref _ps_calidad_albs, value, FixupPs_calidad_albs, "Ps_calidad_albs"); }
        }
        private TrackableCollection<Ps_calidad_albs> _ps_calidad_albs;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Setting Empresa to null runs FixupEmpresa, which detaches this object from the old
            // Empresa and sets Fk_empresa to null. Clear goes through the collection, whose
            // handler sees only what the raised event carries.
            Empresa = null;
            Ps_calidad_albs.Clear();
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The old Empresa is detached only if its Ps_calidad collection still contains this
            // object.
            if (previousValue != null && previousValue.Ps_calidad.Contains(this))
            {
                previousValue.Ps_calidad.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Ps_calidad.Add(this);
                // Example: with Fk_empresa at 3 and an Empresa whose Codigo is 7, the setter
                // records 3 as the original value and stores 7. If Fk_empresa is already 7,
                // nothing is recorded.
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                // Clearing the reference also clears Fk_empresa, so after a fixup the reference
                // and Fk_empresa agree.
                Fk_empresa = null;
            }
            // Recorded only after both the collection and Fk_empresa are updated.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        private void FixupPs_calidad_albs(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, syncing and recording are both skipped, so incoming items
            // create no change records.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ps_calidad_albs item in e.NewItems)
                {
                    item.Ps_calidad = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ps_calidad_albs item in e.OldItems)
                {
                    // Ps_calidad is cleared only while it still refers to this instance, so an
                    // item already given another Ps_calidad keeps it.
                    if (ReferenceEquals(item.Ps_calidad, this))
                    {
                        item.Ps_calidad = null;
                    }
                }
            }
            // An event with neither NewItems nor OldItems skips both loops and only reaches this
            // call.
            RecordCollectionChange("Ps_calidad_albs", e);
        }

        #endregion
    }
}
