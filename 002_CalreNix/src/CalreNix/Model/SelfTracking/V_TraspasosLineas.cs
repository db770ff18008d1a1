/*
 * Holds one flat record as a change-tracking entity that DataContractSerializer can send;
 * IsReference = true makes the serializer write an instance shared by several graphs once and
 * refer to it elsewhere. Every setter does nothing when the new value equals the stored one. On a
 * real change the order is fixed: bookkeeping first (CheckKeyChange for Id,
 * ChangeTracker.RecordOriginalValue with the old value for each Fk_ member), then the store, then
 * OnPropertyChanged with the member's name. Listeners therefore read the new value. No setter
 * validates, computes or touches any other member.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_TraspasosLineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only member passed to CheckKeyChange. The call comes before _id is
        /// overwritten, so if it throws, the old value stays and no notification is raised. Unlike
        /// the Fk_ members, Id records no original value.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Id_cabecera holds a Guid reference like Fk_traspaso, but its setter records no original
        /// value; a change is only stored and notified.
        /// </summary>
        [DataMember]
        public Guid Id_cabecera { get { return _id_cabecera; } set { if (_id_cabecera != value) { _id_cabecera = value; OnPropertyChanged("Id_cabecera"); } } }
        private Guid _id_cabecera;
        /// <summary>
        /// RecordOriginalValue gets the old string before it is replaced. The != test is ordinal,
        /// so a change of case ("a" to "A") counts as a change. So does a change from null to an
        /// empty string.
        /// </summary>
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Numero is non-nullable, so it reads 0 until set and can never be cleared to null.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// The nullable comparison is lifted: null to null is a no-op, while null to 0 is a change
        /// and raises a notification.
        /// </summary>
        [DataMember]
        public short? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short? _linea;
        [DataMember]
        public Guid? Fk_traspaso { get { return _fk_traspaso; } set { if (_fk_traspaso != value) { ChangeTracker.RecordOriginalValue("Fk_traspaso", _fk_traspaso); _fk_traspaso = value; OnPropertyChanged("Fk_traspaso"); } } }
        private Guid? _fk_traspaso;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// This text is stored apart from Fk_articulo; setting the key neither clears nor refreshes
        /// it, and the caller keeps the two in step.
        /// </summary>
        [DataMember]
        public string Desc_articulo { get { return _desc_articulo; } set { if (_desc_articulo != value) { _desc_articulo = value; OnPropertyChanged("Desc_articulo"); } } }
        private string _desc_articulo;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Desc_almacen { get { return _desc_almacen; } set { if (_desc_almacen != value) { _desc_almacen = value; OnPropertyChanged("Desc_almacen"); } } }
        private string _desc_almacen;
        [DataMember]
        public string Fk_lote { get { return _fk_lote; } set { if (_fk_lote != value) { ChangeTracker.RecordOriginalValue("Fk_lote", _fk_lote); _fk_lote = value; OnPropertyChanged("Fk_lote"); } } }
        private string _fk_lote;
        /// <summary>
        /// Decimal equality ignores scale. With 5.0 stored, assigning 5.00 compares equal, so the
        /// field keeps 5.0 and nothing is raised.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public Guid? Fk_movimiento { get { return _fk_movimiento; } set { if (_fk_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento); _fk_movimiento = value; OnPropertyChanged("Fk_movimiento"); } } }
        private Guid? _fk_movimiento;
        [DataMember]
        public string Fk_almacen_destino { get { return _fk_almacen_destino; } set { if (_fk_almacen_destino != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_destino", _fk_almacen_destino); _fk_almacen_destino = value; OnPropertyChanged("Fk_almacen_destino"); } } }
        private string _fk_almacen_destino;
        [DataMember]
        public string Desc_almacen_destino { get { return _desc_almacen_destino; } set { if (_desc_almacen_destino != value) { _desc_almacen_destino = value; OnPropertyChanged("Desc_almacen_destino"); } } }
        private string _desc_almacen_destino;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant with
        /// a different Kind is a no-op, and the stored Kind stays as it was.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        /// <summary>
        /// The ñ in the name is a legal C# identifier. The literal passed to OnPropertyChanged has
        /// to stay identical to the property name, so a rename must change both.
        /// </summary>
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public DateTime? Fecha_consumo_preferente { get { return _fecha_consumo_preferente; } set { if (_fecha_consumo_preferente != value) { _fecha_consumo_preferente = value; OnPropertyChanged("Fecha_consumo_preferente"); } } }
        private DateTime? _fecha_consumo_preferente;
        /// <summary>
        /// The byte type limits Estado to 0 through 255; the setter adds no check of its own.
        /// </summary>
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        /// <summary>
        /// The int key is passed to RecordOriginalValue as an object, so the old value is boxed.
        /// Zero is both the starting value and a value that can be stored.
        /// </summary>
        [DataMember]
        public int Fk_centro_origen { get { return _fk_centro_origen; } set { if (_fk_centro_origen != value) { ChangeTracker.RecordOriginalValue("Fk_centro_origen", _fk_centro_origen); _fk_centro_origen = value; OnPropertyChanged("Fk_centro_origen"); } } }
        private int _fk_centro_origen;
        [DataMember]
        public int Fk_centro_destino { get { return _fk_centro_destino; } set { if (_fk_centro_destino != value) { ChangeTracker.RecordOriginalValue("Fk_centro_destino", _fk_centro_destino); _fk_centro_destino = value; OnPropertyChanged("Fk_centro_destino"); } } }
        private int _fk_centro_destino;
        [DataMember]
        public decimal? Precio_origen { get { return _precio_origen; } set { if (_precio_origen != value) { _precio_origen = value; OnPropertyChanged("Precio_origen"); } } }
        private decimal? _precio_origen;
        /// <summary>
        /// Precio_destino is not derived from Precio_origen. Setting either one leaves the other as
        /// it is.
        /// </summary>
        [DataMember]
        public decimal? Precio_destino { get { return _precio_destino; } set { if (_precio_destino != value) { _precio_destino = value; OnPropertyChanged("Precio_destino"); } } }
        private decimal? _precio_destino;
        /// <summary>
        /// Unlike Fk_lote, Lote_destino and Lote_etiqueta_destino record no original value; a
        /// change is only stored and notified.
        /// </summary>
        [DataMember]
        public string Lote_destino { get { return _lote_destino; } set { if (_lote_destino != value) { _lote_destino = value; OnPropertyChanged("Lote_destino"); } } }
        private string _lote_destino;
        [DataMember]
        public string Lote_etiqueta_destino { get { return _lote_etiqueta_destino; } set { if (_lote_etiqueta_destino != value) { _lote_etiqueta_destino = value; OnPropertyChanged("Lote_etiqueta_destino"); } } }
        private string _lote_etiqueta_destino;
        [DataMember]
        public string Fk_cc { get { return _fk_cc; } set { if (_fk_cc != value) { ChangeTracker.RecordOriginalValue("Fk_cc", _fk_cc); _fk_cc = value; OnPropertyChanged("Fk_cc"); } } }
        private string _fk_cc;
        [DataMember]
        public string Descripcion_cc { get { return _descripcion_cc; } set { if (_descripcion_cc != value) { _descripcion_cc = value; OnPropertyChanged("Descripcion_cc"); } } }
        private string _descripcion_cc;
        /// <summary>
        /// When the key is cleared, the boxed old short is recorded. When it is first set, null is
        /// recorded as the original value.
        /// </summary>
        [DataMember]
        public short? Fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("Fk_codigo_reparto"); } } }
        private short? _fk_codigo_reparto;
        [DataMember]
        public string Descripcion_reparto { get { return _descripcion_reparto; } set { if (_descripcion_reparto != value) { _descripcion_reparto = value; OnPropertyChanged("Descripcion_reparto"); } } }
        private string _descripcion_reparto;
        #endregion
    }
}
