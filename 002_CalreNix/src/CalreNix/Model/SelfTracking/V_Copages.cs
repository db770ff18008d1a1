/*
 * Holds one row as a serializable entity with a Guid Id, series and number, state, user and date
 * stamps, signature counts and the *_procesar and lot values. Id is the only property passed to
 * CheckKeyChange. Seven Fk_ properties pass their previous value to
 * ChangeTracker.RecordOriginalValue before being overwritten, and the rest only store and notify.
 * Every setter returns without effect when the new value equals the stored one, so repeated
 * assignments trigger no tracking or notification.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Copages : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Id goes through CheckKeyChange, and it runs before _id changes; assigning an equal
        /// Guid skips it.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_serie records its previous string before the overwrite: from null, assigning "X"
        /// records null, and a later "Y" records "X". Desc_serie is a separate property and is not
        /// updated here.
        /// </summary>
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Unlike Fk_serie beside it, Numero is a non-nullable long that is neither checked as a
        /// key nor recorded as an original value; a new instance holds 0.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Non-nullable int starting at 0, so assigning 0 first records nothing; any other number
        /// records 0 as the original value.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Desc_serie { get { return _desc_serie; } set { if (_desc_serie != value) { _desc_serie = value; OnPropertyChanged("Desc_serie"); } } }
        private string _desc_serie;
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        /// <summary>
        /// Desc_estado and Estado are stored independently; changing Estado does not rewrite
        /// Desc_estado, and Estado accepts any byte from 0 to 255 or null.
        /// </summary>
        [DataMember]
        public string Desc_estado { get { return _desc_estado; } set { if (_desc_estado != value) { _desc_estado = value; OnPropertyChanged("Desc_estado"); } } }
        private string _desc_estado;
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        /// <summary>
        /// A nullable Guid: null and any Guid value differ, so moving between them records the old
        /// value; assigning an equal Guid does nothing.
        /// </summary>
        [DataMember]
        public Guid? Fk_calidad { get { return _fk_calidad; } set { if (_fk_calidad != value) { ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad); _fk_calidad = value; OnPropertyChanged("Fk_calidad"); } } }
        private Guid? _fk_calidad;
        /// <summary>
        /// Fk_maquina and Desc_maquina follow the same split as the series pair: the first records
        /// its original value, the second only notifies.
        /// </summary>
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public string Desc_maquina { get { return _desc_maquina; } set { if (_desc_maquina != value) { _desc_maquina = value; OnPropertyChanged("Desc_maquina"); } } }
        private string _desc_maquina;
        /// <summary>
        /// Serie_tipo_movimiento is a plain string here, not tracked through RecordOriginalValue,
        /// even though it sits next to its own Desc_ property.
        /// </summary>
        [DataMember]
        public string Serie_tipo_movimiento { get { return _serie_tipo_movimiento; } set { if (_serie_tipo_movimiento != value) { _serie_tipo_movimiento = value; OnPropertyChanged("Serie_tipo_movimiento"); } } }
        private string _serie_tipo_movimiento;
        [DataMember]
        public string Desc_serie_tipo_movimiento { get { return _desc_serie_tipo_movimiento; } set { if (_desc_serie_tipo_movimiento != value) { _desc_serie_tipo_movimiento = value; OnPropertyChanged("Desc_serie_tipo_movimiento"); } } }
        private string _desc_serie_tipo_movimiento;
        /// <summary>
        /// The three user names and the three matching dates further down (propuesta, validacion,
        /// finalizacion) are six independent setters; setting a user does not stamp its date, so
        /// both have to be assigned separately.
        /// </summary>
        [DataMember]
        public string Usuario_propuesta { get { return _usuario_propuesta; } set { if (_usuario_propuesta != value) { _usuario_propuesta = value; OnPropertyChanged("Usuario_propuesta"); } } }
        private string _usuario_propuesta;
        [DataMember]
        public string Usuario_validacion { get { return _usuario_validacion; } set { if (_usuario_validacion != value) { _usuario_validacion = value; OnPropertyChanged("Usuario_validacion"); } } }
        private string _usuario_validacion;
        [DataMember]
        public string Usuario_finalizacion { get { return _usuario_finalizacion; } set { if (_usuario_finalizacion != value) { _usuario_finalizacion = value; OnPropertyChanged("Usuario_finalizacion"); } } }
        private string _usuario_finalizacion;
        [DataMember]
        public DateTime? Fecha_propuesta { get { return _fecha_propuesta; } set { if (_fecha_propuesta != value) { _fecha_propuesta = value; OnPropertyChanged("Fecha_propuesta"); } } }
        private DateTime? _fecha_propuesta;
        [DataMember]
        public DateTime? Fecha_validacion { get { return _fecha_validacion; } set { if (_fecha_validacion != value) { _fecha_validacion = value; OnPropertyChanged("Fecha_validacion"); } } }
        private DateTime? _fecha_validacion;
        [DataMember]
        public DateTime? Fecha_finalizacion { get { return _fecha_finalizacion; } set { if (_fecha_finalizacion != value) { _fecha_finalizacion = value; OnPropertyChanged("Fecha_finalizacion"); } } }
        private DateTime? _fecha_finalizacion;
        /// <summary>
        /// Fk_persona records its old value like the other Fk_ members; NombreCompleto just below
        /// is not refreshed by it.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// Libro_tipo_mov and Libro_num_mov are a string and a long? stored without any tracking
        /// beyond the notification.
        /// </summary>
        [DataMember]
        public string Libro_tipo_mov { get { return _libro_tipo_mov; } set { if (_libro_tipo_mov != value) { _libro_tipo_mov = value; OnPropertyChanged("Libro_tipo_mov"); } } }
        private string _libro_tipo_mov;
        [DataMember]
        public long? Libro_num_mov { get { return _libro_num_mov; } set { if (_libro_num_mov != value) { _libro_num_mov = value; OnPropertyChanged("Libro_num_mov"); } } }
        private long? _libro_num_mov;
        [DataMember]
        public string Numero_doc_certificacion { get { return _numero_doc_certificacion; } set { if (_numero_doc_certificacion != value) { _numero_doc_certificacion = value; OnPropertyChanged("Numero_doc_certificacion"); } } }
        private string _numero_doc_certificacion;
        /// <summary>
        /// The signature counts are stored as given, not derived: Num_firmas_realizadas and
        /// Num_firmas_pendientes are int?, Num_firmas_necesarias is byte? (0 to 255), and
        /// Firma_completa is a separate bool?. With 3 needed and 1 made, nothing here sets
        /// pendientes to 2 or keeps Firma_completa false; whoever fills the entity supplies all
        /// four.
        /// </summary>
        [DataMember]
        public int? Num_firmas_realizadas { get { return _num_firmas_realizadas; } set { if (_num_firmas_realizadas != value) { _num_firmas_realizadas = value; OnPropertyChanged("Num_firmas_realizadas"); } } }
        private int? _num_firmas_realizadas;
        [DataMember]
        public byte? Num_firmas_necesarias { get { return _num_firmas_necesarias; } set { if (_num_firmas_necesarias != value) { _num_firmas_necesarias = value; OnPropertyChanged("Num_firmas_necesarias"); } } }
        private byte? _num_firmas_necesarias;
        [DataMember]
        public int? Num_firmas_pendientes { get { return _num_firmas_pendientes; } set { if (_num_firmas_pendientes != value) { _num_firmas_pendientes = value; OnPropertyChanged("Num_firmas_pendientes"); } } }
        private int? _num_firmas_pendientes;
        /// <summary>
        /// Being bool?, Firma_completa has three states, so null to false is a change and notifies.
        /// </summary>
        [DataMember]
        public bool? Firma_completa { get { return _firma_completa; } set { if (_firma_completa != value) { _firma_completa = value; OnPropertyChanged("Firma_completa"); } } }
        private bool? _firma_completa;
        /// <summary>
        /// Fk_articulo_procesar and Fk_almacen_procesar record their original values; Lote_procesar
        /// and Cantidad_procesar below are only stored and notified.
        /// </summary>
        [DataMember]
        public string Fk_articulo_procesar { get { return _fk_articulo_procesar; } set { if (_fk_articulo_procesar != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_procesar", _fk_articulo_procesar); _fk_articulo_procesar = value; OnPropertyChanged("Fk_articulo_procesar"); } } }
        private string _fk_articulo_procesar;
        [DataMember]
        public string Desc_articulo_procesar { get { return _desc_articulo_procesar; } set { if (_desc_articulo_procesar != value) { _desc_articulo_procesar = value; OnPropertyChanged("Desc_articulo_procesar"); } } }
        private string _desc_articulo_procesar;
        [DataMember]
        public string Fk_almacen_procesar { get { return _fk_almacen_procesar; } set { if (_fk_almacen_procesar != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_procesar", _fk_almacen_procesar); _fk_almacen_procesar = value; OnPropertyChanged("Fk_almacen_procesar"); } } }
        private string _fk_almacen_procesar;
        [DataMember]
        public string Desc_almacen_procesar { get { return _desc_almacen_procesar; } set { if (_desc_almacen_procesar != value) { _desc_almacen_procesar = value; OnPropertyChanged("Desc_almacen_procesar"); } } }
        private string _desc_almacen_procesar;
        [DataMember]
        public string Lote_procesar { get { return _lote_procesar; } set { if (_lote_procesar != value) { _lote_procesar = value; OnPropertyChanged("Lote_procesar"); } } }
        private string _lote_procesar;
        /// <summary>
        /// Decimal comparison ignores trailing zeros, so 2.50 replacing 2.5 raises nothing.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_procesar { get { return _cantidad_procesar; } set { if (_cantidad_procesar != value) { _cantidad_procesar = value; OnPropertyChanged("Cantidad_procesar"); } } }
        private decimal? _cantidad_procesar;
        /// <summary>
        /// Tipo_proceso is a non-nullable byte, so it cannot hold null and a new instance starts at
        /// 0; assigning 0 first raises no notification.
        /// </summary>
        [DataMember]
        public byte Tipo_proceso { get { return _tipo_proceso; } set { if (_tipo_proceso != value) { _tipo_proceso = value; OnPropertyChanged("Tipo_proceso"); } } }
        private byte _tipo_proceso;
        /// <summary>
        /// The propuesto and procesar lot strings, and their etiqueta variants, are four separate
        /// values; nothing here copies a proposed lot into the one to process.
        /// </summary>
        [DataMember]
        public string Lote_propuesto { get { return _lote_propuesto; } set { if (_lote_propuesto != value) { _lote_propuesto = value; OnPropertyChanged("Lote_propuesto"); } } }
        private string _lote_propuesto;
        [DataMember]
        public string Lote_etiqueta_propuesto { get { return _lote_etiqueta_propuesto; } set { if (_lote_etiqueta_propuesto != value) { _lote_etiqueta_propuesto = value; OnPropertyChanged("Lote_etiqueta_propuesto"); } } }
        private string _lote_etiqueta_propuesto;
        /// <summary>
        /// Last member; like every property above it is marked DataMember, so it is part of what
        /// DataContract serialization writes and reads.
        /// </summary>
        [DataMember]
        public string Lote_etiqueta_procesar { get { return _lote_etiqueta_procesar; } set { if (_lote_etiqueta_procesar != value) { _lote_etiqueta_procesar = value; OnPropertyChanged("Lote_etiqueta_procesar"); } } }
        private string _lote_etiqueta_procesar;
        #endregion
    }
}
