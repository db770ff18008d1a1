/*
 * Holds one serializable record of document data as an entity derived from SelfTrackingEntityBase,
 * with every property raising OnPropertyChanged only when its value actually changes. Setters
 * compare the new value with the backing field and do nothing on equality. Id calls CheckKeyChange
 * before writing. The four Fk_-prefixed properties pass their old value to
 * ChangeTracker.RecordOriginalValue before writing, and all other properties only store and
 * notify. DataContract with IsReference = true lets DataContractSerializer preserve shared
 * references to one instance within a graph instead of duplicating it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Dav : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is reached only for a real change and before the write, so if it throws,
        /// the old Id and its notification state are left untouched.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Serie is a plain string kept apart from SerieTipoDoc and Serie_documento further down;
        /// none of the three setters reads or updates the others.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Non-nullable long starting at 0, unlike Numero_documento, which is a long? that can be
        /// null.
        /// </summary>
        [DataMember]
        public long Numero_referencia { get { return _numero_referencia; } set { if (_numero_referencia != value) { _numero_referencia = value; OnPropertyChanged("Numero_referencia"); } } }
        private long _numero_referencia;
        /// <summary>
        /// Usuario_creacion and Usuario_modificacion only store and notify; nothing in this class
        /// fills them or stamps Fecha_creacion or Fecha_modificacion when other properties change.
        /// </summary>
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        /// <summary>
        /// Nullable DateTime comparisons are lifted: null to null is no change, while a value
        /// replacing null is one. Between two values only ticks are compared, so a change of Kind
        /// alone is ignored.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public DateTime? Fecha_expedicion { get { return _fecha_expedicion; } set { if (_fecha_expedicion != value) { _fecha_expedicion = value; OnPropertyChanged("Fecha_expedicion"); } } }
        private DateTime? _fecha_expedicion;
        /// <summary>
        /// Being int?, the first assignment on a new instance records null as the original value;
        /// assigning null back later records the previous number.
        /// </summary>
        [DataMember]
        public int? Fk_centro_salida { get { return _fk_centro_salida; } set { if (_fk_centro_salida != value) { ChangeTracker.RecordOriginalValue("Fk_centro_salida", _fk_centro_salida); _fk_centro_salida = value; OnPropertyChanged("Fk_centro_salida"); } } }
        private int? _fk_centro_salida;
        /// <summary>
        /// String comparison is ordinal and case-sensitive, so a destination value differing only
        /// in letter case is recorded as a change. The Dest_-prefixed strings are not refreshed by
        /// this setter.
        /// </summary>
        [DataMember]
        public string Fk_destinatario { get { return _fk_destinatario; } set { if (_fk_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario); _fk_destinatario = value; OnPropertyChanged("Fk_destinatario"); } } }
        private string _fk_destinatario;
        /// <summary>
        /// Only this property records an original value; Nombre_transportista and Transportista_nif
        /// are separate strings that keep their old contents when it changes.
        /// </summary>
        [DataMember]
        public string Fk_transportista { get { return _fk_transportista; } set { if (_fk_transportista != value) { ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista); _fk_transportista = value; OnPropertyChanged("Fk_transportista"); } } }
        private string _fk_transportista;
        [DataMember]
        public string Indicaciones_transportista { get { return _indicaciones_transportista; } set { if (_indicaciones_transportista != value) { _indicaciones_transportista = value; OnPropertyChanged("Indicaciones_transportista"); } } }
        private string _indicaciones_transportista;
        [DataMember]
        public string Lugar_de_entrega { get { return _lugar_de_entrega; } set { if (_lugar_de_entrega != value) { _lugar_de_entrega = value; OnPropertyChanged("Lugar_de_entrega"); } } }
        private string _lugar_de_entrega;
        [DataMember]
        public string Autoridad_competente_lugar_salida { get { return _autoridad_competente_lugar_salida; } set { if (_autoridad_competente_lugar_salida != value) { _autoridad_competente_lugar_salida = value; OnPropertyChanged("Autoridad_competente_lugar_salida"); } } }
        private string _autoridad_competente_lugar_salida;
        [DataMember]
        public string Datos_complementarios_ac { get { return _datos_complementarios_ac; } set { if (_datos_complementarios_ac != value) { _datos_complementarios_ac = value; OnPropertyChanged("Datos_complementarios_ac"); } } }
        private string _datos_complementarios_ac;
        [DataMember]
        public string Certificados { get { return _certificados; } set { if (_certificados != value) { _certificados = value; OnPropertyChanged("Certificados"); } } }
        private string _certificados;
        [DataMember]
        public string Controles_ac { get { return _controles_ac; } set { if (_controles_ac != value) { _controles_ac = value; OnPropertyChanged("Controles_ac"); } } }
        private string _controles_ac;
        /// <summary>
        /// Recorded like the other Fk_-prefixed properties. Empresa_descripcion, Empresa_telefono
        /// and Empresa_cif below are independent and only notify.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        /// <summary>
        /// Firma_nombre, Firma_fecha and Firma_localidad are set one by one with no check that they
        /// are filled together.
        /// </summary>
        [DataMember]
        public string Firma_nombre { get { return _firma_nombre; } set { if (_firma_nombre != value) { _firma_nombre = value; OnPropertyChanged("Firma_nombre"); } } }
        private string _firma_nombre;
        [DataMember]
        public DateTime? Firma_fecha { get { return _firma_fecha; } set { if (_firma_fecha != value) { _firma_fecha = value; OnPropertyChanged("Firma_fecha"); } } }
        private DateTime? _firma_fecha;
        [DataMember]
        public string Firma_localidad { get { return _firma_localidad; } set { if (_firma_localidad != value) { _firma_localidad = value; OnPropertyChanged("Firma_localidad"); } } }
        private string _firma_localidad;
        [DataMember]
        public string Autorizado_por { get { return _autorizado_por; } set { if (_autorizado_por != value) { _autorizado_por = value; OnPropertyChanged("Autorizado_por"); } } }
        private string _autorizado_por;
        [DataMember]
        public string Numero_autorizacion { get { return _numero_autorizacion; } set { if (_numero_autorizacion != value) { _numero_autorizacion = value; OnPropertyChanged("Numero_autorizacion"); } } }
        private string _numero_autorizacion;
        [DataMember]
        public string Empresa_descripcion { get { return _empresa_descripcion; } set { if (_empresa_descripcion != value) { _empresa_descripcion = value; OnPropertyChanged("Empresa_descripcion"); } } }
        private string _empresa_descripcion;
        [DataMember]
        public string Empresa_telefono { get { return _empresa_telefono; } set { if (_empresa_telefono != value) { _empresa_telefono = value; OnPropertyChanged("Empresa_telefono"); } } }
        private string _empresa_telefono;
        [DataMember]
        public string Empresa_cif { get { return _empresa_cif; } set { if (_empresa_cif != value) { _empresa_cif = value; OnPropertyChanged("Empresa_cif"); } } }
        private string _empresa_cif;
        [DataMember]
        public string Nombre_transportista { get { return _nombre_transportista; } set { if (_nombre_transportista != value) { _nombre_transportista = value; OnPropertyChanged("Nombre_transportista"); } } }
        private string _nombre_transportista;
        [DataMember]
        public string Transportista_nif { get { return _transportista_nif; } set { if (_transportista_nif != value) { _transportista_nif = value; OnPropertyChanged("Transportista_nif"); } } }
        private string _transportista_nif;
        /// <summary>
        /// The Centro_-prefixed strings and Desc_centro are independent of Fk_centro_salida;
        /// changing that number leaves them as they were.
        /// </summary>
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        [DataMember]
        public string Centro_cae { get { return _centro_cae; } set { if (_centro_cae != value) { _centro_cae = value; OnPropertyChanged("Centro_cae"); } } }
        private string _centro_cae;
        [DataMember]
        public string Centro_direccion { get { return _centro_direccion; } set { if (_centro_direccion != value) { _centro_direccion = value; OnPropertyChanged("Centro_direccion"); } } }
        private string _centro_direccion;
        [DataMember]
        public string Centro_municipio { get { return _centro_municipio; } set { if (_centro_municipio != value) { _centro_municipio = value; OnPropertyChanged("Centro_municipio"); } } }
        private string _centro_municipio;
        [DataMember]
        public string Centro_cp { get { return _centro_cp; } set { if (_centro_cp != value) { _centro_cp = value; OnPropertyChanged("Centro_cp"); } } }
        private string _centro_cp;
        /// <summary>
        /// Each Dest_-prefixed string accepts any value, including null, and raises its own
        /// notification only when its contents change.
        /// </summary>
        [DataMember]
        public string Dest_nif { get { return _dest_nif; } set { if (_dest_nif != value) { _dest_nif = value; OnPropertyChanged("Dest_nif"); } } }
        private string _dest_nif;
        [DataMember]
        public string Dest_nombre { get { return _dest_nombre; } set { if (_dest_nombre != value) { _dest_nombre = value; OnPropertyChanged("Dest_nombre"); } } }
        private string _dest_nombre;
        [DataMember]
        public string Dest_cae { get { return _dest_cae; } set { if (_dest_cae != value) { _dest_cae = value; OnPropertyChanged("Dest_cae"); } } }
        private string _dest_cae;
        [DataMember]
        public string Dest_dir { get { return _dest_dir; } set { if (_dest_dir != value) { _dest_dir = value; OnPropertyChanged("Dest_dir"); } } }
        private string _dest_dir;
        [DataMember]
        public string Dest_municipio { get { return _dest_municipio; } set { if (_dest_municipio != value) { _dest_municipio = value; OnPropertyChanged("Dest_municipio"); } } }
        private string _dest_municipio;
        [DataMember]
        public string Dest_cp { get { return _dest_cp; } set { if (_dest_cp != value) { _dest_cp = value; OnPropertyChanged("Dest_cp"); } } }
        private string _dest_cp;
        /// <summary>
        /// Medio_transporte and Matricula are free strings with no format or length check in these
        /// setters.
        /// </summary>
        [DataMember]
        public string Medio_transporte { get { return _medio_transporte; } set { if (_medio_transporte != value) { _medio_transporte = value; OnPropertyChanged("Medio_transporte"); } } }
        private string _medio_transporte;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie_documento { get { return _serie_documento; } set { if (_serie_documento != value) { _serie_documento = value; OnPropertyChanged("Serie_documento"); } } }
        private string _serie_documento;
        /// <summary>
        /// Numero_documento can be null while Numero_referencia cannot; the two are never compared
        /// or kept in step here.
        /// </summary>
        [DataMember]
        public long? Numero_documento { get { return _numero_documento; } set { if (_numero_documento != value) { _numero_documento = value; OnPropertyChanged("Numero_documento"); } } }
        private long? _numero_documento;
        #endregion
    }
}
