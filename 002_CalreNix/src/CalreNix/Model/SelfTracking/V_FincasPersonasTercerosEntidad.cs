/*
 * Holds one flat row of values as a serializable, change-notifying object. Each setter compares
 * with its backing field and returns on equality; otherwise it assigns and calls
 * OnPropertyChanged. The int Codigo is the one property routed through CheckKeyChange. The five
 * properties Fk_persona, Fk_entidad, Fk_variedad, Fk_entidad2 and Fk_representante1 pass their
 * previous value to ChangeTracker.RecordOriginalValue before overwriting it. No setter reads
 * another property, so every total, difference and display name is stored exactly as supplied.
 * DataContract with IsReference lets DataContractSerializer write a shared instance once and refer
 * to it elsewhere in the same graph.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_FincasPersonasTercerosEntidad : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// IdAuto is not guarded; in this class the key check sits on Codigo, so IdAuto changes
        /// like any ordinary string.
        /// </summary>
        [DataMember]
        public string IdAuto { get { return _idAuto; } set { if (_idAuto != value) { _idAuto = value; OnPropertyChanged("IdAuto"); } } }
        private string _idAuto;
        /// <summary>
        /// Codigo_provincia is text, so leading zeros survive and "08" differs from "8" for both
        /// the equality test and notification.
        /// </summary>
        [DataMember]
        public string Codigo_provincia { get { return _codigo_provincia; } set { if (_codigo_provincia != value) { _codigo_provincia = value; OnPropertyChanged("Codigo_provincia"); } } }
        private string _codigo_provincia;
        /// <summary>
        /// CheckKeyChange runs only when the new int differs, and before _codigo is written, so it
        /// sees the current key. Example: 7 to 8 calls it once; 8 to 8 never calls it. If it
        /// throws, the old key stays and no notification is raised.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        /// <summary>
        /// The creation and modification audit fields are plain assignments; no setter stamps
        /// Fecha_modificacion or Usuario_modificacion when another property changes.
        /// </summary>
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public decimal? Sup_sumar_facturar { get { return _sup_sumar_facturar; } set { if (_sup_sumar_facturar != value) { _sup_sumar_facturar = value; OnPropertyChanged("Sup_sumar_facturar"); } } }
        private decimal? _sup_sumar_facturar;
        /// <summary>
        /// Dif_catastro_sup_total is stored, not computed: setting Sup_catastro to 10 and Sup_total
        /// to 8 leaves it at its previous value rather than 2.
        /// </summary>
        [DataMember]
        public decimal? Dif_catastro_sup_total { get { return _dif_catastro_sup_total; } set { if (_dif_catastro_sup_total != value) { _dif_catastro_sup_total = value; OnPropertyChanged("Dif_catastro_sup_total"); } } }
        private decimal? _dif_catastro_sup_total;
        [DataMember]
        public decimal? Sup_catastro { get { return _sup_catastro; } set { if (_sup_catastro != value) { _sup_catastro = value; OnPropertyChanged("Sup_catastro"); } } }
        private decimal? _sup_catastro;
        /// <summary>
        /// Sup_total is not kept equal to Sup_secano plus Sup_regadio. Storing 3 and 4 leaves
        /// Sup_total as it was until it is set to 7 separately.
        /// </summary>
        [DataMember]
        public decimal? Sup_secano { get { return _sup_secano; } set { if (_sup_secano != value) { _sup_secano = value; OnPropertyChanged("Sup_secano"); } } }
        private decimal? _sup_secano;
        [DataMember]
        public decimal? Sup_regadio { get { return _sup_regadio; } set { if (_sup_regadio != value) { _sup_regadio = value; OnPropertyChanged("Sup_regadio"); } } }
        private decimal? _sup_regadio;
        [DataMember]
        public decimal? Sup_total { get { return _sup_total; } set { if (_sup_total != value) { _sup_total = value; OnPropertyChanged("Sup_total"); } } }
        private decimal? _sup_total;
        /// <summary>
        /// SuperficiePersona and SuperficieParcela are independent decimals, and decimal equality
        /// ignores scale, so 1.0 to 1.00 raises no notification.
        /// </summary>
        [DataMember]
        public decimal? SuperficiePersona { get { return _superficiePersona; } set { if (_superficiePersona != value) { _superficiePersona = value; OnPropertyChanged("SuperficiePersona"); } } }
        private decimal? _superficiePersona;
        [DataMember]
        public decimal? SuperficieParcela { get { return _superficieParcela; } set { if (_superficieParcela != value) { _superficieParcela = value; OnPropertyChanged("SuperficieParcela"); } } }
        private decimal? _superficieParcela;
        [DataMember]
        public string Id_finca { get { return _id_finca; } set { if (_id_finca != value) { _id_finca = value; OnPropertyChanged("Id_finca"); } } }
        private string _id_finca;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Paraje { get { return _paraje; } set { if (_paraje != value) { _paraje = value; OnPropertyChanged("Paraje"); } } }
        private string _paraje;
        /// <summary>
        /// The setter accepts a null or set Fecha_baja alike and does not tie it to Estado at the
        /// end of the class.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Poligono { get { return _poligono; } set { if (_poligono != value) { _poligono = value; OnPropertyChanged("Poligono"); } } }
        private string _poligono;
        [DataMember]
        public string Parcela { get { return _parcela; } set { if (_parcela != value) { _parcela = value; OnPropertyChanged("Parcela"); } } }
        private string _parcela;
        [DataMember]
        public string Ref_catastral_urbana { get { return _ref_catastral_urbana; } set { if (_ref_catastral_urbana != value) { _ref_catastral_urbana = value; OnPropertyChanged("Ref_catastral_urbana"); } } }
        private string _ref_catastral_urbana;
        [DataMember]
        public string Direccion_sigpac { get { return _direccion_sigpac; } set { if (_direccion_sigpac != value) { _direccion_sigpac = value; OnPropertyChanged("Direccion_sigpac"); } } }
        private string _direccion_sigpac;
        /// <summary>
        /// Codigo_municipio, DescMunicipio and Ine are filled separately; changing the Guid neither
        /// clears nor updates the two text fields.
        /// </summary>
        [DataMember]
        public Guid? Codigo_municipio { get { return _codigo_municipio; } set { if (_codigo_municipio != value) { _codigo_municipio = value; OnPropertyChanged("Codigo_municipio"); } } }
        private Guid? _codigo_municipio;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string DescMunicipio { get { return _descMunicipio; } set { if (_descMunicipio != value) { _descMunicipio = value; OnPropertyChanged("DescMunicipio"); } } }
        private string _descMunicipio;
        [DataMember]
        public string Ine { get { return _ine; } set { if (_ine != value) { _ine = value; OnPropertyChanged("Ine"); } } }
        private string _ine;
        [DataMember]
        public string Sigpac { get { return _sigpac; } set { if (_sigpac != value) { _sigpac = value; OnPropertyChanged("Sigpac"); } } }
        private string _sigpac;
        [DataMember]
        public int? Id_parcela { get { return _id_parcela; } set { if (_id_parcela != value) { _id_parcela = value; OnPropertyChanged("Id_parcela"); } } }
        private int? _id_parcela;
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        [DataMember]
        public string Desc_parcela { get { return _desc_parcela; } set { if (_desc_parcela != value) { _desc_parcela = value; OnPropertyChanged("Desc_parcela"); } } }
        private string _desc_parcela;
        /// <summary>
        /// Fk_persona records the value it replaces before assignment. Changing "P1" to "P2"
        /// records "P1", stores "P2" and notifies; a repeat "P2" does nothing. NombreCompleto and
        /// IdentificacionPersona are not refreshed by it.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public byte? Regimen_tenencia { get { return _regimen_tenencia; } set { if (_regimen_tenencia != value) { _regimen_tenencia = value; OnPropertyChanged("Regimen_tenencia"); } } }
        private byte? _regimen_tenencia;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string IdentificacionPersona { get { return _identificacionPersona; } set { if (_identificacionPersona != value) { _identificacionPersona = value; OnPropertyChanged("IdentificacionPersona"); } } }
        private string _identificacionPersona;
        /// <summary>
        /// Fk_entidad, Fk_variedad and Fk_entidad2 each record their own original value under their
        /// own name. Changing one never records or alters another, and the related name and
        /// identification strings stay as set.
        /// </summary>
        [DataMember]
        public string Fk_entidad { get { return _fk_entidad; } set { if (_fk_entidad != value) { ChangeTracker.RecordOriginalValue("Fk_entidad", _fk_entidad); _fk_entidad = value; OnPropertyChanged("Fk_entidad"); } } }
        private string _fk_entidad;
        [DataMember]
        public string NombreCompletoEntidad { get { return _nombreCompletoEntidad; } set { if (_nombreCompletoEntidad != value) { _nombreCompletoEntidad = value; OnPropertyChanged("NombreCompletoEntidad"); } } }
        private string _nombreCompletoEntidad;
        [DataMember]
        public string IdentificacionEntidad { get { return _identificacionEntidad; } set { if (_identificacionEntidad != value) { _identificacionEntidad = value; OnPropertyChanged("IdentificacionEntidad"); } } }
        private string _identificacionEntidad;
        [DataMember]
        public string Desc_variedad { get { return _desc_variedad; } set { if (_desc_variedad != value) { _desc_variedad = value; OnPropertyChanged("Desc_variedad"); } } }
        private string _desc_variedad;
        [DataMember]
        public string Fk_variedad { get { return _fk_variedad; } set { if (_fk_variedad != value) { ChangeTracker.RecordOriginalValue("Fk_variedad", _fk_variedad); _fk_variedad = value; OnPropertyChanged("Fk_variedad"); } } }
        private string _fk_variedad;
        /// <summary>
        /// Particion has no range check, so any decimal, including 0 or a negative, is stored and
        /// announced.
        /// </summary>
        [DataMember]
        public decimal? Particion { get { return _particion; } set { if (_particion != value) { _particion = value; OnPropertyChanged("Particion"); } } }
        private decimal? _particion;
        [DataMember]
        public string Fk_entidad2 { get { return _fk_entidad2; } set { if (_fk_entidad2 != value) { ChangeTracker.RecordOriginalValue("Fk_entidad2", _fk_entidad2); _fk_entidad2 = value; OnPropertyChanged("Fk_entidad2"); } } }
        private string _fk_entidad2;
        [DataMember]
        public string NombreCompletoEntidad2 { get { return _nombreCompletoEntidad2; } set { if (_nombreCompletoEntidad2 != value) { _nombreCompletoEntidad2 = value; OnPropertyChanged("NombreCompletoEntidad2"); } } }
        private string _nombreCompletoEntidad2;
        [DataMember]
        public string IdentificacionEntidad2 { get { return _identificacionEntidad2; } set { if (_identificacionEntidad2 != value) { _identificacionEntidad2 = value; OnPropertyChanged("IdentificacionEntidad2"); } } }
        private string _identificacionEntidad2;
        /// <summary>
        /// byte? fields such as Tipo_agricultura, Regimen_tenencia and Sexo_codigo hold null or 0
        /// through 255; the setters check against no list of allowed codes.
        /// </summary>
        [DataMember]
        public byte? Tipo_agricultura { get { return _tipo_agricultura; } set { if (_tipo_agricultura != value) { _tipo_agricultura = value; OnPropertyChanged("Tipo_agricultura"); } } }
        private byte? _tipo_agricultura;
        [DataMember]
        public bool? Persona_juridica { get { return _persona_juridica; } set { if (_persona_juridica != value) { _persona_juridica = value; OnPropertyChanged("Persona_juridica"); } } }
        private bool? _persona_juridica;
        [DataMember]
        public bool? Declara_DUN { get { return _declara_DUN; } set { if (_declara_DUN != value) { _declara_DUN = value; OnPropertyChanged("Declara_DUN"); } } }
        private bool? _declara_DUN;
        [DataMember]
        public string Id_recinto { get { return _id_recinto; } set { if (_id_recinto != value) { _id_recinto = value; OnPropertyChanged("Id_recinto"); } } }
        private string _id_recinto;
        [DataMember]
        public byte? Sexo_codigo { get { return _sexo_codigo; } set { if (_sexo_codigo != value) { _sexo_codigo = value; OnPropertyChanged("Sexo_codigo"); } } }
        private byte? _sexo_codigo;
        /// <summary>
        /// Fk_representante1 is the fifth recording property; NombreRepresentante is independent
        /// text that keeps its value when this changes.
        /// </summary>
        [DataMember]
        public string Fk_representante1 { get { return _fk_representante1; } set { if (_fk_representante1 != value) { ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1); _fk_representante1 = value; OnPropertyChanged("Fk_representante1"); } } }
        private string _fk_representante1;
        [DataMember]
        public string NombreRepresentante { get { return _nombreRepresentante; } set { if (_nombreRepresentante != value) { _nombreRepresentante = value; OnPropertyChanged("NombreRepresentante"); } } }
        private string _nombreRepresentante;
        /// <summary>
        /// No setter joins Nombre, Apellido1 and Apellido2 into NombreCompleto, so editing a part
        /// leaves the full name unchanged.
        /// </summary>
        [DataMember]
        public string Nombre { get { return _nombre; } set { if (_nombre != value) { _nombre = value; OnPropertyChanged("Nombre"); } } }
        private string _nombre;
        [DataMember]
        public string Apellido1 { get { return _apellido1; } set { if (_apellido1 != value) { _apellido1 = value; OnPropertyChanged("Apellido1"); } } }
        private string _apellido1;
        [DataMember]
        public string Apellido2 { get { return _apellido2; } set { if (_apellido2 != value) { _apellido2 = value; OnPropertyChanged("Apellido2"); } } }
        private string _apellido2;
        [DataMember]
        public string Codigo_catastral { get { return _codigo_catastral; } set { if (_codigo_catastral != value) { _codigo_catastral = value; OnPropertyChanged("Codigo_catastral"); } } }
        private string _codigo_catastral;
        [DataMember]
        public int? Año_plantacion_finca { get { return _año_plantacion_finca; } set { if (_año_plantacion_finca != value) { _año_plantacion_finca = value; OnPropertyChanged("Año_plantacion_finca"); } } }
        private int? _año_plantacion_finca;
        [DataMember]
        public int? Año_plantacion_parcela { get { return _año_plantacion_parcela; } set { if (_año_plantacion_parcela != value) { _año_plantacion_parcela = value; OnPropertyChanged("Año_plantacion_parcela"); } } }
        private int? _año_plantacion_parcela;
        /// <summary>
        /// Diff and Dif_catastro_sup_total are separate stored values; setting one leaves the other
        /// as it was.
        /// </summary>
        [DataMember]
        public decimal? Diff { get { return _diff; } set { if (_diff != value) { _diff = value; OnPropertyChanged("Diff"); } } }
        private decimal? _diff;
        [DataMember]
        public int? Num_elementos { get { return _num_elementos; } set { if (_num_elementos != value) { _num_elementos = value; OnPropertyChanged("Num_elementos"); } } }
        private int? _num_elementos;
        /// <summary>
        /// CGS_finca and CGS_parcela are independent bool? flags; going from null to false counts
        /// as a change and notifies.
        /// </summary>
        [DataMember]
        public bool? CGS_finca { get { return _cGS_finca; } set { if (_cGS_finca != value) { _cGS_finca = value; OnPropertyChanged("CGS_finca"); } } }
        private bool? _cGS_finca;
        [DataMember]
        public bool? CGS_parcela { get { return _cGS_parcela; } set { if (_cGS_parcela != value) { _cGS_parcela = value; OnPropertyChanged("CGS_parcela"); } } }
        private bool? _cGS_parcela;
        /// <summary>
        /// The finca and parcela variants of Codigo_pv_rvc are separate strings; setting one never
        /// copies into the other.
        /// </summary>
        [DataMember]
        public string Codigo_pv_rvc_finca { get { return _codigo_pv_rvc_finca; } set { if (_codigo_pv_rvc_finca != value) { _codigo_pv_rvc_finca = value; OnPropertyChanged("Codigo_pv_rvc_finca"); } } }
        private string _codigo_pv_rvc_finca;
        [DataMember]
        public string Codigo_pv_rvc_parcela { get { return _codigo_pv_rvc_parcela; } set { if (_codigo_pv_rvc_parcela != value) { _codigo_pv_rvc_parcela = value; OnPropertyChanged("Codigo_pv_rvc_parcela"); } } }
        private string _codigo_pv_rvc_parcela;
        /// <summary>
        /// Estado is a non-nullable byte, so a new instance starts at 0 and it can never be cleared
        /// to null, unlike the nullable fields above.
        /// </summary>
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        #endregion
    }
}
