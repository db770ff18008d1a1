/*
 * Serializable self-tracking row whose identity spans four members, Serie, Numero, Linea and
 * Persona, so rows sharing the first three are told apart by Persona. The key setters call
 * CheckKeyChange before overwriting, no member here calls ChangeTracker.RecordOriginalValue, and
 * the other members only write and notify. Each setter checks with != first, so equal assignments
 * neither write nor raise OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbLiqLinPart : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        /// <summary>
        /// Persona is the fourth key member and a string compared ordinally: null and a non-null
        /// value differ, and "a" and "A" are separate keys.
        /// </summary>
        [DataMember]
        public string Persona { get { return _persona; } set { if (_persona != value) { CheckKeyChange("Persona"); _persona = value; OnPropertyChanged("Persona"); } } }
        private string _persona;
        /// <summary>
        /// Particion is decimal? and compares by value, not scale, so 0.5 to 0.50 is skipped while
        /// null to 0 is a change.
        /// </summary>
        [DataMember]
        public decimal? Particion { get { return _particion; } set { if (_particion != value) { _particion = value; OnPropertyChanged("Particion"); } } }
        private decimal? _particion;
        /// <summary>
        /// Cantidad_bruta, Cantidad_neta and their _corregida counterparts are four separate
        /// fields; setting one never recalculates or notifies for another.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_bruta { get { return _cantidad_bruta; } set { if (_cantidad_bruta != value) { _cantidad_bruta = value; OnPropertyChanged("Cantidad_bruta"); } } }
        private decimal? _cantidad_bruta;
        [DataMember]
        public decimal? Cantidad_neta { get { return _cantidad_neta; } set { if (_cantidad_neta != value) { _cantidad_neta = value; OnPropertyChanged("Cantidad_neta"); } } }
        private decimal? _cantidad_neta;
        /// <summary>
        /// Liquidat is bool? with three states; changing null to false counts as a change and
        /// notifies.
        /// </summary>
        [DataMember]
        public bool? Liquidat { get { return _liquidat; } set { if (_liquidat != value) { _liquidat = value; OnPropertyChanged("Liquidat"); } } }
        private bool? _liquidat;
        [DataMember]
        public decimal? Cantidad_bruta_corregida { get { return _cantidad_bruta_corregida; } set { if (_cantidad_bruta_corregida != value) { _cantidad_bruta_corregida = value; OnPropertyChanged("Cantidad_bruta_corregida"); } } }
        private decimal? _cantidad_bruta_corregida;
        [DataMember]
        public decimal? Cantidad_neta_corregida { get { return _cantidad_neta_corregida; } set { if (_cantidad_neta_corregida != value) { _cantidad_neta_corregida = value; OnPropertyChanged("Cantidad_neta_corregida"); } } }
        private decimal? _cantidad_neta_corregida;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Tipo_identificacion { get { return _tipo_identificacion; } set { if (_tipo_identificacion != value) { _tipo_identificacion = value; OnPropertyChanged("Tipo_identificacion"); } } }
        private string _tipo_identificacion;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        /// <summary>
        /// Tipo_articulo_libros is byte?, so it holds 0 to 255 or null, and an int value must be
        /// cast before assignment.
        /// </summary>
        [DataMember]
        public byte? Tipo_articulo_libros { get { return _tipo_articulo_libros; } set { if (_tipo_articulo_libros != value) { _tipo_articulo_libros = value; OnPropertyChanged("Tipo_articulo_libros"); } } }
        private byte? _tipo_articulo_libros;
        [DataMember]
        public string Desc_articulo { get { return _desc_articulo; } set { if (_desc_articulo != value) { _desc_articulo = value; OnPropertyChanged("Desc_articulo"); } } }
        private string _desc_articulo;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        /// <summary>
        /// Idioma_reportes is also byte?; the setter stores any value that fits, with no check
        /// against a set of allowed values.
        /// </summary>
        [DataMember]
        public byte? Idioma_reportes { get { return _idioma_reportes; } set { if (_idioma_reportes != value) { _idioma_reportes = value; OnPropertyChanged("Idioma_reportes"); } } }
        private byte? _idioma_reportes;
        /// <summary>
        /// C_neta_corregida_kilos and C_neta_corregida_litros sit beside Cantidad_neta_corregida,
        /// but no setter converts between them, so each must be assigned on its own.
        /// </summary>
        [DataMember]
        public decimal? C_neta_corregida_kilos { get { return _c_neta_corregida_kilos; } set { if (_c_neta_corregida_kilos != value) { _c_neta_corregida_kilos = value; OnPropertyChanged("C_neta_corregida_kilos"); } } }
        private decimal? _c_neta_corregida_kilos;
        [DataMember]
        public decimal? C_neta_corregida_litros { get { return _c_neta_corregida_litros; } set { if (_c_neta_corregida_litros != value) { _c_neta_corregida_litros = value; OnPropertyChanged("C_neta_corregida_litros"); } } }
        private decimal? _c_neta_corregida_litros;
        [DataMember]
        public string Op_agricultura_eco { get { return _op_agricultura_eco; } set { if (_op_agricultura_eco != value) { _op_agricultura_eco = value; OnPropertyChanged("Op_agricultura_eco"); } } }
        private string _op_agricultura_eco;
        /// <summary>
        /// Anexo_x_listado is a DateTime?, not a flag; equality compares ticks, so the same instant
        /// written with another DateTimeKind is not treated as a change.
        /// </summary>
        [DataMember]
        public DateTime? Anexo_x_listado { get { return _anexo_x_listado; } set { if (_anexo_x_listado != value) { _anexo_x_listado = value; OnPropertyChanged("Anexo_x_listado"); } } }
        private DateTime? _anexo_x_listado;
        /// <summary>
        /// Cava_guarda_superior is bool?, so null, false and true are three distinct states.
        /// </summary>
        [DataMember]
        public bool? Cava_guarda_superior { get { return _cava_guarda_superior; } set { if (_cava_guarda_superior != value) { _cava_guarda_superior = value; OnPropertyChanged("Cava_guarda_superior"); } } }
        private bool? _cava_guarda_superior;
        /// <summary>
        /// Codigo_autorizacion_eco and Op_agricultura_eco are free strings; the setter applies no
        /// format or length check.
        /// </summary>
        [DataMember]
        public string Codigo_autorizacion_eco { get { return _codigo_autorizacion_eco; } set { if (_codigo_autorizacion_eco != value) { _codigo_autorizacion_eco = value; OnPropertyChanged("Codigo_autorizacion_eco"); } } }
        private string _codigo_autorizacion_eco;
        /// <summary>
        /// Telefono1 and Email1 are stored as given with no validation, and a change raises
        /// OnPropertyChanged like any other member.
        /// </summary>
        [DataMember]
        public string Telefono1 { get { return _telefono1; } set { if (_telefono1 != value) { _telefono1 = value; OnPropertyChanged("Telefono1"); } } }
        private string _telefono1;
        [DataMember]
        public string Email1 { get { return _email1; } set { if (_email1 != value) { _email1 = value; OnPropertyChanged("Email1"); } } }
        private string _email1;
        #endregion
    }
}
