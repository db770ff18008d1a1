/*
 * Holds one Hoja_carga_linea entity that is self-tracking, serializes as a data contract, and has
 * two reference navigations: Empresa and Hoja_carga_cabecera. Primitive setters skip values equal
 * to the stored ones. The Id setter calls CheckKeyChange first, and each Fk_ setter passes the old
 * value to ChangeTracker.RecordOriginalValue before storing. Assigning either navigation stores
 * the new reference and then runs its fixup. The fixup moves this row from the old owner's
 * Hoja_carga_linea collection to the new owner's and copies the owner's key into Fk_empresa or
 * Fk_cabecera, or sets that key to null when the owner is cleared. Hoja_carga_cabecera's
 * collection fixup calls back into this class's setter, and its reference-equality guard ends that
 * round trip.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    public partial class Hoja_carga_linea : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: CheckKeyChange runs before the new Guid is stored; assigning an equal Guid
        /// does nothing.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Set from the header's Id by FixupHoja_carga_cabecera and set to null when the header is
        /// cleared; assigning it directly does not change the Hoja_carga_cabecera reference.
        /// </summary>
        [DataMember]
        public Guid? Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid? _fk_cabecera;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        /// <summary>
        /// Like every Fk_ property here other than Fk_cabecera and Fk_empresa, its setter only
        /// records the original value and notifies; no fixup in this class keeps it in step with a
        /// reference.
        /// </summary>
        [DataMember]
        public Guid? Fk_linea_ped_asociado { get { return _fk_linea_ped_asociado; } set { if (_fk_linea_ped_asociado != value) { ChangeTracker.RecordOriginalValue("Fk_linea_ped_asociado", _fk_linea_ped_asociado); _fk_linea_ped_asociado = value; OnPropertyChanged("Fk_linea_ped_asociado"); } } }
        private Guid? _fk_linea_ped_asociado;
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public decimal? Num_palets { get { return _num_palets; } set { if (_num_palets != value) { _num_palets = value; OnPropertyChanged("Num_palets"); } } }
        private decimal? _num_palets;
        [DataMember]
        public string Serie_pedido { get { return _serie_pedido; } set { if (_serie_pedido != value) { _serie_pedido = value; OnPropertyChanged("Serie_pedido"); } } }
        private string _serie_pedido;
        [DataMember]
        public long? Numero_pedido { get { return _numero_pedido; } set { if (_numero_pedido != value) { _numero_pedido = value; OnPropertyChanged("Numero_pedido"); } } }
        private long? _numero_pedido;
        [DataMember]
        public short? Linea_pedido { get { return _linea_pedido; } set { if (_linea_pedido != value) { _linea_pedido = value; OnPropertyChanged("Linea_pedido"); } } }
        private short? _linea_pedido;
        /// <summary>
        /// A non-nullable bool, so it starts as false and, unlike the nullable flags in this class,
        /// can never be unset.
        /// </summary>
        [DataMember]
        public bool Anular_restante { get { return _anular_restante; } set { if (_anular_restante != value) { _anular_restante = value; OnPropertyChanged("Anular_restante"); } } }
        private bool _anular_restante;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public Guid? Fk_direccion_envio { get { return _fk_direccion_envio; } set { if (_fk_direccion_envio != value) { ChangeTracker.RecordOriginalValue("Fk_direccion_envio", _fk_direccion_envio); _fk_direccion_envio = value; OnPropertyChanged("Fk_direccion_envio"); } } }
        private Guid? _fk_direccion_envio;
        /// <summary>
        /// Set from Empresa.Codigo by FixupEmpresa and set to null when Empresa is cleared;
        /// assigning it directly leaves the Empresa reference unchanged.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Fk_ficha_tecnica { get { return _fk_ficha_tecnica; } set { if (_fk_ficha_tecnica != value) { ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica); _fk_ficha_tecnica = value; OnPropertyChanged("Fk_ficha_tecnica"); } } }
        private string _fk_ficha_tecnica;
        [DataMember]
        public string Fk_persona_lote { get { return _fk_persona_lote; } set { if (_fk_persona_lote != value) { ChangeTracker.RecordOriginalValue("Fk_persona_lote", _fk_persona_lote); _fk_persona_lote = value; OnPropertyChanged("Fk_persona_lote"); } } }
        private string _fk_persona_lote;
        [DataMember]
        public string Fk_ficha_tecnica_lote { get { return _fk_ficha_tecnica_lote; } set { if (_fk_ficha_tecnica_lote != value) { ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica_lote", _fk_ficha_tecnica_lote); _fk_ficha_tecnica_lote = value; OnPropertyChanged("Fk_ficha_tecnica_lote"); } } }
        private string _fk_ficha_tecnica_lote;
        [DataMember]
        public decimal? Cantidad_por_bulto { get { return _cantidad_por_bulto; } set { if (_cantidad_por_bulto != value) { _cantidad_por_bulto = value; OnPropertyChanged("Cantidad_por_bulto"); } } }
        private decimal? _cantidad_por_bulto;
        [DataMember]
        public decimal? Cantidad_cargada { get { return _cantidad_cargada; } set { if (_cantidad_cargada != value) { _cantidad_cargada = value; OnPropertyChanged("Cantidad_cargada"); } } }
        private decimal? _cantidad_cargada;
        [DataMember]
        public string Incidencia { get { return _incidencia; } set { if (_incidencia != value) { _incidencia = value; OnPropertyChanged("Incidencia"); } } }
        private string _incidencia;
        [DataMember]
        public string Lote_original { get { return _lote_original; } set { if (_lote_original != value) { _lote_original = value; OnPropertyChanged("Lote_original"); } } }
        private string _lote_original;
        [DataMember]
        public decimal? Bultos_cargados { get { return _bultos_cargados; } set { if (_bultos_cargados != value) { _bultos_cargados = value; OnPropertyChanged("Bultos_cargados"); } } }
        private decimal? _bultos_cargados;
        [DataMember]
        public string SSCC { get { return _sSCC; } set { if (_sSCC != value) { _sSCC = value; OnPropertyChanged("SSCC"); } } }
        private string _sSCC;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Precio_original { get { return _precio_original; } set { if (_precio_original != value) { _precio_original = value; OnPropertyChanged("Precio_original"); } } }
        private decimal? _precio_original;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        [DataMember]
        public string Fk_articulo_kit { get { return _fk_articulo_kit; } set { if (_fk_articulo_kit != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_kit", _fk_articulo_kit); _fk_articulo_kit = value; OnPropertyChanged("Fk_articulo_kit"); } } }
        private string _fk_articulo_kit;
        [DataMember]
        public short? Linea_kit { get { return _linea_kit; } set { if (_linea_kit != value) { _linea_kit = value; OnPropertyChanged("Linea_kit"); } } }
        private short? _linea_kit;
        [DataMember]
        public string SSCCs { get { return _sSCCs; } set { if (_sSCCs != value) { _sSCCs = value; OnPropertyChanged("SSCCs"); } } }
        private string _sSCCs;
        [DataMember]
        public decimal? Cantidad_preparada { get { return _cantidad_preparada; } set { if (_cantidad_preparada != value) { _cantidad_preparada = value; OnPropertyChanged("Cantidad_preparada"); } } }
        private decimal? _cantidad_preparada;
        [DataMember]
        public Guid? Fk_direccion_destinatario { get { return _fk_direccion_destinatario; } set { if (_fk_direccion_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario); _fk_direccion_destinatario = value; OnPropertyChanged("Fk_direccion_destinatario"); } } }
        private Guid? _fk_direccion_destinatario;
        [DataMember]
        public Guid? Fk_linea_fac_asociado { get { return _fk_linea_fac_asociado; } set { if (_fk_linea_fac_asociado != value) { ChangeTracker.RecordOriginalValue("Fk_linea_fac_asociado", _fk_linea_fac_asociado); _fk_linea_fac_asociado = value; OnPropertyChanged("Fk_linea_fac_asociado"); } } }
        private Guid? _fk_linea_fac_asociado;
        [DataMember]
        public string Serie_factura { get { return _serie_factura; } set { if (_serie_factura != value) { _serie_factura = value; OnPropertyChanged("Serie_factura"); } } }
        private string _serie_factura;
        [DataMember]
        public long? Numero_factura { get { return _numero_factura; } set { if (_numero_factura != value) { _numero_factura = value; OnPropertyChanged("Numero_factura"); } } }
        private long? _numero_factura;
        [DataMember]
        public short? Linea_factura { get { return _linea_factura; } set { if (_linea_factura != value) { _linea_factura = value; OnPropertyChanged("Linea_factura"); } } }
        private short? _linea_factura;
        [DataMember]
        public byte? Tramo { get { return _tramo; } set { if (_tramo != value) { _tramo = value; OnPropertyChanged("Tramo"); } } }
        private byte? _tramo;
        [DataMember]
        public bool? Recogida { get { return _recogida; } set { if (_recogida != value) { _recogida = value; OnPropertyChanged("Recogida"); } } }
        private bool? _recogida;
        [DataMember]
        public short? Bultos_recogida { get { return _bultos_recogida; } set { if (_bultos_recogida != value) { _bultos_recogida = value; OnPropertyChanged("Bultos_recogida"); } } }
        private short? _bultos_recogida;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Reference navigation carried by the data contract but skipped by XmlSerializer because
        /// of XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Assigning the same reference again is ignored, so no fixup, record or
                // notification happens.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    // Stored before FixupEmpresa runs, so the fixup reads the new value through
                    // the property and receives the old one as an argument.
                    _empresa = value;
                    // The fixup runs before OnNavigationPropertyChanged, so handlers already see
                    // Fk_empresa updated.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        /// <summary>
        /// Back reference to the header whose Hoja_carga_linea collection holds this row. Setting
        /// it here, or adding the row to a header's collection, both lead to
        /// FixupHoja_carga_cabecera.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Hoja_carga_cabecera Hoja_carga_cabecera
        {
            get { return _hoja_carga_cabecera; }
            set
            {
                // When the assignment starts here, the header's collection fixup assigns the same
                // header back, and this check ends that round trip.
                if (!ReferenceEquals(_hoja_carga_cabecera, value))
                {
                    var previousValue = _hoja_carga_cabecera;
                    // Stored before the fixup. When the old header's collection fixup sees this
                    // row removed, the row already points at the new header, so it is not reset to
                    // null.
                    _hoja_carga_cabecera = value;
                    FixupHoja_carga_cabecera(previousValue);
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        private Hoja_carga_cabecera _hoja_carga_cabecera;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clears both references through their setters. Each fixup therefore removes this row from
        /// its owner's collection, sets the matching foreign key to null and records the change.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
            Hoja_carga_cabecera = null;
        }

        /// <summary>
        /// Keeps the Empresa's Hoja_carga_linea collection and Fk_empresa consistent with the
        /// Empresa reference. Example: going from an Empresa with Codigo 1 to one with Codigo 2
        /// removes this row from the first collection if present, adds it to the second, sets
        /// Fk_empresa to 2 and records the change.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            // While deserializing, nothing is added, removed, copied or recorded, so Fk_empresa
            // keeps the value that arrived with the data.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains test avoids calling Remove on a collection that does not hold this row.
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Hoja_carga_linea.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                // Fk_empresa is nullable, so clearing the navigation clears the key as well.
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        /// <summary>
        /// Follows the same steps as FixupEmpresa, for the header association. Moving row L from
        /// header A to header B: the setter has already stored B, so removing L from A's collection
        /// leaves L pointing at B. Adding L to B's collection makes B's fixup assign B again, which
        /// the setter guard ignores. Fk_cabecera then becomes B.Id, and the change from A to B is
        /// recorded.
        /// </summary>
        private void FixupHoja_carga_cabecera(Hoja_carga_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Hoja_carga_linea.Contains(this))
            {
                previousValue.Hoja_carga_linea.Remove(this);
            }
            if (Hoja_carga_cabecera != null)
            {
                Hoja_carga_cabecera.Hoja_carga_linea.Add(this);
                // Copies the header's Id at assignment time; nothing in this class updates
                // Fk_cabecera if that Id changes later.
                Fk_cabecera = Hoja_carga_cabecera.Id;
            }
            else
            {
                Fk_cabecera = null;
            }
            // Records the old and new references, including when either of them is null.
            RecordReferenceChange("Hoja_carga_cabecera", previousValue, Hoja_carga_cabecera);
        }

        #endregion
    }
}
