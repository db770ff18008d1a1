/*
 * Carries one serializable row keyed by the Guid Id, with each value exposed through a setter that
 * ignores assignments equal to the current value. A changed value takes one of three paths: the
 * key calls CheckKeyChange before writing, the four Fk_ properties pass their previous value to
 * ChangeTracker.RecordOriginalValue before writing, and the rest only write. Each path ends with
 * OnPropertyChanged once the field holds the new value, so listeners read the updated state.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbLiq : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only member that calls CheckKeyChange, so it is the whole key; Guid compares
        /// by value, and a new instance holds Guid.Empty until it is set.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero is long? and uses the lifted != operator: null to null is no change, but null to
        /// 0 is a change, so clearing or filling it notifies.
        /// </summary>
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public short? Tipo_liq { get { return _tipo_liq; } set { if (_tipo_liq != value) { _tipo_liq = value; OnPropertyChanged("Tipo_liq"); } } }
        private short? _tipo_liq;
        /// <summary>
        /// Liquidado is bool? with three states, and null counts as different from false.
        /// </summary>
        [DataMember]
        public bool? Liquidado { get { return _liquidado; } set { if (_liquidado != value) { _liquidado = value; OnPropertyChanged("Liquidado"); } } }
        private bool? _liquidado;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public string Socio2_codigo { get { return _socio2_codigo; } set { if (_socio2_codigo != value) { _socio2_codigo = value; OnPropertyChanged("Socio2_codigo"); } } }
        private string _socio2_codigo;
        [DataMember]
        public string Portador_codigo { get { return _portador_codigo; } set { if (_portador_codigo != value) { _portador_codigo = value; OnPropertyChanged("Portador_codigo"); } } }
        private string _portador_codigo;
        /// <summary>
        /// The Estado_ values are byte?, so each holds 0 to 255 or null, and an int argument needs
        /// an explicit cast before assignment.
        /// </summary>
        [DataMember]
        public byte? Estado_liq_def { get { return _estado_liq_def; } set { if (_estado_liq_def != value) { _estado_liq_def = value; OnPropertyChanged("Estado_liq_def"); } } }
        private byte? _estado_liq_def;
        [DataMember]
        public byte? Estado_liq_prov { get { return _estado_liq_prov; } set { if (_estado_liq_prov != value) { _estado_liq_prov = value; OnPropertyChanged("Estado_liq_prov"); } } }
        private byte? _estado_liq_prov;
        [DataMember]
        public byte? Estado_liq_trans { get { return _estado_liq_trans; } set { if (_estado_liq_trans != value) { _estado_liq_trans = value; OnPropertyChanged("Estado_liq_trans"); } } }
        private byte? _estado_liq_trans;
        [DataMember]
        public byte? Estado_valor_campaña { get { return _estado_valor_campaña; } set { if (_estado_valor_campaña != value) { _estado_valor_campaña = value; OnPropertyChanged("Estado_valor_campaña"); } } }
        private byte? _estado_valor_campaña;
        /// <summary>
        /// The old _fk_campaña is passed before the assignment, so the tracker gets the previous
        /// value; with the two statements swapped it would get the new one. Changing 3 to 5 records
        /// 3.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        #endregion
    }
}
