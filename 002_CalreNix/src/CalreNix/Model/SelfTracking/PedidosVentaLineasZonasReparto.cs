/*
 * A self-tracking entity, serialized as a data contract, holding one order-line record with its
 * delivery zone, customer, carrier, item and centre fields. Every property setter first compares
 * the new value with the stored one and does nothing when they are equal. Otherwise it stores the
 * value and calls OnPropertyChanged with the property name. The four properties whose names start
 * with Fk_ also pass their old value to ChangeTracker.RecordOriginalValue before the store. The Id
 * setter calls CheckKeyChange before the store.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class PedidosVentaLineasZonasReparto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Because of the equality check, setting the same value, including null over null, neither
        /// records nor raises anything. The old value must go to RecordOriginalValue before
        /// assignment, since after the store it is gone.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        /// <summary>
        /// CheckKeyChange("Id") runs only when the Guid differs and gets no old value, unlike the
        /// Fk_ setters. Re-assigning an equal Guid is a no-op.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Plain change-notifying property: no original value is recorded and no key check runs, so
        /// this field is handled unlike Id.
        /// </summary>
        [DataMember]
        public Guid IdLin { get { return _idLin; } set { if (_idLin != value) { _idLin = value; OnPropertyChanged("IdLin"); } } }
        private Guid _idLin;
        /// <summary>
        /// String != compares content, not reference, so a different string instance with the same
        /// text raises no notification.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero and Linea (next) are value types compared directly; no original value is recorded
        /// for either.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        /// <summary>
        /// Nullable comparison lifts !=, so null to a date and a date to null both count as
        /// changes. DateTime equality compares ticks only, so the same instant with a different
        /// Kind is ignored and the old Kind is kept.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// Nothing here ties DiaPedido to Fecha_hora; setting one leaves the other unchanged.
        /// </summary>
        [DataMember]
        public string DiaPedido { get { return _diaPedido; } set { if (_diaPedido != value) { _diaPedido = value; OnPropertyChanged("DiaPedido"); } } }
        private string _diaPedido;
        /// <summary>
        /// Fecha_prevista_entrega and DiaEntregaPrevista are likewise stored independently of each
        /// other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_prevista_entrega { get { return _fecha_prevista_entrega; } set { if (_fecha_prevista_entrega != value) { _fecha_prevista_entrega = value; OnPropertyChanged("Fecha_prevista_entrega"); } } }
        private DateTime? _fecha_prevista_entrega;
        [DataMember]
        public string DiaEntregaPrevista { get { return _diaEntregaPrevista; } set { if (_diaEntregaPrevista != value) { _diaEntregaPrevista = value; OnPropertyChanged("DiaEntregaPrevista"); } } }
        private string _diaEntregaPrevista;
        [DataMember]
        public string Horario_entrega { get { return _horario_entrega; } set { if (_horario_entrega != value) { _horario_entrega = value; OnPropertyChanged("Horario_entrega"); } } }
        private string _horario_entrega;
        [DataMember]
        public DateTime? Fecha_entrega_concreta { get { return _fecha_entrega_concreta; } set { if (_fecha_entrega_concreta != value) { _fecha_entrega_concreta = value; OnPropertyChanged("Fecha_entrega_concreta"); } } }
        private DateTime? _fecha_entrega_concreta;
        /// <summary>
        /// String comparison is ordinal and case-sensitive, so changing "a" to "A" counts as a
        /// change and the old "a" is passed to RecordOriginalValue.
        /// </summary>
        [DataMember]
        public string Fk_zona_reparto { get { return _fk_zona_reparto; } set { if (_fk_zona_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_zona_reparto", _fk_zona_reparto); _fk_zona_reparto = value; OnPropertyChanged("Fk_zona_reparto"); } } }
        private string _fk_zona_reparto;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        [DataMember]
        public string NombreTransportista { get { return _nombreTransportista; } set { if (_nombreTransportista != value) { _nombreTransportista = value; OnPropertyChanged("NombreTransportista"); } } }
        private string _nombreTransportista;
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public string NombreCliente { get { return _nombreCliente; } set { if (_nombreCliente != value) { _nombreCliente = value; OnPropertyChanged("NombreCliente"); } } }
        private string _nombreCliente;
        [DataMember]
        public string Telefono_particular { get { return _telefono_particular; } set { if (_telefono_particular != value) { _telefono_particular = value; OnPropertyChanged("Telefono_particular"); } } }
        private string _telefono_particular;
        [DataMember]
        public string Email1 { get { return _email1; } set { if (_email1 != value) { _email1 = value; OnPropertyChanged("Email1"); } } }
        private string _email1;
        /// <summary>
        /// Recorded like the other Fk_ fields; NombreArticulo below is not updated when this
        /// changes.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string NombreArticulo { get { return _nombreArticulo; } set { if (_nombreArticulo != value) { _nombreArticulo = value; OnPropertyChanged("NombreArticulo"); } } }
        private string _nombreArticulo;
        /// <summary>
        /// Decimal equality ignores scale. Setting 1.00 over a stored 1.0 is treated as no change,
        /// so the field keeps 1.0 and no notification fires.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public decimal? Precio_neto { get { return _precio_neto; } set { if (_precio_neto != value) { _precio_neto = value; OnPropertyChanged("Precio_neto"); } } }
        private decimal? _precio_neto;
        /// <summary>
        /// Unlike the nullable Fk_empresa, this int starts at 0. Assigning 0 to a new instance is
        /// therefore a no-op and records no original value.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string DescCentro { get { return _descCentro; } set { if (_descCentro != value) { _descCentro = value; OnPropertyChanged("DescCentro"); } } }
        private string _descCentro;
        /// <summary>
        /// Su_referencia and Representante1 (below) follow the plain pattern, with notification
        /// only.
        /// </summary>
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        #endregion
    }
}
