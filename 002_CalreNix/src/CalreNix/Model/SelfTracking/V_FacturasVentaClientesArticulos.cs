/*
 * Holds one invoice line summarized by customer and article, with date, payment form,
 * representatives, quantity, packages and base amount, as a DataContract-serializable object. Each
 * setter ignores an equal value and otherwise stores it and raises OnPropertyChanged with the
 * property name. Serie and Numero call CheckKeyChange before assigning. No property here calls
 * ChangeTracker.RecordOriginalValue, so changes to any member only raise notifications.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_FacturasVentaClientesArticulos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// Codigo_cliente and Articulo are plain strings. Unlike Fk_ members elsewhere, no original
        /// value is recorded when they change, and Cliente_nombre and Articulo_descripcion are not
        /// refreshed to match.
        /// </summary>
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        /// <summary>
        /// CheckKeyChange runs before Serie is overwritten. The comparison is ordinal and
        /// case-sensitive, so "a" to "A" goes through the hook.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Cliente_nombre { get { return _cliente_nombre; } set { if (_cliente_nombre != value) { _cliente_nombre = value; OnPropertyChanged("Cliente_nombre"); } } }
        private string _cliente_nombre;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// Bultos is a nullable decimal here, so fractional values are kept. Decimal scale is
        /// ignored when comparing, so 3 to 3.0 raises nothing.
        /// </summary>
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        #endregion
    }
}
