/*
 * An analysis-parameter record that can be serialized and tracks its own changes. Its scalar
 * setters do work only when the new value differs from the stored one. Three child collections
 * keep each item's Parametros_analisis reference pointing back at this instance. Each collection
 * is created on first read with a fixup handler attached, and a replacement collection gets the
 * same handler through SetCollection. On each collection change, the handler first sets or clears
 * the back references and then calls RecordCollectionChange, except while IsDeserializing is true.
 * IsReference = true on the class lets the serializer keep the item-to-parent cycles as shared
 * references.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Param_analisis_seccion))]
    [KnownType(typeof(Plantillas_calidad_lineas))]
    [KnownType(typeof(Liquidaciones_lineas_param))]
    public partial class Parametros_analisis : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only setter that calls CheckKeyChange, and it does so before the field is
        /// overwritten, so the call runs while _codigo still holds the previous value.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public byte Tipo_valor { get { return _tipo_valor; } set { if (_tipo_valor != value) { _tipo_valor = value; OnPropertyChanged("Tipo_valor"); } } }
        private byte _tipo_valor;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// The lifted != on decimal? treats null as unequal to every number, so changing from null
        /// to 0 counts as a change. This setter does not compare the value against Valor_min.
        /// </summary>
        [DataMember]
        public decimal? Valor_max { get { return _valor_max; } set { if (_valor_max != value) { _valor_max = value; OnPropertyChanged("Valor_max"); } } }
        private decimal? _valor_max;
        [DataMember]
        public decimal? Valor_min { get { return _valor_min; } set { if (_valor_min != value) { _valor_min = value; OnPropertyChanged("Valor_min"); } } }
        private decimal? _valor_min;
        [DataMember]
        public bool Bloqueado { get { return _bloqueado; } set { if (_bloqueado != value) { _bloqueado = value; OnPropertyChanged("Bloqueado"); } } }
        private bool _bloqueado;
        /// <summary>
        /// For byte[], != compares references. A new array with identical bytes still raises a
        /// change, while editing the stored array in place raises nothing.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        /// <summary>
        /// Fk_unidad and Fk_grupo pass the old field value to ChangeTracker.RecordOriginalValue
        /// before assigning. Moving the assignment first would record the new value instead.
        /// </summary>
        [DataMember]
        public short? Fk_unidad { get { return _fk_unidad; } set { if (_fk_unidad != value) { ChangeTracker.RecordOriginalValue("Fk_unidad", _fk_unidad); _fk_unidad = value; OnPropertyChanged("Fk_unidad"); } } }
        private short? _fk_unidad;
        [DataMember]
        public byte? Num_decimales { get { return _num_decimales; } set { if (_num_decimales != value) { _num_decimales = value; OnPropertyChanged("Num_decimales"); } } }
        private byte? _num_decimales;
        [DataMember]
        public string Valor_por_defecto { get { return _valor_por_defecto; } set { if (_valor_por_defecto != value) { _valor_por_defecto = value; OnPropertyChanged("Valor_por_defecto"); } } }
        private string _valor_por_defecto;
        [DataMember]
        public byte? Tipo_parametro { get { return _tipo_parametro; } set { if (_tipo_parametro != value) { _tipo_parametro = value; OnPropertyChanged("Tipo_parametro"); } } }
        private byte? _tipo_parametro;
        /// <summary>
        /// Works like Fk_unidad, but for a string key: Fk_grupo compares by contents and records
        /// the old value before it is overwritten.
        /// </summary>
        [DataMember]
        public string Fk_grupo { get { return _fk_grupo; } set { if (_fk_grupo != value) { ChangeTracker.RecordOriginalValue("Fk_grupo", _fk_grupo); _fk_grupo = value; OnPropertyChanged("Fk_grupo"); } } }
        private string _fk_grupo;
        [DataMember]
        public string Especificacion { get { return _especificacion; } set { if (_especificacion != value) { _especificacion = value; OnPropertyChanged("Especificacion"); } } }
        private string _especificacion;
        [DataMember]
        public bool? Param_fijo_legislacion { get { return _param_fijo_legislacion; } set { if (_param_fijo_legislacion != value) { _param_fijo_legislacion = value; OnPropertyChanged("Param_fijo_legislacion"); } } }
        private bool? _param_fijo_legislacion;
        [DataMember]
        public string Texto_no_conformidad { get { return _texto_no_conformidad; } set { if (_texto_no_conformidad != value) { _texto_no_conformidad = value; OnPropertyChanged("Texto_no_conformidad"); } } }
        private string _texto_no_conformidad;
        [DataMember]
        public string Texto_conformidad { get { return _texto_conformidad; } set { if (_texto_conformidad != value) { _texto_conformidad = value; OnPropertyChanged("Texto_conformidad"); } } }
        private string _texto_conformidad;
        [DataMember]
        public bool? No_imp_variedad_pri { get { return _no_imp_variedad_pri; } set { if (_no_imp_variedad_pri != value) { _no_imp_variedad_pri = value; OnPropertyChanged("No_imp_variedad_pri"); } } }
        private bool? _no_imp_variedad_pri;
        [DataMember]
        public string Ref_legislativa { get { return _ref_legislativa; } set { if (_ref_legislativa != value) { _ref_legislativa = value; OnPropertyChanged("Ref_legislativa"); } } }
        private string _ref_legislativa;
        [DataMember]
        public int? Visualizacion { get { return _visualizacion; } set { if (_visualizacion != value) { _visualizacion = value; OnPropertyChanged("Visualizacion"); } } }
        private int? _visualizacion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember keeps the collection for data-contract serialization, while XmlIgnore leaves
        /// it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Param_analisis_seccion> Param_analisis_seccion
        {
            get
            {
                // The collection is built on first access, so reading the property never returns
                // null. The handler is subscribed only here, once per created collection.
                if (_param_analisis_seccion == null)
                {
                    _param_analisis_seccion = new TrackableCollection<Param_analisis_seccion>();
                    _param_analisis_seccion.CollectionChanged += FixupParam_analisis_seccion;
                }
                return _param_analisis_seccion;
            }
            // A replacement collection goes through SetCollection with the same fixup handler and
            // property name that the lazy getter uses.
            set { SetCollection(ref _param_analisis_seccion, value, FixupParam_analisis_seccion, "Param_analisis_seccion"); }
        }
        private TrackableCollection<Param_analisis_seccion> _param_analisis_seccion;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantillas_calidad_lineas> Plantillas_calidad_lineas
        {
            get
            {
                if (_plantillas_calidad_lineas == null)
                {
                    _plantillas_calidad_lineas = new TrackableCollection<Plantillas_calidad_lineas>();
                    _plantillas_calidad_lineas.CollectionChanged += FixupPlantillas_calidad_lineas;
                }
                return _plantillas_calidad_lineas;
            }
            // As with Param_analisis_seccion, a new collection assigned here is handed to
            // SetCollection along with FixupPlantillas_calidad_lineas.
            set { SetCollection(ref _plantillas_calidad_lineas, value, FixupPlantillas_calidad_lineas, "Plantillas_calidad_lineas"); }
        }
        private TrackableCollection<Plantillas_calidad_lineas> _plantillas_calidad_lineas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas_param> Liquidaciones_lineas_param
        {
            get
            {
                // Same lazy-creation pattern as the other two collections. Any collection built
                // here already has FixupLiquidaciones_lineas_param attached.
                if (_liquidaciones_lineas_param == null)
                {
                    _liquidaciones_lineas_param = new TrackableCollection<Liquidaciones_lineas_param>();
                    _liquidaciones_lineas_param.CollectionChanged += FixupLiquidaciones_lineas_param;
                }
                return _liquidaciones_lineas_param;
            }
            set { SetCollection(ref _liquidaciones_lineas_param, value, FixupLiquidaciones_lineas_param, "Liquidaciones_lineas_param"); }
        }
        private TrackableCollection<Liquidaciones_lineas_param> _liquidaciones_lineas_param;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each Clear goes through the property getter, so a collection that was never read is
        /// created first and then cleared. Any change events from clearing reach the fixup handlers
        /// attached in those getters.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Param_analisis_seccion.Clear();
            Plantillas_calidad_lineas.Clear();
            Liquidaciones_lineas_param.Clear();
        }

        private void FixupParam_analisis_seccion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization, items arrive with their references already set. Returning
            // early avoids rewriting those references and avoids recording the load as a change.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Param_analisis_seccion item in e.NewItems)
                {
                    // Each added item is pointed at this instance, whatever parent it referenced
                    // before.
                    item.Parametros_analisis = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Param_analisis_seccion item in e.OldItems)
                {
                    // An item is cleared only if it still references this instance. For example,
                    // if an item was added to parent B and then removed from this collection, it
                    // keeps B.
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                }
            }
            // Called after the back references are updated, including for events that carry
            // neither NewItems nor OldItems.
            RecordCollectionChange("Param_analisis_seccion", e);
        }

        private void FixupPlantillas_calidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Plantillas_calidad_lineas item in e.NewItems)
                {
                    // Same rule as for sections: each template line added here takes this instance
                    // as its Parametros_analisis.
                    item.Parametros_analisis = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Plantillas_calidad_lineas item in e.OldItems)
                {
                    // The reference check prevents a removal from here from detaching a line that
                    // another parameter has already claimed.
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                }
            }
            // The change is recorded under the property name, which must match the name passed to
            // SetCollection.
            RecordCollectionChange("Plantillas_calidad_lineas", e);
        }

        private void FixupLiquidaciones_lineas_param(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas_param item in e.NewItems)
                {
                    // Each settlement line added here is pointed at this instance.
                    item.Parametros_analisis = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas_param item in e.OldItems)
                {
                    // A removed line is set to null only if it still points here.
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                }
            }
            // Recorded last, as in the other two handlers, once the back references agree with the
            // collection.
            RecordCollectionChange("Liquidaciones_lineas_param", e);
        }

        #endregion
    }
}
