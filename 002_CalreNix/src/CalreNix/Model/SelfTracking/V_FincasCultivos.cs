/*
 * Holds one flat row of values as a serializable, change-notifying object. Each setter compares
 * the incoming value with its backing field and returns on equality; otherwise it assigns and
 * calls OnPropertyChanged. Id, a Guid, is the one property routed through CheckKeyChange. The four
 * properties Fk_entidad, Fk_variedad, Fk_tipo_terreno and Fk_viticultor first pass their previous
 * value to ChangeTracker.RecordOriginalValue. Every other property only assigns and notifies, and
 * no setter touches another, so fields such as Desc_variedad or NombreCultivador stay as given
 * when their Fk_ counterpart changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_FincasCultivos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// IdAuto is a string with no CheckKeyChange call; only Id below is guarded, so changing
        /// IdAuto behaves like any ordinary property.
        /// </summary>
        [DataMember]
        public string IdAuto { get { return _idAuto; } set { if (_idAuto != value) { _idAuto = value; OnPropertyChanged("IdAuto"); } } }
        private string _idAuto;
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        /// <summary>
        /// double? uses IEEE comparison, where NaN != NaN is true. Assigning double.NaN when the
        /// field already holds NaN therefore writes and notifies every time, unlike the decimal
        /// properties.
        /// </summary>
        [DataMember]
        public double? Marco_plantacion1 { get { return _marco_plantacion1; } set { if (_marco_plantacion1 != value) { _marco_plantacion1 = value; OnPropertyChanged("Marco_plantacion1"); } } }
        private double? _marco_plantacion1;
        [DataMember]
        public double? Marco_plantacion2 { get { return _marco_plantacion2; } set { if (_marco_plantacion2 != value) { _marco_plantacion2 = value; OnPropertyChanged("Marco_plantacion2"); } } }
        private double? _marco_plantacion2;
        /// <summary>
        /// Num_elementos is not derived from the Marco_plantacion values or any surface; all three
        /// are set independently.
        /// </summary>
        [DataMember]
        public int? Num_elementos { get { return _num_elementos; } set { if (_num_elementos != value) { _num_elementos = value; OnPropertyChanged("Num_elementos"); } } }
        private int? _num_elementos;
        [DataMember]
        public string Pie { get { return _pie; } set { if (_pie != value) { _pie = value; OnPropertyChanged("Pie"); } } }
        private string _pie;
        [DataMember]
        public string Clon { get { return _clon; } set { if (_clon != value) { _clon = value; OnPropertyChanged("Clon"); } } }
        private string _clon;
        /// <summary>
        /// Ha_anejos is non-nullable, so a new instance starts at false and cannot be cleared to
        /// null; assigning false again is a no-op.
        /// </summary>
        [DataMember]
        public bool Ha_anejos { get { return _ha_anejos; } set { if (_ha_anejos != value) { _ha_anejos = value; OnPropertyChanged("Ha_anejos"); } } }
        private bool _ha_anejos;
        [DataMember]
        public string Observaciones_cultivos { get { return _observaciones_cultivos; } set { if (_observaciones_cultivos != value) { _observaciones_cultivos = value; OnPropertyChanged("Observaciones_cultivos"); } } }
        private string _observaciones_cultivos;
        /// <summary>
        /// Codigo is a plain int with no CheckKeyChange call, unlike the Codigo of
        /// V_FincasPersonasTercerosEntidad, which is guarded.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Id_finca { get { return _id_finca; } set { if (_id_finca != value) { _id_finca = value; OnPropertyChanged("Id_finca"); } } }
        private string _id_finca;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Paraje { get { return _paraje; } set { if (_paraje != value) { _paraje = value; OnPropertyChanged("Paraje"); } } }
        private string _paraje;
        [DataMember]
        public string Poligono { get { return _poligono; } set { if (_poligono != value) { _poligono = value; OnPropertyChanged("Poligono"); } } }
        private string _poligono;
        [DataMember]
        public string Parcela { get { return _parcela; } set { if (_parcela != value) { _parcela = value; OnPropertyChanged("Parcela"); } } }
        private string _parcela;
        [DataMember]
        public string Direccion_sigpac { get { return _direccion_sigpac; } set { if (_direccion_sigpac != value) { _direccion_sigpac = value; OnPropertyChanged("Direccion_sigpac"); } } }
        private string _direccion_sigpac;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        /// <summary>
        /// Codigo_municipio is a nullable Guid with no key check; moving between null and a value,
        /// or between two values, simply notifies.
        /// </summary>
        [DataMember]
        public Guid? Codigo_municipio { get { return _codigo_municipio; } set { if (_codigo_municipio != value) { _codigo_municipio = value; OnPropertyChanged("Codigo_municipio"); } } }
        private Guid? _codigo_municipio;
        [DataMember]
        public string Sigpac { get { return _sigpac; } set { if (_sigpac != value) { _sigpac = value; OnPropertyChanged("Sigpac"); } } }
        private string _sigpac;
        /// <summary>
        /// The original value is recorded before the assignment, so the tracker receives the value
        /// being replaced. Example: changing "E1" to "E2" records "E1", stores "E2", then notifies.
        /// A repeat assignment of "E2" returns at the equality test and records nothing.
        /// </summary>
        [DataMember]
        public string Fk_entidad { get { return _fk_entidad; } set { if (_fk_entidad != value) { ChangeTracker.RecordOriginalValue("Fk_entidad", _fk_entidad); _fk_entidad = value; OnPropertyChanged("Fk_entidad"); } } }
        private string _fk_entidad;
        [DataMember]
        public bool? Declara_DUN { get { return _declara_DUN; } set { if (_declara_DUN != value) { _declara_DUN = value; OnPropertyChanged("Declara_DUN"); } } }
        private bool? _declara_DUN;
        [DataMember]
        public string Ref_catastral_urbana { get { return _ref_catastral_urbana; } set { if (_ref_catastral_urbana != value) { _ref_catastral_urbana = value; OnPropertyChanged("Ref_catastral_urbana"); } } }
        private string _ref_catastral_urbana;
        [DataMember]
        public string Article { get { return _article; } set { if (_article != value) { _article = value; OnPropertyChanged("Article"); } } }
        private string _article;
        /// <summary>
        /// No setter checks Fecha_plant_desde against Fecha_plant_hasta, or Semana_desde against
        /// Semana_hasta, so a range whose start lies after its end is stored as given.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_plant_desde { get { return _fecha_plant_desde; } set { if (_fecha_plant_desde != value) { _fecha_plant_desde = value; OnPropertyChanged("Fecha_plant_desde"); } } }
        private DateTime? _fecha_plant_desde;
        [DataMember]
        public DateTime? Fecha_plant_hasta { get { return _fecha_plant_hasta; } set { if (_fecha_plant_hasta != value) { _fecha_plant_hasta = value; OnPropertyChanged("Fecha_plant_hasta"); } } }
        private DateTime? _fecha_plant_hasta;
        /// <summary>
        /// short? holds null or -32768 through 32767, and the setter adds no week-range check, so 0
        /// or 60 is accepted.
        /// </summary>
        [DataMember]
        public short? Semana_desde { get { return _semana_desde; } set { if (_semana_desde != value) { _semana_desde = value; OnPropertyChanged("Semana_desde"); } } }
        private short? _semana_desde;
        [DataMember]
        public short? Semana_hasta { get { return _semana_hasta; } set { if (_semana_hasta != value) { _semana_hasta = value; OnPropertyChanged("Semana_hasta"); } } }
        private short? _semana_hasta;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        [DataMember]
        public string Desc_articulo_cultivo { get { return _desc_articulo_cultivo; } set { if (_desc_articulo_cultivo != value) { _desc_articulo_cultivo = value; OnPropertyChanged("Desc_articulo_cultivo"); } } }
        private string _desc_articulo_cultivo;
        /// <summary>
        /// Id is the only property passed to CheckKeyChange. The call sits after the equality test
        /// and before the write, so it runs only for a real change and sees the old key. An
        /// exception there leaves _id untouched and skips the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_variedad { get { return _fk_variedad; } set { if (_fk_variedad != value) { ChangeTracker.RecordOriginalValue("Fk_variedad", _fk_variedad); _fk_variedad = value; OnPropertyChanged("Fk_variedad"); } } }
        private string _fk_variedad;
        [DataMember]
        public string Desc_variedad { get { return _desc_variedad; } set { if (_desc_variedad != value) { _desc_variedad = value; OnPropertyChanged("Desc_variedad"); } } }
        private string _desc_variedad;
        /// <summary>
        /// Año_plantacion_finca, Año_plantacion_parcela and Edad are independent ints; setting a
        /// year does not recompute Edad.
        /// </summary>
        [DataMember]
        public int? Año_plantacion_finca { get { return _año_plantacion_finca; } set { if (_año_plantacion_finca != value) { _año_plantacion_finca = value; OnPropertyChanged("Año_plantacion_finca"); } } }
        private int? _año_plantacion_finca;
        [DataMember]
        public int? Año_plantacion_parcela { get { return _año_plantacion_parcela; } set { if (_año_plantacion_parcela != value) { _año_plantacion_parcela = value; OnPropertyChanged("Año_plantacion_parcela"); } } }
        private int? _año_plantacion_parcela;
        /// <summary>
        /// Estado is a non-nullable byte, starting at 0 on a new instance and limited to 0 through
        /// 255.
        /// </summary>
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        /// <summary>
        /// decimal equality ignores scale, so changing Sup_cultivo from 2.5 to 2.50 counts as no
        /// change and leaves 2.5 stored. None of the three surfaces is computed from another.
        /// </summary>
        [DataMember]
        public decimal? Sup_cultivo { get { return _sup_cultivo; } set { if (_sup_cultivo != value) { _sup_cultivo = value; OnPropertyChanged("Sup_cultivo"); } } }
        private decimal? _sup_cultivo;
        [DataMember]
        public decimal? Sup_parcela { get { return _sup_parcela; } set { if (_sup_parcela != value) { _sup_parcela = value; OnPropertyChanged("Sup_parcela"); } } }
        private decimal? _sup_parcela;
        [DataMember]
        public decimal? Sup_catastro_finca { get { return _sup_catastro_finca; } set { if (_sup_catastro_finca != value) { _sup_catastro_finca = value; OnPropertyChanged("Sup_catastro_finca"); } } }
        private decimal? _sup_catastro_finca;
        /// <summary>
        /// These two bool? flags are set independently; going from null to false counts as a change
        /// and notifies.
        /// </summary>
        [DataMember]
        public bool? Cava_guarda_superior_parcela { get { return _cava_guarda_superior_parcela; } set { if (_cava_guarda_superior_parcela != value) { _cava_guarda_superior_parcela = value; OnPropertyChanged("Cava_guarda_superior_parcela"); } } }
        private bool? _cava_guarda_superior_parcela;
        [DataMember]
        public bool? Cava_guarda_superior_finca { get { return _cava_guarda_superior_finca; } set { if (_cava_guarda_superior_finca != value) { _cava_guarda_superior_finca = value; OnPropertyChanged("Cava_guarda_superior_finca"); } } }
        private bool? _cava_guarda_superior_finca;
        [DataMember]
        public int? Id_parcela { get { return _id_parcela; } set { if (_id_parcela != value) { _id_parcela = value; OnPropertyChanged("Id_parcela"); } } }
        private int? _id_parcela;
        [DataMember]
        public int? Edad { get { return _edad; } set { if (_edad != value) { _edad = value; OnPropertyChanged("Edad"); } } }
        private int? _edad;
        /// <summary>
        /// Codigos_persona and Nombres_persona are single strings, and these setters never split or
        /// pair their contents.
        /// </summary>
        [DataMember]
        public string Codigos_persona { get { return _codigos_persona; } set { if (_codigos_persona != value) { _codigos_persona = value; OnPropertyChanged("Codigos_persona"); } } }
        private string _codigos_persona;
        [DataMember]
        public string Nombres_persona { get { return _nombres_persona; } set { if (_nombres_persona != value) { _nombres_persona = value; OnPropertyChanged("Nombres_persona"); } } }
        private string _nombres_persona;
        [DataMember]
        public string Codigo_pv_rvc { get { return _codigo_pv_rvc; } set { if (_codigo_pv_rvc != value) { _codigo_pv_rvc = value; OnPropertyChanged("Codigo_pv_rvc"); } } }
        private string _codigo_pv_rvc;
        /// <summary>
        /// Fk_tipo_terreno records its original value; Desc_tipo_terreno right after it is not
        /// touched by that change.
        /// </summary>
        [DataMember]
        public string Fk_tipo_terreno { get { return _fk_tipo_terreno; } set { if (_fk_tipo_terreno != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_terreno", _fk_tipo_terreno); _fk_tipo_terreno = value; OnPropertyChanged("Fk_tipo_terreno"); } } }
        private string _fk_tipo_terreno;
        [DataMember]
        public string Desc_tipo_terreno { get { return _desc_tipo_terreno; } set { if (_desc_tipo_terreno != value) { _desc_tipo_terreno = value; OnPropertyChanged("Desc_tipo_terreno"); } } }
        private string _desc_tipo_terreno;
        /// <summary>
        /// Fk_viticultor is the last of the four recording properties in this class.
        /// NombreCultivador is plain text and keeps its value when Fk_viticultor changes.
        /// </summary>
        [DataMember]
        public string Fk_viticultor { get { return _fk_viticultor; } set { if (_fk_viticultor != value) { ChangeTracker.RecordOriginalValue("Fk_viticultor", _fk_viticultor); _fk_viticultor = value; OnPropertyChanged("Fk_viticultor"); } } }
        private string _fk_viticultor;
        [DataMember]
        public string NombreCultivador { get { return _nombreCultivador; } set { if (_nombreCultivador != value) { _nombreCultivador = value; OnPropertyChanged("NombreCultivador"); } } }
        private string _nombreCultivador;
        #endregion
    }
}
