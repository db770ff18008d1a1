/*
 * Serializable self-tracking entity that repeats many of the V_Lotes values alongside Id_lotes,
 * variety fields, Proporcion, Cantidad, and the pair Num_eti_desde and Num_eti_hasta. Every setter
 * skips values equal to the stored one. Id, here a nullable Guid, is the only property passed to
 * CheckKeyChange, while Fk_persona and Fk_ficha_tecnica pass their prior value to
 * ChangeTracker.RecordOriginalValue. Every other property only assigns and raises
 * OnPropertyChanged, so the tracker holds no original values for them.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_LotesVariedades : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key is nullable: the setter accepts null, and assigning null when the key is already
        /// null is skipped before CheckKeyChange is reached.
        /// </summary>
        [DataMember]
        public Guid? Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid? _id;
        /// <summary>
        /// Id_lotes_variedades is a nullable Guid separate from Id and is not key-checked; nothing
        /// here keeps the two equal.
        /// </summary>
        [DataMember]
        public Guid? Id_lotes_variedades { get { return _id_lotes_variedades; } set { if (_id_lotes_variedades != value) { _id_lotes_variedades = value; OnPropertyChanged("Id_lotes_variedades"); } } }
        private Guid? _id_lotes_variedades;
        /// <summary>
        /// Id_lotes is a non-nullable Guid, so it always holds a value, and changing it goes
        /// through neither CheckKeyChange nor the original-value tracker.
        /// </summary>
        [DataMember]
        public Guid Id_lotes { get { return _id_lotes; } set { if (_id_lotes != value) { _id_lotes = value; OnPropertyChanged("Id_lotes"); } } }
        private Guid _id_lotes;
        [DataMember]
        public string Art_variedad { get { return _art_variedad; } set { if (_art_variedad != value) { _art_variedad = value; OnPropertyChanged("Art_variedad"); } } }
        private string _art_variedad;
        [DataMember]
        public string Desc_variedad { get { return _desc_variedad; } set { if (_desc_variedad != value) { _desc_variedad = value; OnPropertyChanged("Desc_variedad"); } } }
        private string _desc_variedad;
        /// <summary>
        /// Proporcion and Cantidad are stored independently, so setting one never derives the
        /// other. Decimal equality ignores trailing zeros, so assigning 0.50 over 0.5 raises no
        /// notification.
        /// </summary>
        [DataMember]
        public decimal? Proporcion { get { return _proporcion; } set { if (_proporcion != value) { _proporcion = value; OnPropertyChanged("Proporcion"); } } }
        private decimal? _proporcion;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// Articulo_lote is an untracked string; unlike Fk_articulo in V_Lotes, its previous value
        /// is not recorded when it changes.
        /// </summary>
        [DataMember]
        public string Articulo_lote { get { return _articulo_lote; } set { if (_articulo_lote != value) { _articulo_lote = value; OnPropertyChanged("Articulo_lote"); } } }
        private string _articulo_lote;
        [DataMember]
        public string Desc_articulo_lote { get { return _desc_articulo_lote; } set { if (_desc_articulo_lote != value) { _desc_articulo_lote = value; OnPropertyChanged("Desc_articulo_lote"); } } }
        private string _desc_articulo_lote;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public DateTime? Fecha_lote { get { return _fecha_lote; } set { if (_fecha_lote != value) { _fecha_lote = value; OnPropertyChanged("Fecha_lote"); } } }
        private DateTime? _fecha_lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        /// <summary>
        /// Anada is a nullable int, so going from null to 0 is a change and raises a notification.
        /// </summary>
        [DataMember]
        public int? Anada { get { return _anada; } set { if (_anada != value) { _anada = value; OnPropertyChanged("Anada"); } } }
        private int? _anada;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        [DataMember]
        public decimal? Grado_oficial { get { return _grado_oficial; } set { if (_grado_oficial != value) { _grado_oficial = value; OnPropertyChanged("Grado_oficial"); } } }
        private decimal? _grado_oficial;
        [DataMember]
        public DateTime? Fecha_consumo_preferente { get { return _fecha_consumo_preferente; } set { if (_fecha_consumo_preferente != value) { _fecha_consumo_preferente = value; OnPropertyChanged("Fecha_consumo_preferente"); } } }
        private DateTime? _fecha_consumo_preferente;
        [DataMember]
        public string Lote_granel { get { return _lote_granel; } set { if (_lote_granel != value) { _lote_granel = value; OnPropertyChanged("Lote_granel"); } } }
        private string _lote_granel;
        /// <summary>
        /// Accepts null or any byte from 0 to 255.
        /// </summary>
        [DataMember]
        public byte? Tipo_lote { get { return _tipo_lote; } set { if (_tipo_lote != value) { _tipo_lote = value; OnPropertyChanged("Tipo_lote"); } } }
        private byte? _tipo_lote;
        /// <summary>
        /// The old value is handed to the tracker before the field is overwritten, so the tracker
        /// receives the value as it stood before this assignment.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// Uses the same order as Fk_persona: record the original value, assign, then notify so
        /// that handlers read the new value.
        /// </summary>
        [DataMember]
        public string Fk_ficha_tecnica { get { return _fk_ficha_tecnica; } set { if (_fk_ficha_tecnica != value) { ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica); _fk_ficha_tecnica = value; OnPropertyChanged("Fk_ficha_tecnica"); } } }
        private string _fk_ficha_tecnica;
        [DataMember]
        public string Desc_ficha_tecnica { get { return _desc_ficha_tecnica; } set { if (_desc_ficha_tecnica != value) { _desc_ficha_tecnica = value; OnPropertyChanged("Desc_ficha_tecnica"); } } }
        private string _desc_ficha_tecnica;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Nullable bool with three distinct states (null, false and true); each change between
        /// them fires one notification.
        /// </summary>
        [DataMember]
        public bool? Desglose_salida_copage_con_entrada { get { return _desglose_salida_copage_con_entrada; } set { if (_desglose_salida_copage_con_entrada != value) { _desglose_salida_copage_con_entrada = value; OnPropertyChanged("Desglose_salida_copage_con_entrada"); } } }
        private bool? _desglose_salida_copage_con_entrada;
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are set independently and nothing here compares them, so
        /// either can be null while the other holds a value.
        /// </summary>
        [DataMember]
        public long? Num_eti_desde { get { return _num_eti_desde; } set { if (_num_eti_desde != value) { _num_eti_desde = value; OnPropertyChanged("Num_eti_desde"); } } }
        private long? _num_eti_desde;
        /// <summary>
        /// Setting Num_eti_hasta alone raises only its own notification, so listeners that depend
        /// on the pair must handle both property names.
        /// </summary>
        [DataMember]
        public long? Num_eti_hasta { get { return _num_eti_hasta; } set { if (_num_eti_hasta != value) { _num_eti_hasta = value; OnPropertyChanged("Num_eti_hasta"); } } }
        private long? _num_eti_hasta;
        #endregion
    }
}
