/*
 * Holds one header row of a bill-of-materials-style record: article, description and notes,
 * grouping article, technical sheet, usual centre, revision, preparation and staffing figures,
 * alert margins, machine, section and group, each with a display text. Setters skip equal values.
 * Id calls CheckKeyChange first, seven Fk_ properties first pass their prior value to
 * ChangeTracker.RecordOriginalValue, and every real change raises OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_EscandallosCabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// DescripcionArticulo is a plain stored string. Changing Fk_articulo does not update it.
        /// </summary>
        [DataMember]
        public string DescripcionArticulo { get { return _descripcionArticulo; } set { if (_descripcionArticulo != value) { _descripcionArticulo = value; OnPropertyChanged("DescripcionArticulo"); } } }
        private string _descripcionArticulo;
        /// <summary>
        /// Id is the key. CheckKeyChange runs before _id takes the new Guid, and an equal Guid
        /// never reaches it.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_articulo, Fk_articulo_agrupacion, Fk_ficha_tecnica, Fk_centro_habitual, Fk_maquina,
        /// Fk_seccion and Fk_grupo_escandallo are the seven properties that record original values
        /// before assignment.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Tipo is a byte, so it holds 0 to 255 and starts at 0. No meaning is attached to its
        /// values in this class.
        /// </summary>
        [DataMember]
        public byte Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte _tipo;
        /// <summary>
        /// Each Fk_ property here has a matching Desc_ text in its own field. Setting one never
        /// changes the other, so they can disagree until both are set.
        /// </summary>
        [DataMember]
        public string Fk_articulo_agrupacion { get { return _fk_articulo_agrupacion; } set { if (_fk_articulo_agrupacion != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_agrupacion", _fk_articulo_agrupacion); _fk_articulo_agrupacion = value; OnPropertyChanged("Fk_articulo_agrupacion"); } } }
        private string _fk_articulo_agrupacion;
        [DataMember]
        public string Desc_articulo_agrupacion { get { return _desc_articulo_agrupacion; } set { if (_desc_articulo_agrupacion != value) { _desc_articulo_agrupacion = value; OnPropertyChanged("Desc_articulo_agrupacion"); } } }
        private string _desc_articulo_agrupacion;
        /// <summary>
        /// Desc_do is stored as given, with no link to any other property.
        /// </summary>
        [DataMember]
        public string Desc_do { get { return _desc_do; } set { if (_desc_do != value) { _desc_do = value; OnPropertyChanged("Desc_do"); } } }
        private string _desc_do;
        [DataMember]
        public string Desc_unidad { get { return _desc_unidad; } set { if (_desc_unidad != value) { _desc_unidad = value; OnPropertyChanged("Desc_unidad"); } } }
        private string _desc_unidad;
        [DataMember]
        public string Fk_ficha_tecnica { get { return _fk_ficha_tecnica; } set { if (_fk_ficha_tecnica != value) { ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica); _fk_ficha_tecnica = value; OnPropertyChanged("Fk_ficha_tecnica"); } } }
        private string _fk_ficha_tecnica;
        [DataMember]
        public string Desc_ficha_tecnica { get { return _desc_ficha_tecnica; } set { if (_desc_ficha_tecnica != value) { _desc_ficha_tecnica = value; OnPropertyChanged("Desc_ficha_tecnica"); } } }
        private string _desc_ficha_tecnica;
        /// <summary>
        /// Fk_centro_habitual is int? and starts at null. Moving from null to a centre number
        /// records null as the original value.
        /// </summary>
        [DataMember]
        public int? Fk_centro_habitual { get { return _fk_centro_habitual; } set { if (_fk_centro_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual); _fk_centro_habitual = value; OnPropertyChanged("Fk_centro_habitual"); } } }
        private int? _fk_centro_habitual;
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        /// <summary>
        /// Num_revision is a string, so "2" and "02" are different values and changing between them
        /// raises a change.
        /// </summary>
        [DataMember]
        public string Num_revision { get { return _num_revision; } set { if (_num_revision != value) { _num_revision = value; OnPropertyChanged("Num_revision"); } } }
        private string _num_revision;
        [DataMember]
        public DateTime? Fecha_revision { get { return _fecha_revision; } set { if (_fecha_revision != value) { _fecha_revision = value; OnPropertyChanged("Fecha_revision"); } } }
        private DateTime? _fecha_revision;
        /// <summary>
        /// Tiempo_preparacion, Personas_necesarias and Unidades_hora are nullable ints with no
        /// range check. Nothing here computes one from the others.
        /// </summary>
        [DataMember]
        public int? Tiempo_preparacion { get { return _tiempo_preparacion; } set { if (_tiempo_preparacion != value) { _tiempo_preparacion = value; OnPropertyChanged("Tiempo_preparacion"); } } }
        private int? _tiempo_preparacion;
        [DataMember]
        public int? Personas_necesarias { get { return _personas_necesarias; } set { if (_personas_necesarias != value) { _personas_necesarias = value; OnPropertyChanged("Personas_necesarias"); } } }
        private int? _personas_necesarias;
        [DataMember]
        public int? Unidades_hora { get { return _unidades_hora; } set { if (_unidades_hora != value) { _unidades_hora = value; OnPropertyChanged("Unidades_hora"); } } }
        private int? _unidades_hora;
        /// <summary>
        /// Dato_referencia is a nullable decimal. Trailing zeros do not count as a change, so 1.0m
        /// to 1.00m is skipped.
        /// </summary>
        [DataMember]
        public decimal? Dato_referencia { get { return _dato_referencia; } set { if (_dato_referencia != value) { _dato_referencia = value; OnPropertyChanged("Dato_referencia"); } } }
        private decimal? _dato_referencia;
        /// <summary>
        /// Both Pc_ margins are nullable decimals taken as given. No bound is enforced, so negative
        /// values are stored unchanged.
        /// </summary>
        [DataMember]
        public decimal? Pc_margen_desv_alerta_prod_hora_pers { get { return _pc_margen_desv_alerta_prod_hora_pers; } set { if (_pc_margen_desv_alerta_prod_hora_pers != value) { _pc_margen_desv_alerta_prod_hora_pers = value; OnPropertyChanged("Pc_margen_desv_alerta_prod_hora_pers"); } } }
        private decimal? _pc_margen_desv_alerta_prod_hora_pers;
        [DataMember]
        public decimal? Pc_margen_desv_alerta_prod_hora { get { return _pc_margen_desv_alerta_prod_hora; } set { if (_pc_margen_desv_alerta_prod_hora != value) { _pc_margen_desv_alerta_prod_hora = value; OnPropertyChanged("Pc_margen_desv_alerta_prod_hora"); } } }
        private decimal? _pc_margen_desv_alerta_prod_hora;
        /// <summary>
        /// Fk_maquina is a string key field, so the text is compared by value. The prior text is
        /// recorded before the new one is stored.
        /// </summary>
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public string Desc_maquina { get { return _desc_maquina; } set { if (_desc_maquina != value) { _desc_maquina = value; OnPropertyChanged("Desc_maquina"); } } }
        private string _desc_maquina;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string Desc_seccion { get { return _desc_seccion; } set { if (_desc_seccion != value) { _desc_seccion = value; OnPropertyChanged("Desc_seccion"); } } }
        private string _desc_seccion;
        /// <summary>
        /// Fk_grupo_escandallo is int? and, like the other Fk_ properties, records its prior value,
        /// which may be null.
        /// </summary>
        [DataMember]
        public int? Fk_grupo_escandallo { get { return _fk_grupo_escandallo; } set { if (_fk_grupo_escandallo != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_escandallo", _fk_grupo_escandallo); _fk_grupo_escandallo = value; OnPropertyChanged("Fk_grupo_escandallo"); } } }
        private int? _fk_grupo_escandallo;
        [DataMember]
        public string Desc_grupo_escandallo { get { return _desc_grupo_escandallo; } set { if (_desc_grupo_escandallo != value) { _desc_grupo_escandallo = value; OnPropertyChanged("Desc_grupo_escandallo"); } } }
        private string _desc_grupo_escandallo;
        #endregion
    }
}
