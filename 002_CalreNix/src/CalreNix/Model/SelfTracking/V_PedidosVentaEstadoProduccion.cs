/*
 * Holds one sales-order line and its production figures as serializable properties. Each property
 * raises a change notification only when it is given a different value. Id is guarded by
 * CheckKeyChange before it changes. Fk_centro, Fk_empresa and Fk_articulo first pass their old
 * value to ChangeTracker.RecordOriginalValue. Every other property only stores the value and
 * notifies, so quantities and dates hold exactly what was last assigned.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_PedidosVentaEstadoProduccion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is a non-nullable Guid, so it can never be null. CheckKeyChange runs before _id is
        /// overwritten; if it throws, the old Id stays in place and no notification is raised.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The prior value is handed over before the field is overwritten. For example, going from
        /// null to 7 passes null to RecordOriginalValue, then stores 7 and notifies Fk_centro.
        /// Desc_centro is not refreshed by this change.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero is a non-nullable long, unlike most fields here, so it cannot be missing; a new
        /// instance starts at 0.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public DateTime? Fecha_prevista_entrega { get { return _fecha_prevista_entrega; } set { if (_fecha_prevista_entrega != value) { _fecha_prevista_entrega = value; OnPropertyChanged("Fecha_prevista_entrega"); } } }
        private DateTime? _fecha_prevista_entrega;
        /// <summary>
        /// Lifted decimal comparison: null to 0 counts as a change, but 10.0 to 10.00 compares
        /// equal and raises nothing.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_pedido { get { return _cantidad_pedido; } set { if (_cantidad_pedido != value) { _cantidad_pedido = value; OnPropertyChanged("Cantidad_pedido"); } } }
        private decimal? _cantidad_pedido;
        [DataMember]
        public decimal? Cantidad_servida { get { return _cantidad_servida; } set { if (_cantidad_servida != value) { _cantidad_servida = value; OnPropertyChanged("Cantidad_servida"); } } }
        private decimal? _cantidad_servida;
        [DataMember]
        public decimal? Cantidad_anulada { get { return _cantidad_anulada; } set { if (_cantidad_anulada != value) { _cantidad_anulada = value; OnPropertyChanged("Cantidad_anulada"); } } }
        private decimal? _cantidad_anulada;
        /// <summary>
        /// Cantidad_pendiente is not computed here from Cantidad_pedido, Cantidad_servida and
        /// Cantidad_anulada. With 100 ordered, 30 served and 10 cancelled, it reads 60 only if 60
        /// was assigned.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_pendiente { get { return _cantidad_pendiente; } set { if (_cantidad_pendiente != value) { _cantidad_pendiente = value; OnPropertyChanged("Cantidad_pendiente"); } } }
        private decimal? _cantidad_pendiente;
        [DataMember]
        public string Op_relacionada { get { return _op_relacionada; } set { if (_op_relacionada != value) { _op_relacionada = value; OnPropertyChanged("Op_relacionada"); } } }
        private string _op_relacionada;
        [DataMember]
        public int? Num_ops { get { return _num_ops; } set { if (_num_ops != value) { _num_ops = value; OnPropertyChanged("Num_ops"); } } }
        private int? _num_ops;
        [DataMember]
        public decimal? Cantidad_op_propuesta { get { return _cantidad_op_propuesta; } set { if (_cantidad_op_propuesta != value) { _cantidad_op_propuesta = value; OnPropertyChanged("Cantidad_op_propuesta"); } } }
        private decimal? _cantidad_op_propuesta;
        [DataMember]
        public decimal? Cantidad_producida { get { return _cantidad_producida; } set { if (_cantidad_producida != value) { _cantidad_producida = value; OnPropertyChanged("Cantidad_producida"); } } }
        private decimal? _cantidad_producida;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public decimal? Cantidad_pendiente_op { get { return _cantidad_pendiente_op; } set { if (_cantidad_pendiente_op != value) { _cantidad_pendiente_op = value; OnPropertyChanged("Cantidad_pendiente_op"); } } }
        private decimal? _cantidad_pendiente_op;
        [DataMember]
        public DateTime? Fecha_inicio_op { get { return _fecha_inicio_op; } set { if (_fecha_inicio_op != value) { _fecha_inicio_op = value; OnPropertyChanged("Fecha_inicio_op"); } } }
        private DateTime? _fecha_inicio_op;
        /// <summary>
        /// Fecha_inicio_op and Fecha_fin_op are set independently; no check keeps the end date on
        /// or after the start date.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_fin_op { get { return _fecha_fin_op; } set { if (_fecha_fin_op != value) { _fecha_fin_op = value; OnPropertyChanged("Fecha_fin_op"); } } }
        private DateTime? _fecha_fin_op;
        #endregion
    }
}
