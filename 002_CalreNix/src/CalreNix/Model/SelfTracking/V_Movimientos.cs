/*
 * Represents one movement row as a change-tracked data contract. Every setter skips equal values;
 * otherwise it writes its backing field and then raises OnPropertyChanged, so listeners read the
 * new value. Id is guarded by CheckKeyChange, while Fk_centro and Fk_op_cierre pass their old
 * value to ChangeTracker.RecordOriginalValue before the write. Every other column, including the
 * quantity and price ones, only notifies. Fk_centro and Linea are non-nullable, so they start at 0
 * rather than null and can never be cleared.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Movimientos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Guids compare by value, so setting a Guid equal to the current one skips the key check
        /// entirely.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_centro is an int, so a newly created instance holds 0 until it is assigned; setting
        /// it to 0 at that point counts as no change and nothing is recorded.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie_tipo_mov { get { return _serie_tipo_mov; } set { if (_serie_tipo_mov != value) { _serie_tipo_mov = value; OnPropertyChanged("Serie_tipo_mov"); } } }
        private string _serie_tipo_mov;
        /// <summary>
        /// The lifted != on long? treats null to null as no change and null to 0 as a change, so 0
        /// and a missing value stay distinguishable.
        /// </summary>
        [DataMember]
        public long? Num_movimiento { get { return _num_movimiento; } set { if (_num_movimiento != value) { _num_movimiento = value; OnPropertyChanged("Num_movimiento"); } } }
        private long? _num_movimiento;
        [DataMember]
        public bool? Forzar_precio { get { return _forzar_precio; } set { if (_forzar_precio != value) { _forzar_precio = value; OnPropertyChanged("Forzar_precio"); } } }
        private bool? _forzar_precio;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so replacing a local time with a
        /// UTC time that has the same ticks raises no notification.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// Quantity and price do not go through ChangeTracker.RecordOriginalValue; their setters
        /// only call OnPropertyChanged.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string E_S_N { get { return _e_S_N; } set { if (_e_S_N != value) { _e_S_N = value; OnPropertyChanged("E_S_N"); } } }
        private string _e_S_N;
        [DataMember]
        public DateTime? Fecha_cierre_inv { get { return _fecha_cierre_inv; } set { if (_fecha_cierre_inv != value) { _fecha_cierre_inv = value; OnPropertyChanged("Fecha_cierre_inv"); } } }
        private DateTime? _fecha_cierre_inv;
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        [DataMember]
        public string Fk_op_cierre { get { return _fk_op_cierre; } set { if (_fk_op_cierre != value) { ChangeTracker.RecordOriginalValue("Fk_op_cierre", _fk_op_cierre); _fk_op_cierre = value; OnPropertyChanged("Fk_op_cierre"); } } }
        private string _fk_op_cierre;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        #endregion
    }
}
