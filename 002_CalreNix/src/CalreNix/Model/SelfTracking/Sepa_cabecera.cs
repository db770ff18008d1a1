/*
 * Holds one Sepa_cabecera record together with its cartera_vencimientos items and keeps each
 * item's back-reference to the header in step with the collection. Scalar setters skip equal
 * values; otherwise they assign the value and call OnPropertyChanged. Codigo passes through
 * CheckKeyChange, and Fk_cuenta_ordenante, Fk_seccion and Fk_campaña first record their previous
 * value with ChangeTracker.RecordOriginalValue. The collection is created on first access with
 * Fixupcartera_vencimientos attached. Unless IsDeserializing is true, that handler links added
 * items, unlinks removed ones that still point here, and reports the event to
 * RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Sepa_cabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the long key, guarded by CheckKeyChange; Numero below is an ordinary long and
        /// changes without that check.
        /// </summary>
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public byte? Tipo_documento { get { return _tipo_documento; } set { if (_tipo_documento != value) { _tipo_documento = value; OnPropertyChanged("Tipo_documento"); } } }
        private byte? _tipo_documento;
        /// <summary>
        /// Records the outgoing account value before assigning, so the tracker keeps the value held
        /// before the edit; an equal string skips both steps.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_ordenante { get { return _fk_cuenta_ordenante; } set { if (_fk_cuenta_ordenante != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_ordenante", _fk_cuenta_ordenante); _fk_cuenta_ordenante = value; OnPropertyChanged("Fk_cuenta_ordenante"); } } }
        private string _fk_cuenta_ordenante;
        [DataMember]
        public DateTime? Fecha_operacion { get { return _fecha_operacion; } set { if (_fecha_operacion != value) { _fecha_operacion = value; OnPropertyChanged("Fecha_operacion"); } } }
        private DateTime? _fecha_operacion;
        [DataMember]
        public DateTime? Fecha_valor { get { return _fecha_valor; } set { if (_fecha_valor != value) { _fecha_valor = value; OnPropertyChanged("Fecha_valor"); } } }
        private DateTime? _fecha_valor;
        /// <summary>
        /// Importe_total_enviado and Num_total_efectos are stored as given; nothing here ties them
        /// to the items in cartera_vencimientos, so adding items does not update them.
        /// </summary>
        [DataMember]
        public decimal? Importe_total_enviado { get { return _importe_total_enviado; } set { if (_importe_total_enviado != value) { _importe_total_enviado = value; OnPropertyChanged("Importe_total_enviado"); } } }
        private decimal? _importe_total_enviado;
        [DataMember]
        public int? Num_total_efectos { get { return _num_total_efectos; } set { if (_num_total_efectos != value) { _num_total_efectos = value; OnPropertyChanged("Num_total_efectos"); } } }
        private int? _num_total_efectos;
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        [DataMember]
        public string Ruta_archivo { get { return _ruta_archivo; } set { if (_ruta_archivo != value) { _ruta_archivo = value; OnPropertyChanged("Ruta_archivo"); } } }
        private string _ruta_archivo;
        [DataMember]
        public string Nombre_archivo { get { return _nombre_archivo; } set { if (_nombre_archivo != value) { _nombre_archivo = value; OnPropertyChanged("Nombre_archivo"); } } }
        private string _nombre_archivo;
        /// <summary>
        /// Nullable int: changing from null to 3 records null as the original value and notifies,
        /// while 3 to 3 does nothing.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public byte? Tipo_fecha { get { return _tipo_fecha; } set { if (_tipo_fecha != value) { _tipo_fecha = value; OnPropertyChanged("Tipo_fecha"); } } }
        private byte? _tipo_fecha;
        [DataMember]
        public string Concepto { get { return _concepto; } set { if (_concepto != value) { _concepto = value; OnPropertyChanged("Concepto"); } } }
        private string _concepto;
        [DataMember]
        public bool? Añadir_num_doc_a_concepto { get { return _añadir_num_doc_a_concepto; } set { if (_añadir_num_doc_a_concepto != value) { _añadir_num_doc_a_concepto = value; OnPropertyChanged("Añadir_num_doc_a_concepto"); } } }
        private bool? _añadir_num_doc_a_concepto;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore leaves this collection out of XmlSerializer output, while DataMember keeps it
        /// in data contract serialization. KnownType(typeof(cartera_vencimientos)) on the class
        /// declares the element type.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                // First access creates the collection and subscribes the fixup handler before
                // returning it, so items added through the getter trigger the back-reference
                // update.
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            // Replacement goes to SetCollection with the field by reference, the same handler and
            // the name "cartera_vencimientos", which matches the name used in
            // RecordCollectionChange.
            set { SetCollection(ref _cartera_vencimientos, value, Fixupcartera_vencimientos, "cartera_vencimientos"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Uses the property, not the field, so an empty collection is created if none existed
        /// rather than Clear being called on null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            cartera_vencimientos.Clear();
        }

        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization, the handler exits before any back-reference or change record
            // is touched.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    // Adding an item to this collection is enough to point its Sepa_cabecera at
                    // this header.
                    item.Sepa_cabecera = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // Removal unlinks only items still referencing this header; an item already
                    // reassigned to another header keeps that link.
                    if (ReferenceEquals(item.Sepa_cabecera, this))
                    {
                        item.Sepa_cabecera = null;
                    }
                }
            }
            RecordCollectionChange("cartera_vencimientos", e);
        }

        #endregion
    }
}
