/*
 * Carries one movement with article, lot, price and inventory-closing details as a serializable,
 * change-tracked entity. Each setter returns early when the new value equals the stored one;
 * otherwise it writes the private field and raises OnPropertyChanged with the literal property
 * name, which must match the property for bindings to react. Only Id goes through CheckKeyChange,
 * and only Fk_centro records its original value through ChangeTracker. All other columns, such as
 * the cost and average-price figures, just notify. Fk_centro and No_inventariable are
 * non-nullable, so they start at 0 and false.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Movimientos_estoc : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key check comes before the write, so a throw from CheckKeyChange leaves _id
        /// untouched and skips the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fecha_hora and Fecha_hora_real are separate fields with no link in this class; setting
        /// one never changes the other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie_tipo_mov { get { return _serie_tipo_mov; } set { if (_serie_tipo_mov != value) { _serie_tipo_mov = value; OnPropertyChanged("Serie_tipo_mov"); } } }
        private string _serie_tipo_mov;
        [DataMember]
        public long? Num_movimiento { get { return _num_movimiento; } set { if (_num_movimiento != value) { _num_movimiento = value; OnPropertyChanged("Num_movimiento"); } } }
        private long? _num_movimiento;
        /// <summary>
        /// Linea is int? here, so null is a valid state, and the lifted != treats null and 0 as
        /// different values.
        /// </summary>
        [DataMember]
        public int? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private int? _linea;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        /// <summary>
        /// The price fields are decimal?: null differs from 0, while 5.0 and 5.00 compare equal and
        /// count as no change.
        /// </summary>
        [DataMember]
        public decimal? Precio_coste_articulo { get { return _precio_coste_articulo; } set { if (_precio_coste_articulo != value) { _precio_coste_articulo = value; OnPropertyChanged("Precio_coste_articulo"); } } }
        private decimal? _precio_coste_articulo;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Precio_coste_lote { get { return _precio_coste_lote; } set { if (_precio_coste_lote != value) { _precio_coste_lote = value; OnPropertyChanged("Precio_coste_lote"); } } }
        private decimal? _precio_coste_lote;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        /// <summary>
        /// No_inventariable is a plain bool with no unknown state, so a new instance reads false.
        /// </summary>
        [DataMember]
        public bool No_inventariable { get { return _no_inventariable; } set { if (_no_inventariable != value) { _no_inventariable = value; OnPropertyChanged("No_inventariable"); } } }
        private bool _no_inventariable;
        /// <summary>
        /// Pmp and Pmp_lote are stored independently; nothing here derives one from the other or
        /// from Precio and Cantidad.
        /// </summary>
        [DataMember]
        public decimal? Pmp { get { return _pmp; } set { if (_pmp != value) { _pmp = value; OnPropertyChanged("Pmp"); } } }
        private decimal? _pmp;
        [DataMember]
        public decimal? Pmp_lote { get { return _pmp_lote; } set { if (_pmp_lote != value) { _pmp_lote = value; OnPropertyChanged("Pmp_lote"); } } }
        private decimal? _pmp_lote;
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        /// <summary>
        /// Fk_centro is the only property in this class that reports its prior value to
        /// ChangeTracker before overwriting it. Because it is an int that starts at 0, assigning 0
        /// to a new instance records nothing.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// FechaMaxId is held as a string, so it is compared by ordinal content rather than as a
        /// date, and nothing here parses it.
        /// </summary>
        [DataMember]
        public string FechaMaxId { get { return _fechaMaxId; } set { if (_fechaMaxId != value) { _fechaMaxId = value; OnPropertyChanged("FechaMaxId"); } } }
        private string _fechaMaxId;
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        [DataMember]
        public DateTime? Fecha_cierre_inv { get { return _fecha_cierre_inv; } set { if (_fecha_cierre_inv != value) { _fecha_cierre_inv = value; OnPropertyChanged("Fecha_cierre_inv"); } } }
        private DateTime? _fecha_cierre_inv;
        [DataMember]
        public string SerieTipoDocDesc { get { return _serieTipoDocDesc; } set { if (_serieTipoDocDesc != value) { _serieTipoDocDesc = value; OnPropertyChanged("SerieTipoDocDesc"); } } }
        private string _serieTipoDocDesc;
        [DataMember]
        public string E_S_N { get { return _e_S_N; } set { if (_e_S_N != value) { _e_S_N = value; OnPropertyChanged("E_S_N"); } } }
        private string _e_S_N;
        /// <summary>
        /// Fecha_modificacion is an ordinary notifying property; no setter in this class updates it
        /// when other properties change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        #endregion
    }
}
