/*
 * Holds one order record with many scalar fields, a reference to a Centro and three child
 * collections, and keeps both sides of each link in step. Scalar setters skip equal values and
 * otherwise store the value and notify by name; key fields first hand their old value to
 * ChangeTracker.RecordOriginalValue. Setting Centro moves this object between Centro.Ops
 * collections and copies Centro.Codigo into Fk_centro. Adding or removing items in a child
 * collection sets or clears each item's Op back-reference. Every fixup does nothing while
 * IsDeserializing is set and otherwise ends by recording the change. ClearNavigationProperties
 * drives the same fixups to detach everything.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(Op_cierres))]
    [KnownType(typeof(Op_componentes_lotes))]
    public partial class Op : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called while _id still holds the old key; assigning an equal Guid
        /// skips both the check and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Numero is a non-nullable long, so a new instance starts at 0 and the value can never be
        /// cleared, unlike the nullable fields below.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Cantidad is a non-nullable decimal starting at 0, while Cantidad_real is decimal?
        /// starting at null; setting one does not update the other.
        /// </summary>
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        [DataMember]
        public decimal? Cantidad_real { get { return _cantidad_real; } set { if (_cantidad_real != value) { _cantidad_real = value; OnPropertyChanged("Cantidad_real"); } } }
        private decimal? _cantidad_real;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public DateTime? Fecha_entrega { get { return _fecha_entrega; } set { if (_fecha_entrega != value) { _fecha_entrega = value; OnPropertyChanged("Fecha_entrega"); } } }
        private DateTime? _fecha_entrega;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        /// <summary>
        /// Times of day are held as TimeSpan? apart from the DateTime? fields such as Fecha_inicio
        /// and Fecha_fin. These setters never combine them or check that an end comes after a
        /// start.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_inicio { get { return _hora_inicio; } set { if (_hora_inicio != value) { _hora_inicio = value; OnPropertyChanged("Hora_inicio"); } } }
        private TimeSpan? _hora_inicio;
        [DataMember]
        public TimeSpan? Hora_fin { get { return _hora_fin; } set { if (_hora_fin != value) { _hora_fin = value; OnPropertyChanged("Hora_fin"); } } }
        private TimeSpan? _hora_fin;
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        /// <summary>
        /// Estado is a nullable byte; any value from 0 to 255 is stored without validation.
        /// </summary>
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        /// <summary>
        /// Precio and Importe are separate stored values; changing Precio or Cantidad does not
        /// recompute Importe.
        /// </summary>
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Fk_centro is a non-nullable int written both directly and by FixupCentro. A direct
        /// assignment records the old code but leaves the Centro reference untouched, so the two
        /// can disagree until Centro is set again.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// String keys such as Fk_almacen compare ordinally, so a change only in letter case is
        /// still stored and its old value recorded.
        /// </summary>
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public DateTime? Fecha_inicio_real { get { return _fecha_inicio_real; } set { if (_fecha_inicio_real != value) { _fecha_inicio_real = value; OnPropertyChanged("Fecha_inicio_real"); } } }
        private DateTime? _fecha_inicio_real;
        [DataMember]
        public DateTime? Fecha_fin_real { get { return _fecha_fin_real; } set { if (_fecha_fin_real != value) { _fecha_fin_real = value; OnPropertyChanged("Fecha_fin_real"); } } }
        private DateTime? _fecha_fin_real;
        [DataMember]
        public decimal? Tiempo_invertido { get { return _tiempo_invertido; } set { if (_tiempo_invertido != value) { _tiempo_invertido = value; OnPropertyChanged("Tiempo_invertido"); } } }
        private decimal? _tiempo_invertido;
        [DataMember]
        public int? Prioridad { get { return _prioridad; } set { if (_prioridad != value) { _prioridad = value; OnPropertyChanged("Prioridad"); } } }
        private int? _prioridad;
        [DataMember]
        public string Usuario_propuesta { get { return _usuario_propuesta; } set { if (_usuario_propuesta != value) { _usuario_propuesta = value; OnPropertyChanged("Usuario_propuesta"); } } }
        private string _usuario_propuesta;
        [DataMember]
        public string Usuario_lanzada { get { return _usuario_lanzada; } set { if (_usuario_lanzada != value) { _usuario_lanzada = value; OnPropertyChanged("Usuario_lanzada"); } } }
        private string _usuario_lanzada;
        [DataMember]
        public string Usuario_cerrada { get { return _usuario_cerrada; } set { if (_usuario_cerrada != value) { _usuario_cerrada = value; OnPropertyChanged("Usuario_cerrada"); } } }
        private string _usuario_cerrada;
        [DataMember]
        public DateTime? Fecha_propuesta { get { return _fecha_propuesta; } set { if (_fecha_propuesta != value) { _fecha_propuesta = value; OnPropertyChanged("Fecha_propuesta"); } } }
        private DateTime? _fecha_propuesta;
        [DataMember]
        public DateTime? Fecha_lanzada { get { return _fecha_lanzada; } set { if (_fecha_lanzada != value) { _fecha_lanzada = value; OnPropertyChanged("Fecha_lanzada"); } } }
        private DateTime? _fecha_lanzada;
        [DataMember]
        public DateTime? Fecha_cerrada { get { return _fecha_cerrada; } set { if (_fecha_cerrada != value) { _fecha_cerrada = value; OnPropertyChanged("Fecha_cerrada"); } } }
        private DateTime? _fecha_cerrada;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public string Fk_ficha_tecnica { get { return _fk_ficha_tecnica; } set { if (_fk_ficha_tecnica != value) { ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica); _fk_ficha_tecnica = value; OnPropertyChanged("Fk_ficha_tecnica"); } } }
        private string _fk_ficha_tecnica;
        [DataMember]
        public string Id_auxiliar { get { return _id_auxiliar; } set { if (_id_auxiliar != value) { _id_auxiliar = value; OnPropertyChanged("Id_auxiliar"); } } }
        private string _id_auxiliar;
        /// <summary>
        /// Only this Guid key records an original value. Ped_venta_serie, Ped_venta_numero and
        /// Ped_venta_linea are plain fields that these setters never fill from it or compare with
        /// it.
        /// </summary>
        [DataMember]
        public Guid? Fk_ped_venta_linea { get { return _fk_ped_venta_linea; } set { if (_fk_ped_venta_linea != value) { ChangeTracker.RecordOriginalValue("Fk_ped_venta_linea", _fk_ped_venta_linea); _fk_ped_venta_linea = value; OnPropertyChanged("Fk_ped_venta_linea"); } } }
        private Guid? _fk_ped_venta_linea;
        [DataMember]
        public Guid? Fk_calidad { get { return _fk_calidad; } set { if (_fk_calidad != value) { ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad); _fk_calidad = value; OnPropertyChanged("Fk_calidad"); } } }
        private Guid? _fk_calidad;
        /// <summary>
        /// Añada is a nullable int with no range check beyond the type.
        /// </summary>
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public DateTime? Fecha_consumo_preferente { get { return _fecha_consumo_preferente; } set { if (_fecha_consumo_preferente != value) { _fecha_consumo_preferente = value; OnPropertyChanged("Fecha_consumo_preferente"); } } }
        private DateTime? _fecha_consumo_preferente;
        /// <summary>
        /// Tipo_op is a non-nullable byte, so a new instance starts at 0 and any value from 0 to
        /// 255 is accepted.
        /// </summary>
        [DataMember]
        public byte Tipo_op { get { return _tipo_op; } set { if (_tipo_op != value) { _tipo_op = value; OnPropertyChanged("Tipo_op"); } } }
        private byte _tipo_op;
        [DataMember]
        public string Ped_venta_serie { get { return _ped_venta_serie; } set { if (_ped_venta_serie != value) { _ped_venta_serie = value; OnPropertyChanged("Ped_venta_serie"); } } }
        private string _ped_venta_serie;
        [DataMember]
        public long? Ped_venta_numero { get { return _ped_venta_numero; } set { if (_ped_venta_numero != value) { _ped_venta_numero = value; OnPropertyChanged("Ped_venta_numero"); } } }
        private long? _ped_venta_numero;
        [DataMember]
        public short? Ped_venta_linea { get { return _ped_venta_linea; } set { if (_ped_venta_linea != value) { _ped_venta_linea = value; OnPropertyChanged("Ped_venta_linea"); } } }
        private short? _ped_venta_linea;
        /// <summary>
        /// Control_materiales is a non-nullable bool starting at false; setting false on a new
        /// instance raises no notification.
        /// </summary>
        [DataMember]
        public bool Control_materiales { get { return _control_materiales; } set { if (_control_materiales != value) { _control_materiales = value; OnPropertyChanged("Control_materiales"); } } }
        private bool _control_materiales;
        [DataMember]
        public string Lote_granel { get { return _lote_granel; } set { if (_lote_granel != value) { _lote_granel = value; OnPropertyChanged("Lote_granel"); } } }
        private string _lote_granel;
        [DataMember]
        public string Codigo_articulo_tipo_palet { get { return _codigo_articulo_tipo_palet; } set { if (_codigo_articulo_tipo_palet != value) { _codigo_articulo_tipo_palet = value; OnPropertyChanged("Codigo_articulo_tipo_palet"); } } }
        private string _codigo_articulo_tipo_palet;
        [DataMember]
        public string Campo_filtro { get { return _campo_filtro; } set { if (_campo_filtro != value) { _campo_filtro = value; OnPropertyChanged("Campo_filtro"); } } }
        private string _campo_filtro;
        /// <summary>
        /// These bool? flags have three states: null to false counts as a change, while null to
        /// null does not.
        /// </summary>
        [DataMember]
        public bool? Ultimo_cierre_parcial { get { return _ultimo_cierre_parcial; } set { if (_ultimo_cierre_parcial != value) { _ultimo_cierre_parcial = value; OnPropertyChanged("Ultimo_cierre_parcial"); } } }
        private bool? _ultimo_cierre_parcial;
        [DataMember]
        public bool? Pdte_supervision { get { return _pdte_supervision; } set { if (_pdte_supervision != value) { _pdte_supervision = value; OnPropertyChanged("Pdte_supervision"); } } }
        private bool? _pdte_supervision;
        [DataMember]
        public decimal? Dato_referencia { get { return _dato_referencia; } set { if (_dato_referencia != value) { _dato_referencia = value; OnPropertyChanged("Dato_referencia"); } } }
        private decimal? _dato_referencia;
        [DataMember]
        public int? Ref_numerica { get { return _ref_numerica; } set { if (_ref_numerica != value) { _ref_numerica = value; OnPropertyChanged("Ref_numerica"); } } }
        private int? _ref_numerica;
        [DataMember]
        public decimal? Grado_enologico { get { return _grado_enologico; } set { if (_grado_enologico != value) { _grado_enologico = value; OnPropertyChanged("Grado_enologico"); } } }
        private decimal? _grado_enologico;
        [DataMember]
        public decimal? Grado_etiqueta { get { return _grado_etiqueta; } set { if (_grado_etiqueta != value) { _grado_etiqueta = value; OnPropertyChanged("Grado_etiqueta"); } } }
        private decimal? _grado_etiqueta;
        /// <summary>
        /// The planning-close date, its user and its notes are independent fields; setting one does
        /// not stamp the others.
        /// </summary>
        [DataMember]
        public DateTime? Cierre_planificacion { get { return _cierre_planificacion; } set { if (_cierre_planificacion != value) { _cierre_planificacion = value; OnPropertyChanged("Cierre_planificacion"); } } }
        private DateTime? _cierre_planificacion;
        [DataMember]
        public string Usuario_cierre_planificacion { get { return _usuario_cierre_planificacion; } set { if (_usuario_cierre_planificacion != value) { _usuario_cierre_planificacion = value; OnPropertyChanged("Usuario_cierre_planificacion"); } } }
        private string _usuario_cierre_planificacion;
        [DataMember]
        public string Notas_planificacion { get { return _notas_planificacion; } set { if (_notas_planificacion != value) { _notas_planificacion = value; OnPropertyChanged("Notas_planificacion"); } } }
        private string _notas_planificacion;
        [DataMember]
        public decimal? Cantidad_proxima_produccion { get { return _cantidad_proxima_produccion; } set { if (_cantidad_proxima_produccion != value) { _cantidad_proxima_produccion = value; OnPropertyChanged("Cantidad_proxima_produccion"); } } }
        private decimal? _cantidad_proxima_produccion;
        /// <summary>
        /// Orden and Prioridad are separate nullable ints; nothing here keeps either unique or
        /// ordered across records.
        /// </summary>
        [DataMember]
        public int? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private int? _orden;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        /// <summary>
        /// The modification user and date are plain fields; no setter in this class updates them
        /// when other fields change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Situacion_anterior { get { return _situacion_anterior; } set { if (_situacion_anterior != value) { _situacion_anterior = value; OnPropertyChanged("Situacion_anterior"); } } }
        private string _situacion_anterior;
        /// <summary>
        /// Fk_operario is a key field, so its old value is recorded before being overwritten; it is
        /// not tied to any navigation property in this class.
        /// </summary>
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        [DataMember]
        public bool? Visible_etiquetas { get { return _visible_etiquetas; } set { if (_visible_etiquetas != value) { _visible_etiquetas = value; OnPropertyChanged("Visible_etiquetas"); } } }
        private bool? _visible_etiquetas;
        [DataMember]
        public bool? Km0 { get { return _km0; } set { if (_km0 != value) { _km0 = value; OnPropertyChanged("Km0"); } } }
        private bool? _km0;
        [DataMember]
        public string Observaciones_op { get { return _observaciones_op; } set { if (_observaciones_op != value) { _observaciones_op = value; OnPropertyChanged("Observaciones_op"); } } }
        private string _observaciones_op;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember keeps Centro in data-contract serialization, while XmlIgnore leaves it out of
        /// XmlSerializer output; IsReference on the class lets an object shared across the graph be
        /// written once.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reference equality decides whether anything happens, so a different Centro
                // instance with the same Codigo still runs the fixup. If adding to Centro.Ops
                // assigns this same Centro back, the check stops the loop here.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is set before FixupCentro so that the method reads the new Centro
                    // through the property, with the old one passed as previousValue.
                    _centro = value;
                    FixupCentro(previousValue);
                    // The notification follows the fixup, so listeners see Fk_centro already
                    // updated.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// The getter never returns null: the first read creates an empty collection and subscribes
        /// FixupOp_Componentes, so every item added afterwards gets its Op back-reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_Componentes> Op_Componentes
        {
            get
            {
                if (_op_Componentes == null)
                {
                    _op_Componentes = new TrackableCollection<Op_Componentes>();
                    // The handler is attached before the collection is returned, so no add made
                    // through this property can happen unobserved.
                    _op_Componentes.CollectionChanged += FixupOp_Componentes;
                }
                return _op_Componentes;
            }
            // Assignment does not subscribe here; it passes the field by reference, the fixup
            // handler and the property name to SetCollection.
            set { SetCollection(ref _op_Componentes, value, FixupOp_Componentes, "Op_Componentes"); }
        }
        private TrackableCollection<Op_Componentes> _op_Componentes;

        /// <summary>
        /// Same lazy pattern as Op_Componentes, with FixupOp_cierres as the handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_cierres> Op_cierres
        {
            get
            {
                if (_op_cierres == null)
                {
                    _op_cierres = new TrackableCollection<Op_cierres>();
                    _op_cierres.CollectionChanged += FixupOp_cierres;
                }
                return _op_cierres;
            }
            set { SetCollection(ref _op_cierres, value, FixupOp_cierres, "Op_cierres"); }
        }
        private TrackableCollection<Op_cierres> _op_cierres;

        /// <summary>
        /// Same lazy pattern again, with FixupOp_componentes_lotes as the handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes> Op_componentes_lotes
        {
            get
            {
                if (_op_componentes_lotes == null)
                {
                    _op_componentes_lotes = new TrackableCollection<Op_componentes_lotes>();
                    _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                }
                return _op_componentes_lotes;
            }
            set { SetCollection(ref _op_componentes_lotes, value, FixupOp_componentes_lotes, "Op_componentes_lotes"); }
        }
        private TrackableCollection<Op_componentes_lotes> _op_componentes_lotes;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Assigning null through Centro runs FixupCentro, so the old Centro loses this object from
        /// its Ops while Fk_centro keeps its value. The collections are reached through their
        /// getters, so one never read before is created empty and subscribed just before Clear.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Op_Componentes.Clear();
            Op_cierres.Clear();
            Op_componentes_lotes.Clear();
        }

        /// <summary>
        /// Unlike the nullable key fixups, there is no branch for a null Centro, because Fk_centro
        /// is a non-nullable int. After moving from a Centro with Codigo 3 to null, Fk_centro still
        /// reads 3.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // While IsDeserializing is set, the method returns before touching any Ops collection,
            // Fk_centro or the change record.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check skips removal when the previous Centro's Ops list does not hold
            // this object.
            if (previousValue != null && previousValue.Ops.Contains(this))
            {
                previousValue.Ops.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Ops.Add(this);
                // Going through the Fk_centro setter records the old code: moving from Codigo 3 to
                // Codigo 5 records 3 and stores 5.
                Fk_centro = Centro.Codigo;
            }
            // Recorded last, once the collections and key are in their new state, with both the
            // old and the new reference.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Runs on every CollectionChanged event of Op_Componentes. For example, adding c sets c.Op
        /// to this; removing c later sets c.Op to null unless c.Op already points to another Op.
        /// The event is recorded after the links are updated.
        /// </summary>
        private void FixupOp_Componentes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Op_Componentes item in e.NewItems)
                {
                    // Each added item is pointed back at this Op through its own Op property.
                    item.Op = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op_Componentes item in e.OldItems)
                {
                    // Only an item that still points here is detached; one already moved to
                    // another Op keeps that link.
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                }
            }
            // The change is recorded with the original event args, once the back-references are
            // already adjusted.
            RecordCollectionChange("Op_Componentes", e);
        }

        /// <summary>
        /// Same steps as FixupOp_Componentes, applied to Op_cierres items and recorded under the
        /// name Op_cierres.
        /// </summary>
        private void FixupOp_cierres(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Op_cierres item in e.NewItems)
                {
                    item.Op = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op_cierres item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                }
            }
            RecordCollectionChange("Op_cierres", e);
        }

        /// <summary>
        /// Same steps as FixupOp_Componentes, applied to Op_componentes_lotes items and recorded
        /// under the name Op_componentes_lotes.
        /// </summary>
        private void FixupOp_componentes_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes item in e.NewItems)
                {
                    item.Op = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op, this))
                    {
                        item.Op = null;
                    }
                }
            }
            RecordCollectionChange("Op_componentes_lotes", e);
        }

        #endregion
    }
}
