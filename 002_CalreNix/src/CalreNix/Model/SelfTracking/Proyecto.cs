/*
 * A serializable, change-tracked project entity keyed by a string Codigo, carrying dates, a closed
 * flag, valuation figures, filter values, notes and several Fk_ references whose previous values
 * are recorded when they change. It owns three collections: Parametros, Parametros1 and
 * Incidencias. Each collection is created on first read with a fixup handler that sets or clears
 * the matching back-reference on added or removed items. Parametros sets Parametro.Proyecto,
 * Parametros1 sets Parametro.Proyecto1, and Incidencias sets Incidencia.Proyecto. Every handler
 * returns at once while IsDeserializing is true, and otherwise ends by passing the event to
 * RecordCollectionChange.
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
    public partial class Proyecto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only property here that calls CheckKeyChange. The Fk_ properties pass
        /// their old value to ChangeTracker.RecordOriginalValue, and the rest only raise
        /// OnPropertyChanged, each after checking that the value actually differs.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Cerrado is nullable, so unset, true and false are three distinct states; setting null
        /// over false counts as a change and raises a notification.
        /// </summary>
        [DataMember]
        public bool? Cerrado { get { return _cerrado; } set { if (_cerrado != value) { _cerrado = value; OnPropertyChanged("Cerrado"); } } }
        private bool? _cerrado;
        /// <summary>
        /// For nullable values the lifted != treats null and null as equal, so clearing an already
        /// null reference records nothing. Going from 4 to null records 4 as the original value.
        /// </summary>
        [DataMember]
        public short? Fk_cargo_habitual { get { return _fk_cargo_habitual; } set { if (_fk_cargo_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_cargo_habitual", _fk_cargo_habitual); _fk_cargo_habitual = value; OnPropertyChanged("Fk_cargo_habitual"); } } }
        private short? _fk_cargo_habitual;
        /// <summary>
        /// The two dates are set independently; each setter compares only its own old and new
        /// value.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        [DataMember]
        public string Fk_estado { get { return _fk_estado; } set { if (_fk_estado != value) { ChangeTracker.RecordOriginalValue("Fk_estado", _fk_estado); _fk_estado = value; OnPropertyChanged("Fk_estado"); } } }
        private string _fk_estado;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public short? Fk_pais { get { return _fk_pais; } set { if (_fk_pais != value) { ChangeTracker.RecordOriginalValue("Fk_pais", _fk_pais); _fk_pais = value; OnPropertyChanged("Fk_pais"); } } }
        private short? _fk_pais;
        [DataMember]
        public string Fk_provincia { get { return _fk_provincia; } set { if (_fk_provincia != value) { ChangeTracker.RecordOriginalValue("Fk_provincia", _fk_provincia); _fk_provincia = value; OnPropertyChanged("Fk_provincia"); } } }
        private string _fk_provincia;
        /// <summary>
        /// Guid? uses the same lifted comparison, so only a different Guid, or a switch to or from
        /// null, counts as a change.
        /// </summary>
        [DataMember]
        public Guid? Fk_municipio { get { return _fk_municipio; } set { if (_fk_municipio != value) { ChangeTracker.RecordOriginalValue("Fk_municipio", _fk_municipio); _fk_municipio = value; OnPropertyChanged("Fk_municipio"); } } }
        private Guid? _fk_municipio;
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        [DataMember]
        public string Fk_responsable { get { return _fk_responsable; } set { if (_fk_responsable != value) { ChangeTracker.RecordOriginalValue("Fk_responsable", _fk_responsable); _fk_responsable = value; OnPropertyChanged("Fk_responsable"); } } }
        private string _fk_responsable;
        [DataMember]
        public int? Fk_grupo_persona { get { return _fk_grupo_persona; } set { if (_fk_grupo_persona != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_persona", _fk_grupo_persona); _fk_grupo_persona = value; OnPropertyChanged("Fk_grupo_persona"); } } }
        private int? _fk_grupo_persona;
        [DataMember]
        public string Fk_resultado { get { return _fk_resultado; } set { if (_fk_resultado != value) { ChangeTracker.RecordOriginalValue("Fk_resultado", _fk_resultado); _fk_resultado = value; OnPropertyChanged("Fk_resultado"); } } }
        private string _fk_resultado;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        /// <summary>
        /// The valuation values are stored as given; no property in this class computes
        /// Valoracion_total from Valoracion_importe or Valoracion_horas.
        /// </summary>
        [DataMember]
        public decimal? Valoracion_importe { get { return _valoracion_importe; } set { if (_valoracion_importe != value) { _valoracion_importe = value; OnPropertyChanged("Valoracion_importe"); } } }
        private decimal? _valoracion_importe;
        [DataMember]
        public int? Valoracion_horas { get { return _valoracion_horas; } set { if (_valoracion_horas != value) { _valoracion_horas = value; OnPropertyChanged("Valoracion_horas"); } } }
        private int? _valoracion_horas;
        [DataMember]
        public int? Filtro_numerico { get { return _filtro_numerico; } set { if (_filtro_numerico != value) { _filtro_numerico = value; OnPropertyChanged("Filtro_numerico"); } } }
        private int? _filtro_numerico;
        [DataMember]
        public string Filtro_texto { get { return _filtro_texto; } set { if (_filtro_texto != value) { _filtro_texto = value; OnPropertyChanged("Filtro_texto"); } } }
        private string _filtro_texto;
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        /// <summary>
        /// Clase_proyecto is a non-nullable byte, so a new instance starts at 0 and the value can
        /// never be unset.
        /// </summary>
        [DataMember]
        public byte Clase_proyecto { get { return _clase_proyecto; } set { if (_clase_proyecto != value) { _clase_proyecto = value; OnPropertyChanged("Clase_proyecto"); } } }
        private byte _clase_proyecto;
        [DataMember]
        public decimal? Valoracion_total { get { return _valoracion_total; } set { if (_valoracion_total != value) { _valoracion_total = value; OnPropertyChanged("Valoracion_total"); } } }
        private decimal? _valoracion_total;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Parametros and Parametros1 hold the same element type but are kept apart by their
        /// fixups. The first writes each item's Proyecto and the second its Proyecto1, so one
        /// Parametro can sit in one project's Parametros and another project's Parametros1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                // Lazily created, so the getter never returns null, and the handler is attached
                // once, at creation.
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            // SetCollection receives the field by reference, along with the same handler the
            // getter attaches and the property name.
            set { SetCollection(ref _parametros, value, FixupParametros, "Parametros"); }
        }
        private TrackableCollection<Parametro> _parametros;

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

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each collection is read through its getter, so one never read is created, hooked up and
        /// then cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Parametros.Clear();
            Parametros1.Clear();
            Incidencias.Clear();
        }

        /// <summary>
        /// While deserializing, both syncing and recording are skipped, so incoming collection
        /// contents produce no change records.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Example: adding a Parametro whose Proyecto is another project re-points it to
                // this one.
                foreach (Parametro item in e.NewItems)
                {
                    item.Proyecto = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // Proyecto is cleared only while it still refers to this instance, so a
                    // removed item already given another Proyecto keeps it.
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                }
            }
            // Recording comes after the back-references are synced. An event with neither NewItems
            // nor OldItems only reaches this call.
            RecordCollectionChange("Parametros", e);
        }

        /// <summary>
        /// Mirrors FixupParametros but works on the Proyecto1 side; attaching the wrong handler to
        /// a collection would link its items through the other property.
        /// </summary>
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
                    item.Proyecto1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto1, this))
                    {
                        item.Proyecto1 = null;
                    }
                }
            }
            RecordCollectionChange("Parametros1", e);
        }

        /// <summary>
        /// Works like FixupParametros, setting or clearing Incidencia.Proyecto, and records under
        /// the name Incidencias.
        /// </summary>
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
                    item.Proyecto = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Proyecto, this))
                    {
                        item.Proyecto = null;
                    }
                }
            }
            RecordCollectionChange("Incidencias", e);
        }

        #endregion
    }
}
