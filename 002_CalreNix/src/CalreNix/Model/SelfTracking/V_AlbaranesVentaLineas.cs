/*
 * A serializable record with a single Guid Id passed to CheckKeyChange, carrying line quantities,
 * prices, amounts and descriptive text. Serie, Numero and Linea are plain members here, and their
 * setters skip CheckKeyChange. Fk_centro, Fk_empresa and Fk_articulo record their old values with
 * ChangeTracker.RecordOriginalValue before assignment. The rest only raise OnPropertyChanged after
 * an actual change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbaranesVentaLineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// This is the only member that calls CheckKeyChange. It runs before the new Guid is
        /// stored, so it can still read the current Id.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old int? goes to RecordOriginalValue first: changing 3 to 7 passes 3, and changing 7
        /// back to 3 passes 7.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        /// <summary>
        /// No code here ties Desc_centro to Fk_centro, so changing the number leaves this text as
        /// it was.
        /// </summary>
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Desc_empresa { get { return _desc_empresa; } set { if (_desc_empresa != value) { _desc_empresa = value; OnPropertyChanged("Desc_empresa"); } } }
        private string _desc_empresa;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Unlike the Serie members of the records above, this setter makes no CheckKeyChange call;
        /// it only compares, assigns and notifies.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// A tracked string member: RecordOriginalValue gets the previous string, which is null on
        /// a fresh instance.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Desc_articulo { get { return _desc_articulo; } set { if (_desc_articulo != value) { _desc_articulo = value; OnPropertyChanged("Desc_articulo"); } } }
        private string _desc_articulo;
        /// <summary>
        /// Bultos and Cantidad are independent nullable decimals, and neither setter adjusts the
        /// other.
        /// </summary>
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// Cantidad_anulada and Cantidad_asociada are not nullable and start at 0m, while
        /// Cantidad_pendiente is nullable. No setter computes the pending quantity from Cantidad
        /// and the other two, so each value is stored as given.
        /// </summary>
        [DataMember]
        public decimal Cantidad_anulada { get { return _cantidad_anulada; } set { if (_cantidad_anulada != value) { _cantidad_anulada = value; OnPropertyChanged("Cantidad_anulada"); } } }
        private decimal _cantidad_anulada;
        [DataMember]
        public decimal Cantidad_asociada { get { return _cantidad_asociada; } set { if (_cantidad_asociada != value) { _cantidad_asociada = value; OnPropertyChanged("Cantidad_asociada"); } } }
        private decimal _cantidad_asociada;
        [DataMember]
        public decimal? Cantidad_pendiente { get { return _cantidad_pendiente; } set { if (_cantidad_pendiente != value) { _cantidad_pendiente = value; OnPropertyChanged("Cantidad_pendiente"); } } }
        private decimal? _cantidad_pendiente;
        /// <summary>
        /// A non-nullable int that starts at 0, so assigning 0 to a new instance is a no-op with no
        /// notification.
        /// </summary>
        [DataMember]
        public int EstadoAsociado { get { return _estadoAsociado; } set { if (_estadoAsociado != value) { _estadoAsociado = value; OnPropertyChanged("EstadoAsociado"); } } }
        private int _estadoAsociado;
        /// <summary>
        /// Precio_bruto is not derived from Importe_bruto or Cantidad; each is kept as assigned.
        /// </summary>
        [DataMember]
        public decimal? Precio_bruto { get { return _precio_bruto; } set { if (_precio_bruto != value) { _precio_bruto = value; OnPropertyChanged("Precio_bruto"); } } }
        private decimal? _precio_bruto;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        /// <summary>
        /// Observaciones and Observaciones_internas accept any string, including null. Null and an
        /// empty string differ, so switching between them notifies.
        /// </summary>
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        /// <summary>
        /// The amount members from Importe_bruto to Importe_impuestos_incluidos are stored as
        /// given, and none of these setters applies discounts or tax. Setting Importe_bruto to 100
        /// and Importe_dto1 to 10 leaves Importe_base unchanged until it is set itself.
        /// </summary>
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public decimal? Importe_dto1 { get { return _importe_dto1; } set { if (_importe_dto1 != value) { _importe_dto1 = value; OnPropertyChanged("Importe_dto1"); } } }
        private decimal? _importe_dto1;
        [DataMember]
        public decimal? Importe_dto2 { get { return _importe_dto2; } set { if (_importe_dto2 != value) { _importe_dto2 = value; OnPropertyChanged("Importe_dto2"); } } }
        private decimal? _importe_dto2;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Importe_base_incrementado { get { return _importe_base_incrementado; } set { if (_importe_base_incrementado != value) { _importe_base_incrementado = value; OnPropertyChanged("Importe_base_incrementado"); } } }
        private decimal? _importe_base_incrementado;
        /// <summary>
        /// Decimal equality ignores trailing zeros: assigning 21.00m over 21.0m raises nothing and
        /// keeps the stored scale.
        /// </summary>
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Importe_impuestos_incluidos { get { return _importe_impuestos_incluidos; } set { if (_importe_impuestos_incluidos != value) { _importe_impuestos_incluidos = value; OnPropertyChanged("Importe_impuestos_incluidos"); } } }
        private decimal? _importe_impuestos_incluidos;
        /// <summary>
        /// An untracked string: the only trace of a change is the OnPropertyChanged call.
        /// </summary>
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        /// <summary>
        /// This is the last member. Ordinal comparison means a change of letter case alone still
        /// notifies.
        /// </summary>
        [DataMember]
        public string Alb_Identificacion_cliente { get { return _alb_Identificacion_cliente; } set { if (_alb_Identificacion_cliente != value) { _alb_Identificacion_cliente = value; OnPropertyChanged("Alb_Identificacion_cliente"); } } }
        private string _alb_Identificacion_cliente;
        #endregion
    }
}
