/*
 * Holds one movement line keyed by a Guid Id, with many scalar fields and a single navigation
 * property to Centro. There are three kinds of setter: Id runs CheckKeyChange, each Fk_ property
 * hands its old value to ChangeTracker.RecordOriginalValue, and the rest only store and notify.
 * All of them act only when the value differs. Assigning Centro runs FixupCentro, which moves this
 * object from the old Centro's Libros_movimientos collection to the new one and copies
 * Centro.Codigo into Fk_centro, unless the object is being deserialized.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Libros_movimientos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only property in this class guarded by CheckKeyChange. Assigning an equal Guid
        /// skips that call and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Movimiento is a nullable long with no original-value recording, unlike the Fk_
        /// properties, so the change is reported only through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public long? Movimiento { get { return _movimiento; } set { if (_movimiento != value) { _movimiento = value; OnPropertyChanged("Movimiento"); } } }
        private long? _movimiento;
        /// <summary>
        /// Before overwriting, the previous Fk_libro goes to RecordOriginalValue, even when it is
        /// null. For example, changing 4 to 9 records 4, stores 9 and then notifies.
        /// </summary>
        [DataMember]
        public int? Fk_libro { get { return _fk_libro; } set { if (_fk_libro != value) { ChangeTracker.RecordOriginalValue("Fk_libro", _fk_libro); _fk_libro = value; OnPropertyChanged("Fk_libro"); } } }
        private int? _fk_libro;
        /// <summary>
        /// Orden is a plain nullable long, and nothing in this class assigns or checks it.
        /// </summary>
        [DataMember]
        public long? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private long? _orden;
        /// <summary>
        /// The string comparison is ordinal and case-sensitive, so "ab" to "AB" is recorded as a
        /// change of foreign key.
        /// </summary>
        [DataMember]
        public string Fk_tipo_movimiento { get { return _fk_tipo_movimiento; } set { if (_fk_tipo_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_movimiento", _fk_tipo_movimiento); _fk_tipo_movimiento = value; OnPropertyChanged("Fk_tipo_movimiento"); } } }
        private string _fk_tipo_movimiento;
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Replacing a value with the same
        /// instant in another Kind is therefore treated as no change, and the old Kind stays
        /// stored.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// The previous document-class code is recorded before the new one replaces it. The
        /// nullable date and the number just below are plain values with no recording.
        /// </summary>
        [DataMember]
        public string Fk_clase_doc_acomp { get { return _fk_clase_doc_acomp; } set { if (_fk_clase_doc_acomp != value) { ChangeTracker.RecordOriginalValue("Fk_clase_doc_acomp", _fk_clase_doc_acomp); _fk_clase_doc_acomp = value; OnPropertyChanged("Fk_clase_doc_acomp"); } } }
        private string _fk_clase_doc_acomp;
        [DataMember]
        public DateTime? Fecha_doc_acomp { get { return _fecha_doc_acomp; } set { if (_fecha_doc_acomp != value) { _fecha_doc_acomp = value; OnPropertyChanged("Fecha_doc_acomp"); } } }
        private DateTime? _fecha_doc_acomp;
        [DataMember]
        public string Numero_doc_acomp { get { return _numero_doc_acomp; } set { if (_numero_doc_acomp != value) { _numero_doc_acomp = value; OnPropertyChanged("Numero_doc_acomp"); } } }
        private string _numero_doc_acomp;
        /// <summary>
        /// This is a plain string with no format check here. An empty string and null count as
        /// different values, so switching between them notifies.
        /// </summary>
        [DataMember]
        public string Numero_control_validacion { get { return _numero_control_validacion; } set { if (_numero_control_validacion != value) { _numero_control_validacion = value; OnPropertyChanged("Numero_control_validacion"); } } }
        private string _numero_control_validacion;
        [DataMember]
        public string Tipo_producto { get { return _tipo_producto; } set { if (_tipo_producto != value) { _tipo_producto = value; OnPropertyChanged("Tipo_producto"); } } }
        private string _tipo_producto;
        /// <summary>
        /// Fk_persona keeps its old value through RecordOriginalValue like the other Fk_ strings,
        /// and null to null is not a change.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Fk_municipio is a nullable Guid whose old value is recorded. Municipio_descripcion below
        /// is separate text that this class never derives from Fk_municipio.
        /// </summary>
        [DataMember]
        public Guid? Fk_municipio { get { return _fk_municipio; } set { if (_fk_municipio != value) { ChangeTracker.RecordOriginalValue("Fk_municipio", _fk_municipio); _fk_municipio = value; OnPropertyChanged("Fk_municipio"); } } }
        private Guid? _fk_municipio;
        [DataMember]
        public string Municipio_descripcion { get { return _municipio_descripcion; } set { if (_municipio_descripcion != value) { _municipio_descripcion = value; OnPropertyChanged("Municipio_descripcion"); } } }
        private string _municipio_descripcion;
        /// <summary>
        /// This short? foreign key is recorded before change. It is either null or a value from
        /// -32768 to 32767.
        /// </summary>
        [DataMember]
        public short? Fk_denom_origen { get { return _fk_denom_origen; } set { if (_fk_denom_origen != value) { ChangeTracker.RecordOriginalValue("Fk_denom_origen", _fk_denom_origen); _fk_denom_origen = value; OnPropertyChanged("Fk_denom_origen"); } } }
        private short? _fk_denom_origen;
        [DataMember]
        public string Fk_color { get { return _fk_color; } set { if (_fk_color != value) { ChangeTracker.RecordOriginalValue("Fk_color", _fk_color); _fk_color = value; OnPropertyChanged("Fk_color"); } } }
        private string _fk_color;
        [DataMember]
        public string Fk_variedad { get { return _fk_variedad; } set { if (_fk_variedad != value) { ChangeTracker.RecordOriginalValue("Fk_variedad", _fk_variedad); _fk_variedad = value; OnPropertyChanged("Fk_variedad"); } } }
        private string _fk_variedad;
        /// <summary>
        /// Añada is a plain nullable int with no range check, so any int, including negative
        /// values, is stored as given.
        /// </summary>
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        /// <summary>
        /// Decimal equality ignores scale. Changing 12.5 to 12.50 compares equal, so the stored
        /// value keeps its old scale and no notification fires. This applies to every decimal?
        /// property here.
        /// </summary>
        [DataMember]
        public decimal? Grado_adquirido { get { return _grado_adquirido; } set { if (_grado_adquirido != value) { _grado_adquirido = value; OnPropertyChanged("Grado_adquirido"); } } }
        private decimal? _grado_adquirido;
        [DataMember]
        public decimal? Grado_total { get { return _grado_total; } set { if (_grado_total != value) { _grado_total = value; OnPropertyChanged("Grado_total"); } } }
        private decimal? _grado_total;
        [DataMember]
        public string Fk_zona_vinicola { get { return _fk_zona_vinicola; } set { if (_fk_zona_vinicola != value) { ChangeTracker.RecordOriginalValue("Fk_zona_vinicola", _fk_zona_vinicola); _fk_zona_vinicola = value; OnPropertyChanged("Fk_zona_vinicola"); } } }
        private string _fk_zona_vinicola;
        /// <summary>
        /// Cantidad_entrada, Cantidad_mermas, Cantidad_final and Cantidad_Posos are independent
        /// settable values, and nothing in this class computes one from the others.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_entrada { get { return _cantidad_entrada; } set { if (_cantidad_entrada != value) { _cantidad_entrada = value; OnPropertyChanged("Cantidad_entrada"); } } }
        private decimal? _cantidad_entrada;
        /// <summary>
        /// Fk_almacen and Fk_almacen2 are tracked separately, each recording its own original
        /// value.
        /// </summary>
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public decimal? Acidez_total { get { return _acidez_total; } set { if (_acidez_total != value) { _acidez_total = value; OnPropertyChanged("Acidez_total"); } } }
        private decimal? _acidez_total;
        [DataMember]
        public decimal? Hierro_calcio { get { return _hierro_calcio; } set { if (_hierro_calcio != value) { _hierro_calcio = value; OnPropertyChanged("Hierro_calcio"); } } }
        private decimal? _hierro_calcio;
        [DataMember]
        public decimal? Dosis { get { return _dosis; } set { if (_dosis != value) { _dosis = value; OnPropertyChanged("Dosis"); } } }
        private decimal? _dosis;
        [DataMember]
        public decimal? Cantidad_mermas { get { return _cantidad_mermas; } set { if (_cantidad_mermas != value) { _cantidad_mermas = value; OnPropertyChanged("Cantidad_mermas"); } } }
        private decimal? _cantidad_mermas;
        [DataMember]
        public decimal? Cantidad_final { get { return _cantidad_final; } set { if (_cantidad_final != value) { _cantidad_final = value; OnPropertyChanged("Cantidad_final"); } } }
        private decimal? _cantidad_final;
        [DataMember]
        public decimal? Cantidad_Posos { get { return _cantidad_Posos; } set { if (_cantidad_Posos != value) { _cantidad_Posos = value; OnPropertyChanged("Cantidad_Posos"); } } }
        private decimal? _cantidad_Posos;
        [DataMember]
        public string Otros { get { return _otros; } set { if (_otros != value) { _otros = value; OnPropertyChanged("Otros"); } } }
        private string _otros;
        [DataMember]
        public string Numero_registro { get { return _numero_registro; } set { if (_numero_registro != value) { _numero_registro = value; OnPropertyChanged("Numero_registro"); } } }
        private string _numero_registro;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// Capacidad_unitaria and Numero_botellas are stored apart, and no total is derived from
        /// them here.
        /// </summary>
        [DataMember]
        public decimal? Capacidad_unitaria { get { return _capacidad_unitaria; } set { if (_capacidad_unitaria != value) { _capacidad_unitaria = value; OnPropertyChanged("Capacidad_unitaria"); } } }
        private decimal? _capacidad_unitaria;
        [DataMember]
        public int? Numero_botellas { get { return _numero_botellas; } set { if (_numero_botellas != value) { _numero_botellas = value; OnPropertyChanged("Numero_botellas"); } } }
        private int? _numero_botellas;
        [DataMember]
        public DateTime? Fecha_cualificacion { get { return _fecha_cualificacion; } set { if (_fecha_cualificacion != value) { _fecha_cualificacion = value; OnPropertyChanged("Fecha_cualificacion"); } } }
        private DateTime? _fecha_cualificacion;
        /// <summary>
        /// Q_D is plain text with no original-value recording, as are the certification and
        /// residual-sugar fields that follow.
        /// </summary>
        [DataMember]
        public string Q_D { get { return _q_D; } set { if (_q_D != value) { _q_D = value; OnPropertyChanged("Q_D"); } } }
        private string _q_D;
        [DataMember]
        public string Numero_doc_certificacion { get { return _numero_doc_certificacion; } set { if (_numero_doc_certificacion != value) { _numero_doc_certificacion = value; OnPropertyChanged("Numero_doc_certificacion"); } } }
        private string _numero_doc_certificacion;
        [DataMember]
        public string Tipo_prod_azucar_resifual { get { return _tipo_prod_azucar_resifual; } set { if (_tipo_prod_azucar_resifual != value) { _tipo_prod_azucar_resifual = value; OnPropertyChanged("Tipo_prod_azucar_resifual"); } } }
        private string _tipo_prod_azucar_resifual;
        /// <summary>
        /// Fk_tipo_practica is recorded before change like the other Fk_ strings.
        /// </summary>
        [DataMember]
        public string Fk_tipo_practica { get { return _fk_tipo_practica; } set { if (_fk_tipo_practica != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_practica", _fk_tipo_practica); _fk_tipo_practica = value; OnPropertyChanged("Fk_tipo_practica"); } } }
        private string _fk_tipo_practica;
        /// <summary>
        /// Fk_id_origen is a nullable Guid, and its previous value, null included, is recorded
        /// before it is overwritten.
        /// </summary>
        [DataMember]
        public Guid? Fk_id_origen { get { return _fk_id_origen; } set { if (_fk_id_origen != value) { ChangeTracker.RecordOriginalValue("Fk_id_origen", _fk_id_origen); _fk_id_origen = value; OnPropertyChanged("Fk_id_origen"); } } }
        private Guid? _fk_id_origen;
        /// <summary>
        /// E_S is a plain string, so this class restricts it to no particular values.
        /// </summary>
        [DataMember]
        public string E_S { get { return _e_S; } set { if (_e_S != value) { _e_S = value; OnPropertyChanged("E_S"); } } }
        private string _e_S;
        /// <summary>
        /// Linea is a nullable byte, so it holds null or a value from 0 to 255. A value outside
        /// that range must be handled by the caller before it is assigned.
        /// </summary>
        [DataMember]
        public byte? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private byte? _linea;
        /// <summary>
        /// Fk_art_agrocoop records its original value before change, like the other Fk_ properties.
        /// </summary>
        [DataMember]
        public string Fk_art_agrocoop { get { return _fk_art_agrocoop; } set { if (_fk_art_agrocoop != value) { ChangeTracker.RecordOriginalValue("Fk_art_agrocoop", _fk_art_agrocoop); _fk_art_agrocoop = value; OnPropertyChanged("Fk_art_agrocoop"); } } }
        private string _fk_art_agrocoop;
        /// <summary>
        /// Descualificado is a non-nullable bool that starts false, and its setter fires only when
        /// it flips between true and false.
        /// </summary>
        [DataMember]
        public bool Descualificado { get { return _descualificado; } set { if (_descualificado != value) { _descualificado = value; OnPropertyChanged("Descualificado"); } } }
        private bool _descualificado;
        /// <summary>
        /// This is a non-nullable int that is 0 until set. FixupCentro writes Centro.Codigo here
        /// through this setter, so that sync is also recorded as an original value.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Fk_tipo_producto { get { return _fk_tipo_producto; } set { if (_fk_tipo_producto != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_producto", _fk_tipo_producto); _fk_tipo_producto = value; OnPropertyChanged("Fk_tipo_producto"); } } }
        private string _fk_tipo_producto;
        /// <summary>
        /// Fk_campaña is a nullable int whose old value is recorded, so clearing it to null is
        /// tracked as well.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        /// <summary>
        /// The associated-document fields are plain values without original-value recording.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc_asociado { get { return _serieTipoDoc_asociado; } set { if (_serieTipoDoc_asociado != value) { _serieTipoDoc_asociado = value; OnPropertyChanged("SerieTipoDoc_asociado"); } } }
        private string _serieTipoDoc_asociado;
        [DataMember]
        public short? Linea_doc_asociado { get { return _linea_doc_asociado; } set { if (_linea_doc_asociado != value) { _linea_doc_asociado = value; OnPropertyChanged("Linea_doc_asociado"); } } }
        private short? _linea_doc_asociado;
        /// <summary>
        /// The second warehouse key has its own RecordOriginalValue entry, independent of
        /// Fk_almacen.
        /// </summary>
        [DataMember]
        public string Fk_almacen2 { get { return _fk_almacen2; } set { if (_fk_almacen2 != value) { ChangeTracker.RecordOriginalValue("Fk_almacen2", _fk_almacen2); _fk_almacen2 = value; OnPropertyChanged("Fk_almacen2"); } } }
        private string _fk_almacen2;
        [DataMember]
        public string Silicie_diferencia_menos { get { return _silicie_diferencia_menos; } set { if (_silicie_diferencia_menos != value) { _silicie_diferencia_menos = value; OnPropertyChanged("Silicie_diferencia_menos"); } } }
        private string _silicie_diferencia_menos;
        [DataMember]
        public string Silicie_tipo_envase { get { return _silicie_tipo_envase; } set { if (_silicie_tipo_envase != value) { _silicie_tipo_envase = value; OnPropertyChanged("Silicie_tipo_envase"); } } }
        private string _silicie_tipo_envase;
        [DataMember]
        public string Silicie_regimen_fiscal { get { return _silicie_regimen_fiscal; } set { if (_silicie_regimen_fiscal != value) { _silicie_regimen_fiscal = value; OnPropertyChanged("Silicie_regimen_fiscal"); } } }
        private string _silicie_regimen_fiscal;
        /// <summary>
        /// Fk_categoria, Fk_manipulacion and Fk_formato each record their previous string before
        /// change.
        /// </summary>
        [DataMember]
        public string Fk_categoria { get { return _fk_categoria; } set { if (_fk_categoria != value) { ChangeTracker.RecordOriginalValue("Fk_categoria", _fk_categoria); _fk_categoria = value; OnPropertyChanged("Fk_categoria"); } } }
        private string _fk_categoria;
        [DataMember]
        public string Fk_manipulacion { get { return _fk_manipulacion; } set { if (_fk_manipulacion != value) { ChangeTracker.RecordOriginalValue("Fk_manipulacion", _fk_manipulacion); _fk_manipulacion = value; OnPropertyChanged("Fk_manipulacion"); } } }
        private string _fk_manipulacion;
        [DataMember]
        public string Fk_formato { get { return _fk_formato; } set { if (_fk_formato != value) { ChangeTracker.RecordOriginalValue("Fk_formato", _fk_formato); _fk_formato = value; OnPropertyChanged("Fk_formato"); } } }
        private string _fk_formato;
        [DataMember]
        public string Silicie_num_operacion { get { return _silicie_num_operacion; } set { if (_silicie_num_operacion != value) { _silicie_num_operacion = value; OnPropertyChanged("Silicie_num_operacion"); } } }
        private string _silicie_num_operacion;
        /// <summary>
        /// Unlike the Fk_ Guids, Id_doc_asociado does not go through RecordOriginalValue, so it
        /// only notifies.
        /// </summary>
        [DataMember]
        public Guid? Id_doc_asociado { get { return _id_doc_asociado; } set { if (_id_doc_asociado != value) { _id_doc_asociado = value; OnPropertyChanged("Id_doc_asociado"); } } }
        private Guid? _id_doc_asociado;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The comparison is by reference, so a different Centro instance with the same
                // Codigo still triggers the fixup.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old reference is captured before the field changes, so FixupCentro can
                    // detach this object from it.
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs before OnNavigationPropertyChanged, so listeners already see
                    // Fk_centro and both collections updated.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// This routes through the Centro setter, so the fixup removes this object from its
        /// Centro's collection. Fk_centro keeps its last value, because the fixup writes it only
        /// for a non-null Centro.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // During deserialization the collections, Fk_centro and the reference record are all
            // left untouched, so the received values stand.
            if (IsDeserializing)
            {
                return;
            }
            // Remove is called only when the old Centro actually holds this object.
            if (previousValue != null && previousValue.Libros_movimientos.Contains(this))
            {
                previousValue.Libros_movimientos.Remove(this);
            }
            // For example, assigning a Centro with Codigo 12 adds this object to its
            // Libros_movimientos collection and changes Fk_centro from its old value to 12, which
            // is recorded through the Fk_centro setter.
            if (Centro != null)
            {
                Centro.Libros_movimientos.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // This is reached on every call outside deserialization, including when Centro becomes
            // null.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
