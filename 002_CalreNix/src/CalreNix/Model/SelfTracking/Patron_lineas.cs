/*
 * Holds one line under a Guid Id, with many nullable amounts, codes and flags, tied to one Patron
 * and owning three child collections: Patron_lineas_impuestos, Patron_lineas_lotes and
 * Patron_repartos. Each primitive setter ignores an equal value and otherwise stores it and names
 * it to OnPropertyChanged; only Id and Fk_patron also call into the base tracking. The links are
 * kept two-way: setting Patron moves this line between Patron_lineas collections and copies Codigo
 * into Fk_patron, and adding a child points its Patron_lineas here while removing one clears it if
 * it still points here. All fixups stand down while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Patron))]
    [KnownType(typeof(Patron_lineas_impuestos))]
    [KnownType(typeof(Patron_lineas_lotes))]
    [KnownType(typeof(Patron_repartos))]
    public partial class Patron_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called while _id still holds the old key, and not at all when the same
        /// Guid is assigned again.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old key is handed to ChangeTracker.RecordOriginalValue before the field changes;
        /// FixupPatron writes this property too, so linking a Patron goes through the same path.
        /// </summary>
        [DataMember]
        public long Fk_patron { get { return _fk_patron; } set { if (_fk_patron != value) { ChangeTracker.RecordOriginalValue("Fk_patron", _fk_patron); _fk_patron = value; OnPropertyChanged("Fk_patron"); } } }
        private long _fk_patron;
        /// <summary>
        /// Serie and Numero are plain stored values; this class does not check them against the
        /// Patron the line belongs to.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Linea is a non-nullable short, so a new line reads 0 until set and values are limited to
        /// -32768 through 32767.
        /// </summary>
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        /// <summary>
        /// Non-nullable, so it reads false until assigned; assigning false to a new line raises no
        /// change notification.
        /// </summary>
        [DataMember]
        public bool No_inventariable { get { return _no_inventariable; } set { if (_no_inventariable != value) { _no_inventariable = value; OnPropertyChanged("No_inventariable"); } } }
        private bool _no_inventariable;
        [DataMember]
        public string Articulo_kit { get { return _articulo_kit; } set { if (_articulo_kit != value) { _articulo_kit = value; OnPropertyChanged("Articulo_kit"); } } }
        private string _articulo_kit;
        /// <summary>
        /// Nullable, so null and 0 are distinct: moving from null to 0 raises Linea_kit, while 0 to
        /// 0 does not.
        /// </summary>
        [DataMember]
        public short? Linea_kit { get { return _linea_kit; } set { if (_linea_kit != value) { _linea_kit = value; OnPropertyChanged("Linea_kit"); } } }
        private short? _linea_kit;
        [DataMember]
        public decimal? Precio_coste_articulo { get { return _precio_coste_articulo; } set { if (_precio_coste_articulo != value) { _precio_coste_articulo = value; OnPropertyChanged("Precio_coste_articulo"); } } }
        private decimal? _precio_coste_articulo;
        [DataMember]
        public decimal? Precio_bruto { get { return _precio_bruto; } set { if (_precio_bruto != value) { _precio_bruto = value; OnPropertyChanged("Precio_bruto"); } } }
        private decimal? _precio_bruto;
        [DataMember]
        public decimal? Precio_neto { get { return _precio_neto; } set { if (_precio_neto != value) { _precio_neto = value; OnPropertyChanged("Precio_neto"); } } }
        private decimal? _precio_neto;
        [DataMember]
        public int? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private int? _bultos;
        /// <summary>
        /// Nullable decimals compare by value, so writing 5.00m over a stored 5m is ignored and the
        /// stored scale is kept; writing null over 5m is a change.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public decimal? Imp_dto_pp { get { return _imp_dto_pp; } set { if (_imp_dto_pp != value) { _imp_dto_pp = value; OnPropertyChanged("Imp_dto_pp"); } } }
        private decimal? _imp_dto_pp;
        [DataMember]
        public decimal? Imp_dto_esp { get { return _imp_dto_esp; } set { if (_imp_dto_esp != value) { _imp_dto_esp = value; OnPropertyChanged("Imp_dto_esp"); } } }
        private decimal? _imp_dto_esp;
        /// <summary>
        /// A byte? holds null or 0 through 255; an int must be cast before assignment, and an
        /// unchecked cast wraps, so 256 becomes 0.
        /// </summary>
        [DataMember]
        public byte? Tipo_calculo_dto1 { get { return _tipo_calculo_dto1; } set { if (_tipo_calculo_dto1 != value) { _tipo_calculo_dto1 = value; OnPropertyChanged("Tipo_calculo_dto1"); } } }
        private byte? _tipo_calculo_dto1;
        [DataMember]
        public decimal? Valor_dto1 { get { return _valor_dto1; } set { if (_valor_dto1 != value) { _valor_dto1 = value; OnPropertyChanged("Valor_dto1"); } } }
        private decimal? _valor_dto1;
        [DataMember]
        public decimal? Importe_dto1 { get { return _importe_dto1; } set { if (_importe_dto1 != value) { _importe_dto1 = value; OnPropertyChanged("Importe_dto1"); } } }
        private decimal? _importe_dto1;
        [DataMember]
        public byte? Tipo_calculo_dto2 { get { return _tipo_calculo_dto2; } set { if (_tipo_calculo_dto2 != value) { _tipo_calculo_dto2 = value; OnPropertyChanged("Tipo_calculo_dto2"); } } }
        private byte? _tipo_calculo_dto2;
        [DataMember]
        public byte? Aplicacion_dto2 { get { return _aplicacion_dto2; } set { if (_aplicacion_dto2 != value) { _aplicacion_dto2 = value; OnPropertyChanged("Aplicacion_dto2"); } } }
        private byte? _aplicacion_dto2;
        [DataMember]
        public decimal? Valor_dto2 { get { return _valor_dto2; } set { if (_valor_dto2 != value) { _valor_dto2 = value; OnPropertyChanged("Valor_dto2"); } } }
        private decimal? _valor_dto2;
        [DataMember]
        public decimal? Importe_dto2 { get { return _importe_dto2; } set { if (_importe_dto2 != value) { _importe_dto2 = value; OnPropertyChanged("Importe_dto2"); } } }
        private decimal? _importe_dto2;
        [DataMember]
        public byte? Tipo_calculo_comisiones { get { return _tipo_calculo_comisiones; } set { if (_tipo_calculo_comisiones != value) { _tipo_calculo_comisiones = value; OnPropertyChanged("Tipo_calculo_comisiones"); } } }
        private byte? _tipo_calculo_comisiones;
        [DataMember]
        public decimal? Valor_comision1 { get { return _valor_comision1; } set { if (_valor_comision1 != value) { _valor_comision1 = value; OnPropertyChanged("Valor_comision1"); } } }
        private decimal? _valor_comision1;
        [DataMember]
        public decimal? Importe_comision1 { get { return _importe_comision1; } set { if (_importe_comision1 != value) { _importe_comision1 = value; OnPropertyChanged("Importe_comision1"); } } }
        private decimal? _importe_comision1;
        [DataMember]
        public decimal? Valor_comision2 { get { return _valor_comision2; } set { if (_valor_comision2 != value) { _valor_comision2 = value; OnPropertyChanged("Valor_comision2"); } } }
        private decimal? _valor_comision2;
        [DataMember]
        public decimal? Importe_comision2 { get { return _importe_comision2; } set { if (_importe_comision2 != value) { _importe_comision2 = value; OnPropertyChanged("Importe_comision2"); } } }
        private decimal? _importe_comision2;
        /// <summary>
        /// Like every amount here, stored exactly as given: no setter in this class derives
        /// Importe_base or any total from the other fields, so callers keep them consistent.
        /// </summary>
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Valor_recar { get { return _valor_recar; } set { if (_valor_recar != value) { _valor_recar = value; OnPropertyChanged("Valor_recar"); } } }
        private decimal? _valor_recar;
        [DataMember]
        public decimal? Importe_recar { get { return _importe_recar; } set { if (_importe_recar != value) { _importe_recar = value; OnPropertyChanged("Importe_recar"); } } }
        private decimal? _importe_recar;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_otros_impuestos { get { return _importe_otros_impuestos; } set { if (_importe_otros_impuestos != value) { _importe_otros_impuestos = value; OnPropertyChanged("Importe_otros_impuestos"); } } }
        private decimal? _importe_otros_impuestos;
        [DataMember]
        public decimal? Importe_total_linea { get { return _importe_total_linea; } set { if (_importe_total_linea != value) { _importe_total_linea = value; OnPropertyChanged("Importe_total_linea"); } } }
        private decimal? _importe_total_linea;
        /// <summary>
        /// Plain int? values; nothing in this class links them to other objects.
        /// </summary>
        [DataMember]
        public int? Centro_analitico1 { get { return _centro_analitico1; } set { if (_centro_analitico1 != value) { _centro_analitico1 = value; OnPropertyChanged("Centro_analitico1"); } } }
        private int? _centro_analitico1;
        [DataMember]
        public int? Centro_analitico2 { get { return _centro_analitico2; } set { if (_centro_analitico2 != value) { _centro_analitico2 = value; OnPropertyChanged("Centro_analitico2"); } } }
        private int? _centro_analitico2;
        /// <summary>
        /// Nullable here, while Patron_ivas declares Codigo_iva as a non-nullable short, so copying
        /// from a line to that class needs a value chosen for null.
        /// </summary>
        [DataMember]
        public short? Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short? _codigo_iva;
        [DataMember]
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }
        private byte? _aplicacion_irpf;
        [DataMember]
        public string Tipo_doc_asociado { get { return _tipo_doc_asociado; } set { if (_tipo_doc_asociado != value) { _tipo_doc_asociado = value; OnPropertyChanged("Tipo_doc_asociado"); } } }
        private string _tipo_doc_asociado;
        [DataMember]
        public string Serie_doc_asociado { get { return _serie_doc_asociado; } set { if (_serie_doc_asociado != value) { _serie_doc_asociado = value; OnPropertyChanged("Serie_doc_asociado"); } } }
        private string _serie_doc_asociado;
        /// <summary>
        /// A long? while Numero is a non-nullable long, so it can be absent where Numero would read
        /// 0 on a new line.
        /// </summary>
        [DataMember]
        public long? Numero_doc_asociado { get { return _numero_doc_asociado; } set { if (_numero_doc_asociado != value) { _numero_doc_asociado = value; OnPropertyChanged("Numero_doc_asociado"); } } }
        private long? _numero_doc_asociado;
        /// <summary>
        /// Stored only as a Guid? value; unlike Patron, no navigation property or fixup keeps it
        /// matched to another object.
        /// </summary>
        [DataMember]
        public Guid? Id_doc_asociado { get { return _id_doc_asociado; } set { if (_id_doc_asociado != value) { _id_doc_asociado = value; OnPropertyChanged("Id_doc_asociado"); } } }
        private Guid? _id_doc_asociado;
        [DataMember]
        public decimal? Cantidad_anulada { get { return _cantidad_anulada; } set { if (_cantidad_anulada != value) { _cantidad_anulada = value; OnPropertyChanged("Cantidad_anulada"); } } }
        private decimal? _cantidad_anulada;
        /// <summary>
        /// A plain bool next to the nullable Cantidad_anulada; assigning it never touches
        /// Cantidad_anulada or any other field.
        /// </summary>
        [DataMember]
        public bool Anular_restante { get { return _anular_restante; } set { if (_anular_restante != value) { _anular_restante = value; OnPropertyChanged("Anular_restante"); } } }
        private bool _anular_restante;
        /// <summary>
        /// Strings compare by content, so assigning an equal string in a different instance neither
        /// replaces the field nor raises a notification.
        /// </summary>
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        /// <summary>
        /// Same byte? rules as the Tipo_calculo fields: null or 0 through 255.
        /// </summary>
        [DataMember]
        public byte? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private byte? _orden;
        [DataMember]
        public decimal? Valor_comision3 { get { return _valor_comision3; } set { if (_valor_comision3 != value) { _valor_comision3 = value; OnPropertyChanged("Valor_comision3"); } } }
        private decimal? _valor_comision3;
        [DataMember]
        public decimal? Importe_comision3 { get { return _importe_comision3; } set { if (_importe_comision3 != value) { _importe_comision3 = value; OnPropertyChanged("Importe_comision3"); } } }
        private decimal? _importe_comision3;
        [DataMember]
        public decimal? Valor_comision4 { get { return _valor_comision4; } set { if (_valor_comision4 != value) { _valor_comision4 = value; OnPropertyChanged("Valor_comision4"); } } }
        private decimal? _valor_comision4;
        [DataMember]
        public decimal? Importe_comision4 { get { return _importe_comision4; } set { if (_importe_comision4 != value) { _importe_comision4 = value; OnPropertyChanged("Importe_comision4"); } } }
        private decimal? _importe_comision4;
        [DataMember]
        public decimal? Valor_comision5 { get { return _valor_comision5; } set { if (_valor_comision5 != value) { _valor_comision5 = value; OnPropertyChanged("Valor_comision5"); } } }
        private decimal? _valor_comision5;
        [DataMember]
        public decimal? Importe_comision5 { get { return _importe_comision5; } set { if (_importe_comision5 != value) { _importe_comision5 = value; OnPropertyChanged("Importe_comision5"); } } }
        private decimal? _importe_comision5;
        [DataMember]
        public byte? Tipo_calculo_comision2 { get { return _tipo_calculo_comision2; } set { if (_tipo_calculo_comision2 != value) { _tipo_calculo_comision2 = value; OnPropertyChanged("Tipo_calculo_comision2"); } } }
        private byte? _tipo_calculo_comision2;
        [DataMember]
        public byte? Tipo_calculo_comision3 { get { return _tipo_calculo_comision3; } set { if (_tipo_calculo_comision3 != value) { _tipo_calculo_comision3 = value; OnPropertyChanged("Tipo_calculo_comision3"); } } }
        private byte? _tipo_calculo_comision3;
        [DataMember]
        public byte? Tipo_calculo_comision4 { get { return _tipo_calculo_comision4; } set { if (_tipo_calculo_comision4 != value) { _tipo_calculo_comision4 = value; OnPropertyChanged("Tipo_calculo_comision4"); } } }
        private byte? _tipo_calculo_comision4;
        [DataMember]
        public byte? Tipo_calculo_comision5 { get { return _tipo_calculo_comision5; } set { if (_tipo_calculo_comision5 != value) { _tipo_calculo_comision5 = value; OnPropertyChanged("Tipo_calculo_comision5"); } } }
        private byte? _tipo_calculo_comision5;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Serialized by DataContractSerializer as a reference because the class sets IsReference,
        /// which lets the line and its Patron refer to each other; XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Patron Patron
        {
            get { return _patron; }
            set
            {
                // Only a different instance counts, so reassigning the current Patron runs no
                // fixup and raises no notification.
                if (!ReferenceEquals(_patron, value))
                {
                    var previousValue = _patron;
                    // Stored before FixupPatron runs, because the fixup reads the new Patron
                    // through the property and receives only the old one as its argument.
                    _patron = value;
                    FixupPatron(previousValue);
                    OnNavigationPropertyChanged("Patron");
                }
            }
        }
        private Patron _patron;

        /// <summary>
        /// The three collection properties share one shape: the getter creates the collection on
        /// first read, and that collection's CollectionChanged drives the matching Fixup method
        /// below.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas_impuestos> Patron_lineas_impuestos
        {
            get
            {
                // The handler is attached only here, at creation, so each collection built by the
                // getter is subscribed exactly once.
                if (_patron_lineas_impuestos == null)
                {
                    _patron_lineas_impuestos = new TrackableCollection<Patron_lineas_impuestos>();
                    _patron_lineas_impuestos.CollectionChanged += FixupPatron_lineas_impuestos;
                }
                return _patron_lineas_impuestos;
            }
            // Replacement goes through SetCollection with the handler rather than a plain field
            // write; a plain write would leave the new collection unsubscribed, since the getter
            // subscribes only when the field is null.
            set { SetCollection(ref _patron_lineas_impuestos, value, FixupPatron_lineas_impuestos, "Patron_lineas_impuestos"); }
        }
        private TrackableCollection<Patron_lineas_impuestos> _patron_lineas_impuestos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas_lotes> Patron_lineas_lotes
        {
            get
            {
                if (_patron_lineas_lotes == null)
                {
                    _patron_lineas_lotes = new TrackableCollection<Patron_lineas_lotes>();
                    _patron_lineas_lotes.CollectionChanged += FixupPatron_lineas_lotes;
                }
                return _patron_lineas_lotes;
            }
            set { SetCollection(ref _patron_lineas_lotes, value, FixupPatron_lineas_lotes, "Patron_lineas_lotes"); }
        }
        private TrackableCollection<Patron_lineas_lotes> _patron_lineas_lotes;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_repartos> Patron_repartos
        {
            get
            {
                if (_patron_repartos == null)
                {
                    _patron_repartos = new TrackableCollection<Patron_repartos>();
                    _patron_repartos.CollectionChanged += FixupPatron_repartos;
                }
                return _patron_repartos;
            }
            set { SetCollection(ref _patron_repartos, value, FixupPatron_repartos, "Patron_repartos"); }
        }
        private TrackableCollection<Patron_repartos> _patron_repartos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing goes through the getters, so a collection not yet read is created empty and
        /// then cleared, and each Clear acts on a collection whose CollectionChanged is wired to
        /// the fixup handlers below.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            // Detaching through the setter runs FixupPatron, which removes this line from that
            // Patron's Patron_lineas.
            Patron = null;
            Patron_lineas_impuestos.Clear();
            Patron_lineas_lotes.Clear();
            Patron_repartos.Clear();
        }

        private void FixupPatron(Patron previousValue)
        {
            // During deserialization the reference is taken as delivered: no collection edits, no
            // key copy and no recorded change.
            if (IsDeserializing)
            {
                return;
            }
            // Removal is guarded by Contains, so the old Patron's collection is only touched when
            // it still lists this line.
            if (previousValue != null && previousValue.Patron_lineas.Contains(this))
            {
                previousValue.Patron_lineas.Remove(this);
            }
            if (Patron != null)
            {
                // Adding to the new Patron's Patron_lineas makes both sides of the link agree.
                Patron.Patron_lineas.Add(this);
                // The key follows Codigo, for example 42 after linking a Patron whose Codigo is
                // 42; with no else branch, setting Patron to null leaves Fk_patron at 42.
                Fk_patron = Patron.Codigo;
            }
            // Recorded last, after the collections and key already reflect the new link, with both
            // the old and the new Patron.
            RecordReferenceChange("Patron", previousValue, Patron);
        }

        /// <summary>
        /// Keeps each tax child's Patron_lineas in step with this line's collection: added items
        /// are pointed here, removed items are cleared only if they still point here, then the
        /// change is recorded.
        /// </summary>
        private void FixupPatron_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Each added child is pointed at this line through its setter, so the child's own
            // fixup also sets its fk_Id_linea to this Id; a child already pointing here is left
            // alone by the setter's same-instance check.
            if (e.NewItems != null)
            {
                foreach (Patron_lineas_impuestos item in e.NewItems)
                {
                    item.Patron_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Patron_lineas_impuestos item in e.OldItems)
                {
                    // Trace of a move: setting a child's Patron_lineas from line A to line B
                    // stores B, then removes the child from A's collection; A's handler sees the
                    // child already points to B and leaves it, where without this check it would
                    // set it to null.
                    if (ReferenceEquals(item.Patron_lineas, this))
                    {
                        item.Patron_lineas = null;
                    }
                }
            }
            // Recorded after both passes, whatever the event carried.
            RecordCollectionChange("Patron_lineas_impuestos", e);
        }

        /// <summary>
        /// Same steps as FixupPatron_lineas_impuestos, for Patron_lineas_lotes children and their
        /// Patron_lineas property.
        /// </summary>
        private void FixupPatron_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Patron_lineas_lotes item in e.NewItems)
                {
                    item.Patron_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Patron_lineas_lotes item in e.OldItems)
                {
                    // The same-instance check keeps a child moved to another line from being
                    // cleared by this line's removal event.
                    if (ReferenceEquals(item.Patron_lineas, this))
                    {
                        item.Patron_lineas = null;
                    }
                }
            }
            RecordCollectionChange("Patron_lineas_lotes", e);
        }

        /// <summary>
        /// Same steps again for Patron_repartos children.
        /// </summary>
        private void FixupPatron_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Patron_repartos item in e.NewItems)
                {
                    item.Patron_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Patron_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Patron_lineas, this))
                    {
                        item.Patron_lineas = null;
                    }
                }
            }
            // Passed the collection's name, matching the name this property gives to
            // SetCollection.
            RecordCollectionChange("Patron_repartos", e);
        }

        #endregion
    }
}
