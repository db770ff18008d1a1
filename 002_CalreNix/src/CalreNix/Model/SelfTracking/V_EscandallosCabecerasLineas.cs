/*
 * Defines a partial entity whose state is a set of serialised properties, each backed by a private
 * field. Every setter first compares the incoming value with the stored one and does nothing when
 * they are equal. On a real change it assigns the field and then calls OnPropertyChanged with the
 * property's own name, so that string literal must match the property name exactly. IdCabecera
 * also calls CheckKeyChange before assigning. The seven Fk_ properties pass the outgoing value to
 * ChangeTracker.RecordOriginalValue first. Every other property only notifies.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_EscandallosCabecerasLineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the field is overwritten, and only when the value really
        /// differs, so assigning the same Guid again never reaches it. Guid equality is by value,
        /// so a separately built Guid with identical bytes counts as no change.
        /// </summary>
        [DataMember]
        public Guid IdCabecera { get { return _idCabecera; } set { if (_idCabecera != value) { CheckKeyChange("IdCabecera"); _idCabecera = value; OnPropertyChanged("IdCabecera"); } } }
        /// <summary>
        /// A new instance holds Guid.Empty here, so assigning Guid.Empty to IdCabecera raises no
        /// notification and skips CheckKeyChange.
        /// </summary>
        private Guid _idCabecera;
        /// <summary>
        /// Tipo is a non-nullable byte, so a fresh instance already holds 0 and assigning 0 is
        /// ignored. Any value from 0 to 255 is accepted, because the setter does no range check.
        /// </summary>
        [DataMember]
        public byte Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte _tipo;
        /// <summary>
        /// For a nullable decimal, != treats null against null as equal and null against any number
        /// as different, so clearing the value to null does notify. Decimal equality ignores
        /// trailing zeros: with 2.5 stored, assigning 2.50 counts as no change, and the stored
        /// value keeps its old scale.
        /// </summary>
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        /// <summary>
        /// Unlike IdCabecera, this Guid setter calls neither CheckKeyChange nor
        /// RecordOriginalValue; it only assigns and notifies.
        /// </summary>
        [DataMember]
        public Guid IdLinea { get { return _idLinea; } set { if (_idLinea != value) { _idLinea = value; OnPropertyChanged("IdLinea"); } } }
        private Guid _idLinea;
        /// <summary>
        /// String != compares content ordinally, so a different instance holding the same
        /// characters is ignored. A change only in letter case, such as "abc" to "ABC", does
        /// notify. Null and the empty string count as different values.
        /// </summary>
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string DescArticuloCabecera { get { return _descArticuloCabecera; } set { if (_descArticuloCabecera != value) { _descArticuloCabecera = value; OnPropertyChanged("DescArticuloCabecera"); } } }
        private string _descArticuloCabecera;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string ArticuloComponente { get { return _articuloComponente; } set { if (_articuloComponente != value) { _articuloComponente = value; OnPropertyChanged("ArticuloComponente"); } } }
        private string _articuloComponente;
        [DataMember]
        public string DescArticuloComponente { get { return _descArticuloComponente; } set { if (_descArticuloComponente != value) { _descArticuloComponente = value; OnPropertyChanged("DescArticuloComponente"); } } }
        private string _descArticuloComponente;
        /// <summary>
        /// Cantidad follows the same nullable-decimal comparison as Grado: 3.0 replacing 3.00 is
        /// ignored, while 3 replacing null notifies.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// When Orden has a value, it is a short from -32768 to 32767. Null is distinct from 0, so
        /// moving from null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public string Observaciones_linea { get { return _observaciones_linea; } set { if (_observaciones_linea != value) { _observaciones_linea = value; OnPropertyChanged("Observaciones_linea"); } } }
        private string _observaciones_linea;
        /// <summary>
        /// Like Tipo, Redondeo defaults to 0 on a new instance, and setting 0 raises nothing.
        /// </summary>
        [DataMember]
        public byte Redondeo { get { return _redondeo; } set { if (_redondeo != value) { _redondeo = value; OnPropertyChanged("Redondeo"); } } }
        private byte _redondeo;
        /// <summary>
        /// RecordOriginalValue reads the field before it is overwritten, so it receives the
        /// outgoing value. Moving the call below the assignment would hand it the new value
        /// instead. Each real change makes the call again, so two successive edits each pass the
        /// value current at that moment. The paired Desc_articulo_agrupacion has no such call and
        /// is not kept in step by this class.
        /// </summary>
        [DataMember]
        public string Fk_articulo_agrupacion { get { return _fk_articulo_agrupacion; } set { if (_fk_articulo_agrupacion != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_agrupacion", _fk_articulo_agrupacion); _fk_articulo_agrupacion = value; OnPropertyChanged("Fk_articulo_agrupacion"); } } }
        private string _fk_articulo_agrupacion;
        [DataMember]
        public string Desc_articulo_agrupacion { get { return _desc_articulo_agrupacion; } set { if (_desc_articulo_agrupacion != value) { _desc_articulo_agrupacion = value; OnPropertyChanged("Desc_articulo_agrupacion"); } } }
        private string _desc_articulo_agrupacion;
        [DataMember]
        public string Desc_do { get { return _desc_do; } set { if (_desc_do != value) { _desc_do = value; OnPropertyChanged("Desc_do"); } } }
        private string _desc_do;
        /// <summary>
        /// The setter records the old value and then notifies, in the same order as
        /// Fk_articulo_agrupacion. Nothing here links this value to ArticuloComponente or
        /// Desc_articulo_agrupacion_componente.
        /// </summary>
        [DataMember]
        public string Fk_articulo_agrupacion_componente { get { return _fk_articulo_agrupacion_componente; } set { if (_fk_articulo_agrupacion_componente != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_agrupacion_componente", _fk_articulo_agrupacion_componente); _fk_articulo_agrupacion_componente = value; OnPropertyChanged("Fk_articulo_agrupacion_componente"); } } }
        private string _fk_articulo_agrupacion_componente;
        [DataMember]
        public string Desc_articulo_agrupacion_componente { get { return _desc_articulo_agrupacion_componente; } set { if (_desc_articulo_agrupacion_componente != value) { _desc_articulo_agrupacion_componente = value; OnPropertyChanged("Desc_articulo_agrupacion_componente"); } } }
        private string _desc_articulo_agrupacion_componente;
        [DataMember]
        public string Desc_do_componente { get { return _desc_do_componente; } set { if (_desc_do_componente != value) { _desc_do_componente = value; OnPropertyChanged("Desc_do_componente"); } } }
        private string _desc_do_componente;
        /// <summary>
        /// Fk_ficha_tecnica is another string key that records its previous value before changing.
        /// Going from null to "" counts as a change, so RecordOriginalValue receives null in that
        /// case.
        /// </summary>
        [DataMember]
        public string Fk_ficha_tecnica { get { return _fk_ficha_tecnica; } set { if (_fk_ficha_tecnica != value) { ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica); _fk_ficha_tecnica = value; OnPropertyChanged("Fk_ficha_tecnica"); } } }
        private string _fk_ficha_tecnica;
        [DataMember]
        public string Desc_ficha_tecnica { get { return _desc_ficha_tecnica; } set { if (_desc_ficha_tecnica != value) { _desc_ficha_tecnica = value; OnPropertyChanged("Desc_ficha_tecnica"); } } }
        private string _desc_ficha_tecnica;
        [DataMember]
        public decimal? Ult_precio_compra_alb { get { return _ult_precio_compra_alb; } set { if (_ult_precio_compra_alb != value) { _ult_precio_compra_alb = value; OnPropertyChanged("Ult_precio_compra_alb"); } } }
        private decimal? _ult_precio_compra_alb;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. A local value replaced by a UTC
        /// value with the same ticks therefore raises no notification, and the old Kind is kept.
        /// </summary>
        [DataMember]
        public DateTime? Ult_precio_compra_alb_fecha { get { return _ult_precio_compra_alb_fecha; } set { if (_ult_precio_compra_alb_fecha != value) { _ult_precio_compra_alb_fecha = value; OnPropertyChanged("Ult_precio_compra_alb_fecha"); } } }
        private DateTime? _ult_precio_compra_alb_fecha;
        [DataMember]
        public decimal? Ult_precio_entrada { get { return _ult_precio_entrada; } set { if (_ult_precio_entrada != value) { _ult_precio_entrada = value; OnPropertyChanged("Ult_precio_entrada"); } } }
        private decimal? _ult_precio_entrada;
        [DataMember]
        public string Ult_precio_entrada_tipo_doc { get { return _ult_precio_entrada_tipo_doc; } set { if (_ult_precio_entrada_tipo_doc != value) { _ult_precio_entrada_tipo_doc = value; OnPropertyChanged("Ult_precio_entrada_tipo_doc"); } } }
        private string _ult_precio_entrada_tipo_doc;
        [DataMember]
        public DateTime? Ult_precio_entrada_fecha_doc { get { return _ult_precio_entrada_fecha_doc; } set { if (_ult_precio_entrada_fecha_doc != value) { _ult_precio_entrada_fecha_doc = value; OnPropertyChanged("Ult_precio_entrada_fecha_doc"); } } }
        private DateTime? _ult_precio_entrada_fecha_doc;
        [DataMember]
        public string Ruta_hc { get { return _ruta_hc; } set { if (_ruta_hc != value) { _ruta_hc = value; OnPropertyChanged("Ruta_hc"); } } }
        private string _ruta_hc;
        /// <summary>
        /// The old int? is boxed when passed to RecordOriginalValue. If the property was never set,
        /// the value passed is null.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string Desc_seccion { get { return _desc_seccion; } set { if (_desc_seccion != value) { _desc_seccion = value; OnPropertyChanged("Desc_seccion"); } } }
        private string _desc_seccion;
        [DataMember]
        public int? Fk_grupo_escandallo { get { return _fk_grupo_escandallo; } set { if (_fk_grupo_escandallo != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_escandallo", _fk_grupo_escandallo); _fk_grupo_escandallo = value; OnPropertyChanged("Fk_grupo_escandallo"); } } }
        private int? _fk_grupo_escandallo;
        [DataMember]
        public string Desc_grupo_escandallo { get { return _desc_grupo_escandallo; } set { if (_desc_grupo_escandallo != value) { _desc_grupo_escandallo = value; OnPropertyChanged("Desc_grupo_escandallo"); } } }
        private string _desc_grupo_escandallo;
        /// <summary>
        /// Cantidad_base is compared independently of Cantidad, and the setter does not check that
        /// the two agree.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_base { get { return _cantidad_base; } set { if (_cantidad_base != value) { _cantidad_base = value; OnPropertyChanged("Cantidad_base"); } } }
        private decimal? _cantidad_base;
        /// <summary>
        /// The short? original value is recorded before assignment, and null counts as a distinct
        /// value from any unit code.
        /// </summary>
        [DataMember]
        public short? Fk_unidad_cantidad { get { return _fk_unidad_cantidad; } set { if (_fk_unidad_cantidad != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_cantidad", _fk_unidad_cantidad); _fk_unidad_cantidad = value; OnPropertyChanged("Fk_unidad_cantidad"); } } }
        private short? _fk_unidad_cantidad;
        [DataMember]
        public string Desc_unidad_cantidad { get { return _desc_unidad_cantidad; } set { if (_desc_unidad_cantidad != value) { _desc_unidad_cantidad = value; OnPropertyChanged("Desc_unidad_cantidad"); } } }
        private string _desc_unidad_cantidad;
        /// <summary>
        /// Fk_unidad_cantidad_base records its original value separately from Fk_unidad_cantidad,
        /// so each key keeps its own history.
        /// </summary>
        [DataMember]
        public short? Fk_unidad_cantidad_base { get { return _fk_unidad_cantidad_base; } set { if (_fk_unidad_cantidad_base != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_cantidad_base", _fk_unidad_cantidad_base); _fk_unidad_cantidad_base = value; OnPropertyChanged("Fk_unidad_cantidad_base"); } } }
        private short? _fk_unidad_cantidad_base;
        /// <summary>
        /// This is the last member. Like the other Desc_ properties, it only notifies and records
        /// no original value.
        /// </summary>
        [DataMember]
        public string Desc_unidad_cantidad_base { get { return _desc_unidad_cantidad_base; } set { if (_desc_unidad_cantidad_base != value) { _desc_unidad_cantidad_base = value; OnPropertyChanged("Desc_unidad_cantidad_base"); } } }
        private string _desc_unidad_cantidad_base;
        #endregion
    }
}
