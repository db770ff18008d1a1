/*
 * Holds one serializable record of text, numeric, date and flag values, each stored in a private
 * backing field behind a property whose setter does nothing when the new value equals the stored
 * one. On a real change the setter assigns the field first and then calls OnPropertyChanged with
 * the property name, so a listener that reads the property during the notification already sees
 * the new value. Codigo is the only property that calls CheckKeyChange before assigning.
 * Fk_persona and Fk_entidad are the only ones that pass their old value to
 * ChangeTracker.RecordOriginalValue first. IsReference on the DataContract makes the serializer
 * write a shared instance once and refer back to it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Productores : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// All setters share one shape: compare, assign, notify. For strings != is an ordinal,
        /// case-sensitive comparison, so replacing "abc" with "ABC" counts as a change and raises a
        /// notification, while assigning equal text again raises nothing.
        /// </summary>
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        /// <summary>
        /// Starts as null, so reading Tipo_seccion before any assignment returns null.
        /// </summary>
        private string _tipo_seccion;
        [DataMember]
        public string Desc_tipo_seccion { get { return _desc_tipo_seccion; } set { if (_desc_tipo_seccion != value) { _desc_tipo_seccion = value; OnPropertyChanged("Desc_tipo_seccion"); } } }
        private string _desc_tipo_seccion;
        /// <summary>
        /// The old value goes to RecordOriginalValue before the field is overwritten; moving that
        /// call below the assignment would record the new value instead. Changing "A" to "B"
        /// records "A", and a first assignment on a fresh instance records null.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        [DataMember]
        public string Id_finca { get { return _id_finca; } set { if (_id_finca != value) { _id_finca = value; OnPropertyChanged("Id_finca"); } } }
        private string _id_finca;
        /// <summary>
        /// CheckKeyChange runs while the field still holds the old number. If it throws, the
        /// assignment and the notification are skipped and Codigo keeps its previous value.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Paraje { get { return _paraje; } set { if (_paraje != value) { _paraje = value; OnPropertyChanged("Paraje"); } } }
        private string _paraje;
        /// <summary>
        /// The comparison on DateTime? is lifted: null to null is no change, and null to a date is
        /// a change. Two dates with equal ticks but different Kind compare equal, so changing only
        /// the Kind leaves the stored value and raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string DescMunicipio { get { return _descMunicipio; } set { if (_descMunicipio != value) { _descMunicipio = value; OnPropertyChanged("DescMunicipio"); } } }
        private string _descMunicipio;
        [DataMember]
        public string Poligono { get { return _poligono; } set { if (_poligono != value) { _poligono = value; OnPropertyChanged("Poligono"); } } }
        private string _poligono;
        [DataMember]
        public string Parcela { get { return _parcela; } set { if (_parcela != value) { _parcela = value; OnPropertyChanged("Parcela"); } } }
        private string _parcela;
        /// <summary>
        /// byte limits Estado to 0–255 and it starts at 0; unlike Estado_persona it cannot hold
        /// null.
        /// </summary>
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        /// <summary>
        /// decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal, so the
        /// field keeps 1.0 and no notification fires. This holds for every decimal? property in
        /// this class, and null to 0 is still a change.
        /// </summary>
        [DataMember]
        public decimal? Sup_catastro { get { return _sup_catastro; } set { if (_sup_catastro != value) { _sup_catastro = value; OnPropertyChanged("Sup_catastro"); } } }
        private decimal? _sup_catastro;
        [DataMember]
        public string Secano_regadio { get { return _secano_regadio; } set { if (_secano_regadio != value) { _secano_regadio = value; OnPropertyChanged("Secano_regadio"); } } }
        private string _secano_regadio;
        [DataMember]
        public string Codigo_pv_rvc { get { return _codigo_pv_rvc; } set { if (_codigo_pv_rvc != value) { _codigo_pv_rvc = value; OnPropertyChanged("Codigo_pv_rvc"); } } }
        private string _codigo_pv_rvc;
        /// <summary>
        /// Three states: going from null to false is a change and notifies, although both read as
        /// not true.
        /// </summary>
        [DataMember]
        public bool? Cava_guarda_superior { get { return _cava_guarda_superior; } set { if (_cava_guarda_superior != value) { _cava_guarda_superior = value; OnPropertyChanged("Cava_guarda_superior"); } } }
        private bool? _cava_guarda_superior;
        [DataMember]
        public byte? Regimen_tenencia { get { return _regimen_tenencia; } set { if (_regimen_tenencia != value) { _regimen_tenencia = value; OnPropertyChanged("Regimen_tenencia"); } } }
        private byte? _regimen_tenencia;
        [DataMember]
        public decimal? SuperficiePersona { get { return _superficiePersona; } set { if (_superficiePersona != value) { _superficiePersona = value; OnPropertyChanged("SuperficiePersona"); } } }
        private decimal? _superficiePersona;
        [DataMember]
        public decimal? Particion { get { return _particion; } set { if (_particion != value) { _particion = value; OnPropertyChanged("Particion"); } } }
        private decimal? _particion;
        [DataMember]
        public string Direccion_sigpac { get { return _direccion_sigpac; } set { if (_direccion_sigpac != value) { _direccion_sigpac = value; OnPropertyChanged("Direccion_sigpac"); } } }
        private string _direccion_sigpac;
        /// <summary>
        /// Same order as Fk_persona: the previous value is recorded before the new one is stored,
        /// then the name is announced.
        /// </summary>
        [DataMember]
        public string Fk_entidad { get { return _fk_entidad; } set { if (_fk_entidad != value) { ChangeTracker.RecordOriginalValue("Fk_entidad", _fk_entidad); _fk_entidad = value; OnPropertyChanged("Fk_entidad"); } } }
        private string _fk_entidad;
        [DataMember]
        public string NombreCompletoEntidad { get { return _nombreCompletoEntidad; } set { if (_nombreCompletoEntidad != value) { _nombreCompletoEntidad = value; OnPropertyChanged("NombreCompletoEntidad"); } } }
        private string _nombreCompletoEntidad;
        [DataMember]
        public byte? Estado_persona { get { return _estado_persona; } set { if (_estado_persona != value) { _estado_persona = value; OnPropertyChanged("Estado_persona"); } } }
        private byte? _estado_persona;
        [DataMember]
        public string Desc_estado_persona { get { return _desc_estado_persona; } set { if (_desc_estado_persona != value) { _desc_estado_persona = value; OnPropertyChanged("Desc_estado_persona"); } } }
        private string _desc_estado_persona;
        [DataMember]
        public string Recinto { get { return _recinto; } set { if (_recinto != value) { _recinto = value; OnPropertyChanged("Recinto"); } } }
        private string _recinto;
        /// <summary>
        /// Sup_secano, Sup_regadio and Sup_catastro are set independently; no setter derives or
        /// checks one from the others.
        /// </summary>
        [DataMember]
        public decimal? Sup_secano { get { return _sup_secano; } set { if (_sup_secano != value) { _sup_secano = value; OnPropertyChanged("Sup_secano"); } } }
        private decimal? _sup_secano;
        [DataMember]
        public decimal? Sup_regadio { get { return _sup_regadio; } set { if (_sup_regadio != value) { _sup_regadio = value; OnPropertyChanged("Sup_regadio"); } } }
        private decimal? _sup_regadio;
        [DataMember]
        public byte? Tipo_riego { get { return _tipo_riego; } set { if (_tipo_riego != value) { _tipo_riego = value; OnPropertyChanged("Tipo_riego"); } } }
        private byte? _tipo_riego;
        [DataMember]
        public byte? Tarifa_riego { get { return _tarifa_riego; } set { if (_tarifa_riego != value) { _tarifa_riego = value; OnPropertyChanged("Tarifa_riego"); } } }
        private byte? _tarifa_riego;
        [DataMember]
        public string TipoIdentificacionEntidad { get { return _tipoIdentificacionEntidad; } set { if (_tipoIdentificacionEntidad != value) { _tipoIdentificacionEntidad = value; OnPropertyChanged("TipoIdentificacionEntidad"); } } }
        private string _tipoIdentificacionEntidad;
        [DataMember]
        public string IdentificacionEntidad { get { return _identificacionEntidad; } set { if (_identificacionEntidad != value) { _identificacionEntidad = value; OnPropertyChanged("IdentificacionEntidad"); } } }
        /// <summary>
        /// A new property here needs its own backing field, [DataMember] to be serialized, and a
        /// setter keeping the compare, assign, notify order.
        /// </summary>
        private string _identificacionEntidad;
        #endregion
    }
}
