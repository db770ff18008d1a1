/*
 * Holds one row pairing Serie and Numero references with dates and day counts, as a serializable
 * entity keyed by a Guid Id that passes through CheckKeyChange. Fk_empresa hands its old value to
 * ChangeTracker.RecordOriginalValue before changing, and the rest only store and notify. The three
 * Dias_dif_ values are stored as given, and no setter recomputes them when a date changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_ControlFechasRecepcion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Guid equality compares the value, so assigning an equal Guid from another instance skips
        /// CheckKeyChange and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_empresa is int?, so a new instance holds null; assigning 2 records null as the
        /// original value and then stores 2, while assigning 2 again does nothing.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// Serie_pedido and Numero_pedido are a plain string and a long? stored independently;
        /// neither is part of the key, so changing them never reaches CheckKeyChange.
        /// </summary>
        [DataMember]
        public string Serie_pedido { get { return _serie_pedido; } set { if (_serie_pedido != value) { _serie_pedido = value; OnPropertyChanged("Serie_pedido"); } } }
        private string _serie_pedido;
        [DataMember]
        public long? Numero_pedido { get { return _numero_pedido; } set { if (_numero_pedido != value) { _numero_pedido = value; OnPropertyChanged("Numero_pedido"); } } }
        private long? _numero_pedido;
        /// <summary>
        /// An int? with no range check; any integer, negative included, is stored as given.
        /// </summary>
        [DataMember]
        public int? Estado_asociado { get { return _estado_asociado; } set { if (_estado_asociado != value) { _estado_asociado = value; OnPropertyChanged("Estado_asociado"); } } }
        private int? _estado_asociado;
        /// <summary>
        /// Same pattern as the pedido pair for Serie_albaran and Numero_albaran; no link is
        /// enforced between the two pairs.
        /// </summary>
        [DataMember]
        public string Serie_albaran { get { return _serie_albaran; } set { if (_serie_albaran != value) { _serie_albaran = value; OnPropertyChanged("Serie_albaran"); } } }
        private string _serie_albaran;
        [DataMember]
        public long? Numero_albaran { get { return _numero_albaran; } set { if (_numero_albaran != value) { _numero_albaran = value; OnPropertyChanged("Numero_albaran"); } } }
        private long? _numero_albaran;
        [DataMember]
        public string Codigo_articulo { get { return _codigo_articulo; } set { if (_codigo_articulo != value) { _codigo_articulo = value; OnPropertyChanged("Codigo_articulo"); } } }
        private string _codigo_articulo;
        [DataMember]
        public string Desc_articulo { get { return _desc_articulo; } set { if (_desc_articulo != value) { _desc_articulo = value; OnPropertyChanged("Desc_articulo"); } } }
        private string _desc_articulo;
        /// <summary>
        /// The dates below are all DateTime?; since DateTime equality compares ticks and not Kind,
        /// re-tagging a stored value with another Kind at the same ticks raises no notification.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_recepcion_Alb { get { return _fecha_recepcion_Alb; } set { if (_fecha_recepcion_Alb != value) { _fecha_recepcion_Alb = value; OnPropertyChanged("Fecha_recepcion_Alb"); } } }
        private DateTime? _fecha_recepcion_Alb;
        [DataMember]
        public DateTime? Fecha_alb_proveedor { get { return _fecha_alb_proveedor; } set { if (_fecha_alb_proveedor != value) { _fecha_alb_proveedor = value; OnPropertyChanged("Fecha_alb_proveedor"); } } }
        private DateTime? _fecha_alb_proveedor;
        [DataMember]
        public DateTime? Fecha_prevista_entrega { get { return _fecha_prevista_entrega; } set { if (_fecha_prevista_entrega != value) { _fecha_prevista_entrega = value; OnPropertyChanged("Fecha_prevista_entrega"); } } }
        private DateTime? _fecha_prevista_entrega;
        [DataMember]
        public DateTime? Fecha_confirm_prov { get { return _fecha_confirm_prov; } set { if (_fecha_confirm_prov != value) { _fecha_confirm_prov = value; OnPropertyChanged("Fecha_confirm_prov"); } } }
        private DateTime? _fecha_confirm_prov;
        [DataMember]
        public DateTime? Fecha_realizacion_pedido { get { return _fecha_realizacion_pedido; } set { if (_fecha_realizacion_pedido != value) { _fecha_realizacion_pedido = value; OnPropertyChanged("Fecha_realizacion_pedido"); } } }
        private DateTime? _fecha_realizacion_pedido;
        /// <summary>
        /// An independent stored number: setting Fecha_prevista_entrega or Fecha_confirm_prov later
        /// leaves it as it was, so it only matches those dates if the caller updates it too.
        /// </summary>
        [DataMember]
        public int? Dias_dif_prevista_confirmada { get { return _dias_dif_prevista_confirmada; } set { if (_dias_dif_prevista_confirmada != value) { _dias_dif_prevista_confirmada = value; OnPropertyChanged("Dias_dif_prevista_confirmada"); } } }
        private int? _dias_dif_prevista_confirmada;
        [DataMember]
        public int? Dias_dif_recepcion_confirmada { get { return _dias_dif_recepcion_confirmada; } set { if (_dias_dif_recepcion_confirmada != value) { _dias_dif_recepcion_confirmada = value; OnPropertyChanged("Dias_dif_recepcion_confirmada"); } } }
        private int? _dias_dif_recepcion_confirmada;
        /// <summary>
        /// Like the other two day counts, a nullable int with no sign rule; negative values are
        /// kept as given.
        /// </summary>
        [DataMember]
        public int? Dias_dif_recepcion_alb_proveedor { get { return _dias_dif_recepcion_alb_proveedor; } set { if (_dias_dif_recepcion_alb_proveedor != value) { _dias_dif_recepcion_alb_proveedor = value; OnPropertyChanged("Dias_dif_recepcion_alb_proveedor"); } } }
        private int? _dias_dif_recepcion_alb_proveedor;
        #endregion
    }
}
