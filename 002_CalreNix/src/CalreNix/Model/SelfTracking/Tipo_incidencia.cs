/*
 * Holds one row keyed by a string Codigo, with a description, nullable flags and two nullable byte
 * classifications, and four collections: two of Parametro and two of Incidencia. Each collection
 * has its own fixup handler tied to one back-reference on the child. Parametros and Incidencias
 * set the child's Tipo_incidencia, while Parametros1 and Incidencias1 set Tipo_incidencia1, so one
 * Parametro or Incidencia can point to this row through either link. Each handler skips work while
 * deserializing, sets the link on added items, clears it on removed items only if it still points
 * here, and then reports the change under its collection's name through RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Incidencia))]
    public partial class Tipo_incidencia : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// A nullable bool has three states, and moving between null and false counts as a change.
        /// </summary>
        [DataMember]
        public bool? No_mostrar_en_calendario { get { return _no_mostrar_en_calendario; } set { if (_no_mostrar_en_calendario != value) { _no_mostrar_en_calendario = value; OnPropertyChanged("No_mostrar_en_calendario"); } } }
        private bool? _no_mostrar_en_calendario;
        [DataMember]
        public byte? Clase_incidencia { get { return _clase_incidencia; } set { if (_clase_incidencia != value) { _clase_incidencia = value; OnPropertyChanged("Clase_incidencia"); } } }
        private byte? _clase_incidencia;
        [DataMember]
        public byte? Inci_o_res { get { return _inci_o_res; } set { if (_inci_o_res != value) { _inci_o_res = value; OnPropertyChanged("Inci_o_res"); } } }
        private byte? _inci_o_res;
        [DataMember]
        public bool? No_incluir_en_calculo_horas_crm { get { return _no_incluir_en_calculo_horas_crm; } set { if (_no_incluir_en_calculo_horas_crm != value) { _no_incluir_en_calculo_horas_crm = value; OnPropertyChanged("No_incluir_en_calculo_horas_crm"); } } }
        private bool? _no_incluir_en_calculo_horas_crm;
        [DataMember]
        public bool? Enable_tiquets { get { return _enable_tiquets; } set { if (_enable_tiquets != value) { _enable_tiquets = value; OnPropertyChanged("Enable_tiquets"); } } }
        private bool? _enable_tiquets;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Lazily created on first read and subscribed to FixupParametros, which uses the child's
        /// Tipo_incidencia link.
        /// </summary>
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

        /// <summary>
        /// Holds Parametro children too, but its handler uses Tipo_incidencia1, so adding a
        /// Parametro here does not put it in Parametros.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set { SetCollection(ref _parametros1, value, FixupParametros1, "Parametros1"); }
        }
        private TrackableCollection<Parametro> _parametros1;

        /// <summary>
        /// Uses FixupIncidencias, which keeps the child's Tipo_incidencia pointing here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set { SetCollection(ref _incidencias, value, FixupIncidencias, "Incidencias"); }
        }
        private TrackableCollection<Incidencia> _incidencias;

        /// <summary>
        /// Uses FixupIncidencias1, which maintains the child's separate Tipo_incidencia1 link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias1
        {
            get
            {
                if (_incidencias1 == null)
                {
                    _incidencias1 = new TrackableCollection<Incidencia>();
                    _incidencias1.CollectionChanged += FixupIncidencias1;
                }
                return _incidencias1;
            }
            set { SetCollection(ref _incidencias1, value, FixupIncidencias1, "Incidencias1"); }
        }
        private TrackableCollection<Incidencia> _incidencias1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Reading each property first creates any collection not yet created, so all four are
        /// cleared through their handlers without a null check.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Parametros.Clear();
            Parametros1.Clear();
            Incidencias.Clear();
            Incidencias1.Clear();
        }

        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, both the children's back-references and the change records are
            // left alone.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // This writes the child's own navigation property, so any fixup on the child
                    // side also runs for each added item.
                    item.Tipo_incidencia = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The link is cleared only when it still points here, so a child already moved
                    // to another Tipo_incidencia keeps it.
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                }
            }
            // Reported after the back-references are set, under the same name the property passes
            // to SetCollection.
            RecordCollectionChange("Parametros", e);
        }

        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Only Tipo_incidencia1 is touched here, and the item's Tipo_incidencia link
                    // stays as it is.
                    item.Tipo_incidencia1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The same guard as in FixupParametros, applied to the second link.
                    if (ReferenceEquals(item.Tipo_incidencia1, this))
                    {
                        item.Tipo_incidencia1 = null;
                    }
                }
            }
            RecordCollectionChange("Parametros1", e);
        }

        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // Added incidences point their Tipo_incidencia here, matching the Incidencias
                    // collection.
                    item.Tipo_incidencia = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipo_incidencia, this))
                    {
                        item.Tipo_incidencia = null;
                    }
                }
            }
            RecordCollectionChange("Incidencias", e);
        }

        private void FixupIncidencias1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // Incidencias1 owns the second link, so only Tipo_incidencia1 is set here.
                    item.Tipo_incidencia1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipo_incidencia1, this))
                    {
                        item.Tipo_incidencia1 = null;
                    }
                }
            }
            // The name passed here must match the one used in the Incidencias1 setter, so both
            // report changes under the same collection.
            RecordCollectionChange("Incidencias1", e);
        }

        #endregion
    }
}
