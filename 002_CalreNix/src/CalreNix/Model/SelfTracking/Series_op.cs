/*
 * Holds one Series_op record as a data-contract entity that reports its own edits. Each primitive
 * setter acts only when the new value differs from the stored one. The Fk_ setters also pass the
 * old value to ChangeTracker.RecordOriginalValue before overwriting it. Centros is built on first
 * read with FixupCentros attached, so adding or removing a Centro updates that item's Series_op
 * link before the change reaches RecordCollectionChange. IsReference on the contract lets the
 * serializer handle the cycle formed by a series and the Centro items that point back to it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Series_op : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie is the only property that calls CheckKeyChange, and it does so before the field is
        /// written. If that call throws, the old value stays and no notification is raised.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public long? Ultimo_numero { get { return _ultimo_numero; } set { if (_ultimo_numero != value) { _ultimo_numero = value; OnPropertyChanged("Ultimo_numero"); } } }
        private long? _ultimo_numero;
        /// <summary>
        /// Nullable, so null, true and false are three states. Moving from null to false still
        /// fires OnPropertyChanged("Cerrada"), because the lifted != treats them as unequal.
        /// </summary>
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        [DataMember]
        public string Report_habitual { get { return _report_habitual; } set { if (_report_habitual != value) { _report_habitual = value; OnPropertyChanged("Report_habitual"); } } }
        private string _report_habitual;
        [DataMember]
        public string ISO_propuesta { get { return _iSO_propuesta; } set { if (_iSO_propuesta != value) { _iSO_propuesta = value; OnPropertyChanged("ISO_propuesta"); } } }
        private string _iSO_propuesta;
        [DataMember]
        public string ISO_lanzada { get { return _iSO_lanzada; } set { if (_iSO_lanzada != value) { _iSO_lanzada = value; OnPropertyChanged("ISO_lanzada"); } } }
        private string _iSO_lanzada;
        [DataMember]
        public string ISO_cerrada { get { return _iSO_cerrada; } set { if (_iSO_cerrada != value) { _iSO_cerrada = value; OnPropertyChanged("ISO_cerrada"); } } }
        private string _iSO_cerrada;
        [DataMember]
        public int? Codigo_centro { get { return _codigo_centro; } set { if (_codigo_centro != value) { _codigo_centro = value; OnPropertyChanged("Codigo_centro"); } } }
        private int? _codigo_centro;
        /// <summary>
        /// The Fk_ setters record the previous value before storing the new one. Changing 5 to 9
        /// records 5, stores 9 and raises the notification. Assigning 9 again does nothing.
        /// </summary>
        [DataMember]
        public int? Fk_libro_salidas_vino { get { return _fk_libro_salidas_vino; } set { if (_fk_libro_salidas_vino != value) { ChangeTracker.RecordOriginalValue("Fk_libro_salidas_vino", _fk_libro_salidas_vino); _fk_libro_salidas_vino = value; OnPropertyChanged("Fk_libro_salidas_vino"); } } }
        private int? _fk_libro_salidas_vino;
        [DataMember]
        public int? Fk_libro_entrada_vino { get { return _fk_libro_entrada_vino; } set { if (_fk_libro_entrada_vino != value) { ChangeTracker.RecordOriginalValue("Fk_libro_entrada_vino", _fk_libro_entrada_vino); _fk_libro_entrada_vino = value; OnPropertyChanged("Fk_libro_entrada_vino"); } } }
        private int? _fk_libro_entrada_vino;
        [DataMember]
        public string Fk_libro_tipo_grupo_movimiento { get { return _fk_libro_tipo_grupo_movimiento; } set { if (_fk_libro_tipo_grupo_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_libro_tipo_grupo_movimiento", _fk_libro_tipo_grupo_movimiento); _fk_libro_tipo_grupo_movimiento = value; OnPropertyChanged("Fk_libro_tipo_grupo_movimiento"); } } }
        private string _fk_libro_tipo_grupo_movimiento;
        [DataMember]
        public byte? Fk_tipo_mov_libros { get { return _fk_tipo_mov_libros; } set { if (_fk_tipo_mov_libros != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov_libros", _fk_tipo_mov_libros); _fk_tipo_mov_libros = value; OnPropertyChanged("Fk_tipo_mov_libros"); } } }
        private byte? _fk_tipo_mov_libros;
        [DataMember]
        public string Fk_silicie_tipo_mov_salida { get { return _fk_silicie_tipo_mov_salida; } set { if (_fk_silicie_tipo_mov_salida != value) { ChangeTracker.RecordOriginalValue("Fk_silicie_tipo_mov_salida", _fk_silicie_tipo_mov_salida); _fk_silicie_tipo_mov_salida = value; OnPropertyChanged("Fk_silicie_tipo_mov_salida"); } } }
        private string _fk_silicie_tipo_mov_salida;
        [DataMember]
        public string Fk_silicie_tipo_mov_entrada { get { return _fk_silicie_tipo_mov_entrada; } set { if (_fk_silicie_tipo_mov_entrada != value) { ChangeTracker.RecordOriginalValue("Fk_silicie_tipo_mov_entrada", _fk_silicie_tipo_mov_entrada); _fk_silicie_tipo_mov_entrada = value; OnPropertyChanged("Fk_silicie_tipo_mov_entrada"); } } }
        private string _fk_silicie_tipo_mov_entrada;
        [DataMember]
        public string Fk_silicie_regimen_fiscal { get { return _fk_silicie_regimen_fiscal; } set { if (_fk_silicie_regimen_fiscal != value) { ChangeTracker.RecordOriginalValue("Fk_silicie_regimen_fiscal", _fk_silicie_regimen_fiscal); _fk_silicie_regimen_fiscal = value; OnPropertyChanged("Fk_silicie_regimen_fiscal"); } } }
        private string _fk_silicie_regimen_fiscal;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember keeps the collection in data-contract serialization, and XmlIgnore leaves it
        /// out of XML serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            // The handler is attached at the moment the collection is created, so no change made
            // through this getter can bypass FixupCentros. Merely reading the property allocates
            // an empty collection.
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            // A replacement collection is routed through SetCollection with the field by ref, the
            // same handler and the property name.
            set { SetCollection(ref _centros, value, FixupCentros, "Centros"); }
        }
        private TrackableCollection<Centro> _centros;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Reading Centros through the property allocates it if the field is still null, so Clear
        /// always has a target. Whatever change event Clear raises goes through FixupCentros.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The early return skips both the back-reference updates and RecordCollectionChange.
            // Centro items read from a stream keep the Series_op they arrived with.
            if (IsDeserializing)
            {
                return;
            }
            // Each added Centro is pointed at this series, replacing any series it referred to
            // before.
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_op = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // A removed Centro is cleared only if it still refers to this series. One
                    // already reassigned to another series keeps that link.
                    if (ReferenceEquals(item.Series_op, this))
                    {
                        item.Series_op = null;
                    }
                }
            }
            // Runs after both loops, so the change is recorded once the back-references already
            // match the collection.
            RecordCollectionChange("Centros", e);
        }

        #endregion
    }
}
