/*
 * Holds a series row with no Empresa link: primitive settings, several string and numeric keys to
 * other tables, and a single Parametro collection whose fixup keeps each item's Series_copages
 * back-reference in step. Every primitive setter compares first and does nothing on an equal
 * value; the key and foreign-key setters also hand the old value to CheckKeyChange or
 * ChangeTracker.RecordOriginalValue before overwriting it. The foreign keys here have no
 * navigation property on this class, so setting them changes only the raw value and its recorded
 * original. Collection changes are ignored while IsDeserializing and otherwise passed to
 * RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametro))]
    public partial class Series_copages : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key setter: CheckKeyChange sees the old _serie because the call comes before the
        /// assignment; equal strings short-circuit and raise nothing.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        /// <summary>
        /// Non-nullable byte, so a new instance starts at 0 and values are limited to 0 through
        /// 255; this class attaches no meaning to any particular value.
        /// </summary>
        [DataMember]
        public byte Tipo_proceso { get { return _tipo_proceso; } set { if (_tipo_proceso != value) { _tipo_proceso = value; OnPropertyChanged("Tipo_proceso"); } } }
        private byte _tipo_proceso;
        /// <summary>
        /// Non-nullable bool defaulting to false, unlike Cerrada, which can be null as well as true
        /// or false.
        /// </summary>
        [DataMember]
        public bool No_incluir_en_inventarios_globales { get { return _no_incluir_en_inventarios_globales; } set { if (_no_incluir_en_inventarios_globales != value) { _no_incluir_en_inventarios_globales = value; OnPropertyChanged("No_incluir_en_inventarios_globales"); } } }
        private bool _no_incluir_en_inventarios_globales;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        [DataMember]
        public bool No_pondera_precio { get { return _no_pondera_precio; } set { if (_no_pondera_precio != value) { _no_pondera_precio = value; OnPropertyChanged("No_pondera_precio"); } } }
        private bool _no_pondera_precio;
        /// <summary>
        /// Nullable byte: null is a distinct state from 0 and fails the equality check against any
        /// number, so setting null after 3 raises a change.
        /// </summary>
        [DataMember]
        public byte? Formato_propuesta_lote { get { return _formato_propuesta_lote; } set { if (_formato_propuesta_lote != value) { _formato_propuesta_lote = value; OnPropertyChanged("Formato_propuesta_lote"); } } }
        private byte? _formato_propuesta_lote;
        [DataMember]
        public string Texto_propuesta_lote { get { return _texto_propuesta_lote; } set { if (_texto_propuesta_lote != value) { _texto_propuesta_lote = value; OnPropertyChanged("Texto_propuesta_lote"); } } }
        private string _texto_propuesta_lote;
        [DataMember]
        public string Texto_propuesta_lote_etiqueta { get { return _texto_propuesta_lote_etiqueta; } set { if (_texto_propuesta_lote_etiqueta != value) { _texto_propuesta_lote_etiqueta = value; OnPropertyChanged("Texto_propuesta_lote_etiqueta"); } } }
        private string _texto_propuesta_lote_etiqueta;
        [DataMember]
        public byte? Formato_propuesta_lote_etiqueta { get { return _formato_propuesta_lote_etiqueta; } set { if (_formato_propuesta_lote_etiqueta != value) { _formato_propuesta_lote_etiqueta = value; OnPropertyChanged("Formato_propuesta_lote_etiqueta"); } } }
        private byte? _formato_propuesta_lote_etiqueta;
        /// <summary>
        /// Foreign key with no matching navigation property here: the setter records the previous
        /// value, null for a fresh instance, through ChangeTracker before replacing it.
        /// </summary>
        [DataMember]
        public int? Fk_libro_salidas_vino { get { return _fk_libro_salidas_vino; } set { if (_fk_libro_salidas_vino != value) { ChangeTracker.RecordOriginalValue("Fk_libro_salidas_vino", _fk_libro_salidas_vino); _fk_libro_salidas_vino = value; OnPropertyChanged("Fk_libro_salidas_vino"); } } }
        private int? _fk_libro_salidas_vino;
        [DataMember]
        public int? Fk_libro_entrada_vino { get { return _fk_libro_entrada_vino; } set { if (_fk_libro_entrada_vino != value) { ChangeTracker.RecordOriginalValue("Fk_libro_entrada_vino", _fk_libro_entrada_vino); _fk_libro_entrada_vino = value; OnPropertyChanged("Fk_libro_entrada_vino"); } } }
        private int? _fk_libro_entrada_vino;
        [DataMember]
        public bool? Control_lotes_varieades { get { return _control_lotes_varieades; } set { if (_control_lotes_varieades != value) { _control_lotes_varieades = value; OnPropertyChanged("Control_lotes_varieades"); } } }
        private bool? _control_lotes_varieades;
        /// <summary>
        /// Byte-typed foreign key; like the others it records its original before changing, and
        /// lifted comparison makes null to 0 a real change.
        /// </summary>
        [DataMember]
        public byte? Fk_tipo_mov_libros { get { return _fk_tipo_mov_libros; } set { if (_fk_tipo_mov_libros != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_libros", _fk_tipo_mov_libros); _fk_tipo_mov_libros = value; OnPropertyChanged("Fk_tipo_mov_libros"); } } }
        private byte? _fk_tipo_mov_libros;
        /// <summary>
        /// String foreign keys compare by value with !=, so assigning a different string instance
        /// with the same characters records nothing and raises no event.
        /// </summary>
        [DataMember]
        public string Fk_silicie_tipo_mov_salida { get { return _fk_silicie_tipo_mov_salida; } set { if (_fk_silicie_tipo_mov_salida != value) { ChangeTracker.RecordOriginalValue("Fk_silicie_tipo_mov_salida", _fk_silicie_tipo_mov_salida); _fk_silicie_tipo_mov_salida = value; OnPropertyChanged("Fk_silicie_tipo_mov_salida"); } } }
        private string _fk_silicie_tipo_mov_salida;
        [DataMember]
        public string Fk_silicie_tipo_mov_entrada { get { return _fk_silicie_tipo_mov_entrada; } set { if (_fk_silicie_tipo_mov_entrada != value) { ChangeTracker.RecordOriginalValue("Fk_silicie_tipo_mov_entrada", _fk_silicie_tipo_mov_entrada); _fk_silicie_tipo_mov_entrada = value; OnPropertyChanged("Fk_silicie_tipo_mov_entrada"); } } }
        private string _fk_silicie_tipo_mov_entrada;
        [DataMember]
        public string Fk_silicie_regimen_fiscal { get { return _fk_silicie_regimen_fiscal; } set { if (_fk_silicie_regimen_fiscal != value) { ChangeTracker.RecordOriginalValue("Fk_silicie_regimen_fiscal", _fk_silicie_regimen_fiscal); _fk_silicie_regimen_fiscal = value; OnPropertyChanged("Fk_silicie_regimen_fiscal"); } } }
        private string _fk_silicie_regimen_fiscal;
        [DataMember]
        public string Fk_libro_tipo_grupo_movimiento { get { return _fk_libro_tipo_grupo_movimiento; } set { if (_fk_libro_tipo_grupo_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_libro_tipo_grupo_movimiento", _fk_libro_tipo_grupo_movimiento); _fk_libro_tipo_grupo_movimiento = value; OnPropertyChanged("Fk_libro_tipo_grupo_movimiento"); } } }
        private string _fk_libro_tipo_grupo_movimiento;
        /// <summary>
        /// Plain flag, not a key, so no original value is recorded; only OnPropertyChanged runs.
        /// </summary>
        [DataMember]
        public bool? Incluir_en_entradas_primeras { get { return _incluir_en_entradas_primeras; } set { if (_incluir_en_entradas_primeras != value) { _incluir_en_entradas_primeras = value; OnPropertyChanged("Incluir_en_entradas_primeras"); } } }
        private bool? _incluir_en_entradas_primeras;
        [DataMember]
        public string Fk_cc_explotacion_gasto { get { return _fk_cc_explotacion_gasto; } set { if (_fk_cc_explotacion_gasto != value) { ChangeTracker.RecordOriginalValue("Fk_cc_explotacion_gasto", _fk_cc_explotacion_gasto); _fk_cc_explotacion_gasto = value; OnPropertyChanged("Fk_cc_explotacion_gasto"); } } }
        private string _fk_cc_explotacion_gasto;
        [DataMember]
        public string Fk_cc_explotacion_ingreso { get { return _fk_cc_explotacion_ingreso; } set { if (_fk_cc_explotacion_ingreso != value) { ChangeTracker.RecordOriginalValue("Fk_cc_explotacion_ingreso", _fk_cc_explotacion_ingreso); _fk_cc_explotacion_ingreso = value; OnPropertyChanged("Fk_cc_explotacion_ingreso"); } } }
        private string _fk_cc_explotacion_ingreso;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Serialized by the data contract but skipped by XmlSerializer; the getter builds the
        /// collection lazily and wires FixupParametros, while the setter passes replacement lists
        /// to SetCollection with the same handler and name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set { SetCollection(ref _parametros, value, FixupParametros, "Parametros"); }
        }
        private TrackableCollection<Parametro> _parametros;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Parametros is the only navigation member; reading it here creates the collection if
        /// needed, so Clear never meets null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Parametros.Clear();
        }

        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the handler returns at once, so items added while the
            // graph is being read get no back-reference write and no change record.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Adding p to this collection points p.Series_copages at this series, whatever
                    // it pointed at before.
                    item.Series_copages = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // Skip items already reassigned elsewhere, so removing a Parametro that now
                    // belongs to another series does not detach it.
                    if (ReferenceEquals(item.Series_copages, this))
                    {
                        item.Series_copages = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

        #endregion
    }
}
