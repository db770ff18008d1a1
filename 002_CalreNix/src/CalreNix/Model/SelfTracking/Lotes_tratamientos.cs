/*
 * Holds one flat record of dates, user, warehouse, article, unit, series and movement keys and
 * decimal amounts, with no navigation properties. Every Fk_ value is a bare key that nothing here
 * resolves or keeps in step with another object. Each setter returns without effect when the new
 * value equals the stored one; otherwise it stores the value and calls OnPropertyChanged. Id first
 * goes through CheckKeyChange, and every Fk_ setter first hands its old value to
 * ChangeTracker.RecordOriginalValue, while the remaining fields only notify. Every property is a
 * DataMember, so DataContractSerializer carries all of them.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Lotes_tratamientos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// Fk_usuario is an int? key, unlike the Guid Id. Going from null to 5 records null as the
        /// original value before storing 5.
        /// </summary>
        [DataMember]
        public int? Fk_usuario { get { return _fk_usuario; } set { if (_fk_usuario != value) { ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario); _fk_usuario = value; OnPropertyChanged("Fk_usuario"); } } }
        private int? _fk_usuario;
        [DataMember]
        public decimal? Cantidad_lote { get { return _cantidad_lote; } set { if (_cantidad_lote != value) { _cantidad_lote = value; OnPropertyChanged("Cantidad_lote"); } } }
        private decimal? _cantidad_lote;
        [DataMember]
        public string Fk_almacen_tra { get { return _fk_almacen_tra; } set { if (_fk_almacen_tra != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_tra", _fk_almacen_tra); _fk_almacen_tra = value; OnPropertyChanged("Fk_almacen_tra"); } } }
        private string _fk_almacen_tra;
        [DataMember]
        public string Fk_articulo_tra { get { return _fk_articulo_tra; } set { if (_fk_articulo_tra != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_tra", _fk_articulo_tra); _fk_articulo_tra = value; OnPropertyChanged("Fk_articulo_tra"); } } }
        private string _fk_articulo_tra;
        /// <summary>
        /// Lote_tra is a plain string. Unlike the _tra keys beside it, its setter records no
        /// original value.
        /// </summary>
        [DataMember]
        public string Lote_tra { get { return _lote_tra; } set { if (_lote_tra != value) { _lote_tra = value; OnPropertyChanged("Lote_tra"); } } }
        private string _lote_tra;
        /// <summary>
        /// Dosis, Cantidad, Precio and Importe are stored independently, and nothing here derives
        /// Importe from the others. Decimal equality means 2.0 and 2.00 count as the same value.
        /// </summary>
        [DataMember]
        public decimal? Dosis { get { return _dosis; } set { if (_dosis != value) { _dosis = value; OnPropertyChanged("Dosis"); } } }
        private decimal? _dosis;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// The two unit keys are short?, so a value assigned from a wider type must be cast and
        /// must fit in -32768..32767.
        /// </summary>
        [DataMember]
        public short? Fk_unidad_dosis { get { return _fk_unidad_dosis; } set { if (_fk_unidad_dosis != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_dosis", _fk_unidad_dosis); _fk_unidad_dosis = value; OnPropertyChanged("Fk_unidad_dosis"); } } }
        private short? _fk_unidad_dosis;
        [DataMember]
        public short? Fk_unidad_cantidad { get { return _fk_unidad_cantidad; } set { if (_fk_unidad_cantidad != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_cantidad", _fk_unidad_cantidad); _fk_unidad_cantidad = value; OnPropertyChanged("Fk_unidad_cantidad"); } } }
        private short? _fk_unidad_cantidad;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// This Lote is a string field, not a reference to a Lote object. Setting it triggers no
        /// fixup and records no original value.
        /// </summary>
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public Guid? Fk_movimiento { get { return _fk_movimiento; } set { if (_fk_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento); _fk_movimiento = value; OnPropertyChanged("Fk_movimiento"); } } }
        private Guid? _fk_movimiento;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        /// <summary>
        /// Fk_centro is a non-nullable int, so a new record holds 0 until it is set, and assigning
        /// 0 to a fresh instance is no change.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Numero is long? and its setter does not consult Fk_serie, so no pairing between number
        /// and series is enforced here.
        /// </summary>
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Fecha_hora_real is compared by ticks alone, as Fecha_hora is. The two fields are
        /// independent, and neither setter touches the other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        #endregion
    }
}
