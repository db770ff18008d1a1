/*
 * Holds one serializable record mixing a long Codigo, several entry numbers and dates, weights and
 * yields, text notes and user and date fields, each behind a setter that returns without effect
 * when the new value equals the stored one. On a change the setter writes the field and then calls
 * OnPropertyChanged with the property name. Codigo alone calls CheckKeyChange before writing.
 * Fk_persona_solrelor, Fk_articulo_solrelor, Fk_centro and Fk_campaña pass their old value to
 * ChangeTracker.RecordOriginalValue first. DataContractSerializer assigns DataMember properties
 * through these setters when it deserializes, so the same compare and notify steps run then as
 * well.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Solsavik : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Plain property: it does no key check and records no original, only compare, assign,
        /// notify.
        /// </summary>
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// CheckKeyChange runs before the write, so it sees the old number; if it throws, Codigo
        /// keeps that number and no notification fires.
        /// </summary>
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        /// <summary>
        /// Three-state flag: null to false or true is a change, and unlike Socio it can stay unset.
        /// </summary>
        [DataMember]
        public bool? Solsavik { get { return _solsavik; } set { if (_solsavik != value) { _solsavik = value; OnPropertyChanged("Solsavik"); } } }
        private bool? _solsavik;
        /// <summary>
        /// short? holds null or −32768 to 32767; no other bound is checked.
        /// </summary>
        [DataMember]
        public short? Vector { get { return _vector; } set { if (_vector != value) { _vector = value; OnPropertyChanged("Vector"); } } }
        private short? _vector;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Cooperativa_solsavik { get { return _cooperativa_solsavik; } set { if (_cooperativa_solsavik != value) { _cooperativa_solsavik = value; OnPropertyChanged("Cooperativa_solsavik"); } } }
        private string _cooperativa_solsavik;
        /// <summary>
        /// The old value, null on a fresh instance, is recorded before the write; swapping the two
        /// steps would record the new value instead.
        /// </summary>
        [DataMember]
        public string Fk_persona_solrelor { get { return _fk_persona_solrelor; } set { if (_fk_persona_solrelor != value) { ChangeTracker.RecordOriginalValue("Fk_persona_solrelor", _fk_persona_solrelor); _fk_persona_solrelor = value; OnPropertyChanged("Fk_persona_solrelor"); } } }
        private string _fk_persona_solrelor;
        /// <summary>
        /// Non-nullable, so it starts false and a record never assigned reads the same as one set
        /// to false.
        /// </summary>
        [DataMember]
        public bool Socio { get { return _socio; } set { if (_socio != value) { _socio = value; OnPropertyChanged("Socio"); } } }
        private bool _socio;
        [DataMember]
        public string Partida { get { return _partida; } set { if (_partida != value) { _partida = value; OnPropertyChanged("Partida"); } } }
        private string _partida;
        [DataMember]
        public string Seca_rega { get { return _seca_rega; } set { if (_seca_rega != value) { _seca_rega = value; OnPropertyChanged("Seca_rega"); } } }
        private string _seca_rega;
        /// <summary>
        /// Num_entrada, Num_entrada1 to Num_entrada5 and Numero_albaran are independent long?
        /// fields; no setter keeps them in order or unique.
        /// </summary>
        [DataMember]
        public long? Num_entrada { get { return _num_entrada; } set { if (_num_entrada != value) { _num_entrada = value; OnPropertyChanged("Num_entrada"); } } }
        private long? _num_entrada;
        [DataMember]
        public DateTime? Fecha_entrada { get { return _fecha_entrada; } set { if (_fecha_entrada != value) { _fecha_entrada = value; OnPropertyChanged("Fecha_entrada"); } } }
        private DateTime? _fecha_entrada;
        /// <summary>
        /// decimal comparison ignores scale: assigning 2.50 over 2.5 is no change, the stored 2.5
        /// stays and nothing is announced.
        /// </summary>
        [DataMember]
        public decimal? Kgs { get { return _kgs; } set { if (_kgs != value) { _kgs = value; OnPropertyChanged("Kgs"); } } }
        private decimal? _kgs;
        [DataMember]
        public string Variedad_solsavik { get { return _variedad_solsavik; } set { if (_variedad_solsavik != value) { _variedad_solsavik = value; OnPropertyChanged("Variedad_solsavik"); } } }
        private string _variedad_solsavik;
        /// <summary>
        /// Same record-then-write order as Fk_persona_solrelor.
        /// </summary>
        [DataMember]
        public string Fk_articulo_solrelor { get { return _fk_articulo_solrelor; } set { if (_fk_articulo_solrelor != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_solrelor", _fk_articulo_solrelor); _fk_articulo_solrelor = value; OnPropertyChanged("Fk_articulo_solrelor"); } } }
        private string _fk_articulo_solrelor;
        /// <summary>
        /// Peso_bruto, Tara and Peso_seco are stored as given; setting one never recomputes
        /// another, and nothing checks that Tara is below Peso_bruto.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Tara { get { return _tara; } set { if (_tara != value) { _tara = value; OnPropertyChanged("Tara"); } } }
        private decimal? _tara;
        [DataMember]
        public decimal? Peso_seco { get { return _peso_seco; } set { if (_peso_seco != value) { _peso_seco = value; OnPropertyChanged("Peso_seco"); } } }
        private decimal? _peso_seco;
        /// <summary>
        /// Fecha_entrada, Fecha_entrada1 and Fecha_entrada2 are separate fields with no ordering
        /// enforced. Equal ticks with different Kind compare equal and are not a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_entrada1 { get { return _fecha_entrada1; } set { if (_fecha_entrada1 != value) { _fecha_entrada1 = value; OnPropertyChanged("Fecha_entrada1"); } } }
        private DateTime? _fecha_entrada1;
        [DataMember]
        public DateTime? Fecha_entrada2 { get { return _fecha_entrada2; } set { if (_fecha_entrada2 != value) { _fecha_entrada2 = value; OnPropertyChanged("Fecha_entrada2"); } } }
        private DateTime? _fecha_entrada2;
        [DataMember]
        public long? Num_entrada1 { get { return _num_entrada1; } set { if (_num_entrada1 != value) { _num_entrada1 = value; OnPropertyChanged("Num_entrada1"); } } }
        private long? _num_entrada1;
        [DataMember]
        public long? Num_entrada2 { get { return _num_entrada2; } set { if (_num_entrada2 != value) { _num_entrada2 = value; OnPropertyChanged("Num_entrada2"); } } }
        private long? _num_entrada2;
        /// <summary>
        /// Rendimiento_industrial_coop and Rendimiento are decimal? while Rendimiento_industrial is
        /// a string, so the latter's change check is an ordinal text comparison.
        /// </summary>
        [DataMember]
        public decimal? Rendimiento_industrial_coop { get { return _rendimiento_industrial_coop; } set { if (_rendimiento_industrial_coop != value) { _rendimiento_industrial_coop = value; OnPropertyChanged("Rendimiento_industrial_coop"); } } }
        private decimal? _rendimiento_industrial_coop;
        [DataMember]
        public long? Num_entrada3 { get { return _num_entrada3; } set { if (_num_entrada3 != value) { _num_entrada3 = value; OnPropertyChanged("Num_entrada3"); } } }
        private long? _num_entrada3;
        [DataMember]
        public long? Num_entrada4 { get { return _num_entrada4; } set { if (_num_entrada4 != value) { _num_entrada4 = value; OnPropertyChanged("Num_entrada4"); } } }
        private long? _num_entrada4;
        [DataMember]
        public long? Num_entrada5 { get { return _num_entrada5; } set { if (_num_entrada5 != value) { _num_entrada5 = value; OnPropertyChanged("Num_entrada5"); } } }
        private long? _num_entrada5;
        /// <summary>
        /// Serie_albaran, Serie and DescSerieSolsavik are separate text fields; setting one leaves
        /// the others as they were.
        /// </summary>
        [DataMember]
        public string Serie_albaran { get { return _serie_albaran; } set { if (_serie_albaran != value) { _serie_albaran = value; OnPropertyChanged("Serie_albaran"); } } }
        private string _serie_albaran;
        [DataMember]
        public long? Numero_albaran { get { return _numero_albaran; } set { if (_numero_albaran != value) { _numero_albaran = value; OnPropertyChanged("Numero_albaran"); } } }
        private long? _numero_albaran;
        [DataMember]
        public decimal? Aceite_seco { get { return _aceite_seco; } set { if (_aceite_seco != value) { _aceite_seco = value; OnPropertyChanged("Aceite_seco"); } } }
        private decimal? _aceite_seco;
        /// <summary>
        /// Stored text only; changing Fk_persona_solrelor does not refresh NombreCompleto, and the
        /// reverse holds too.
        /// </summary>
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// int, not nullable: on a fresh instance the first real assignment records 0 as the
        /// original value. Assigning 0 first is no change and records nothing.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public decimal? Rendimiento { get { return _rendimiento; } set { if (_rendimiento != value) { _rendimiento = value; OnPropertyChanged("Rendimiento"); } } }
        private decimal? _rendimiento;
        [DataMember]
        public string Rendimiento_industrial { get { return _rendimiento_industrial; } set { if (_rendimiento_industrial != value) { _rendimiento_industrial = value; OnPropertyChanged("Rendimiento_industrial"); } } }
        private string _rendimiento_industrial;
        /// <summary>
        /// Observaciones and Observaciones_internas are independent strings with no length check in
        /// the setter.
        /// </summary>
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// int?: its recorded original can be null, and setting null over null records nothing.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        /// <summary>
        /// Usuario_creacion, Usuario_modificacion, Fecha_creacion and Fecha_modificacion are never
        /// stamped by these setters; they change only when assigned.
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
        /// <summary>
        /// Changing Fk_campaña leaves DescCampaña untouched; each is set on its own.
        /// </summary>
        [DataMember]
        public string DescCampaña { get { return _descCampaña; } set { if (_descCampaña != value) { _descCampaña = value; OnPropertyChanged("DescCampaña"); } } }
        private string _descCampaña;
        [DataMember]
        public string DescSerieSolsavik { get { return _descSerieSolsavik; } set { if (_descSerieSolsavik != value) { _descSerieSolsavik = value; OnPropertyChanged("DescSerieSolsavik"); } } }
        private string _descSerieSolsavik;
        /// <summary>
        /// Humedad is stored as given; no setter bounds it or feeds it into Peso_seco.
        /// </summary>
        [DataMember]
        public decimal? Humedad { get { return _humedad; } set { if (_humedad != value) { _humedad = value; OnPropertyChanged("Humedad"); } } }
        private decimal? _humedad;
        /// <summary>
        /// The comparison is ordinal and case-sensitive, so "a" to "A" notifies.
        /// </summary>
        [DataMember]
        public string Pc_OOS { get { return _pc_OOS; } set { if (_pc_OOS != value) { _pc_OOS = value; OnPropertyChanged("Pc_OOS"); } } }
        /// <summary>
        /// New properties need a backing field, [DataMember] to be serialized, and the same
        /// compare, write, notify order. Properties like Codigo or the Fk_ ones add their
        /// CheckKeyChange or RecordOriginalValue call before the write.
        /// </summary>
        private string _pc_OOS;
        #endregion
    }
}
