/*
 * Holds one Seccione record plus its collection of Centro entities, keeping both sides of that
 * association consistent. Scalar setters skip equal values and otherwise assign and call
 * OnPropertyChanged. Codigo is checked by CheckKeyChange, and the six Fk_ string properties record
 * their prior value through ChangeTracker.RecordOriginalValue. The Centros collection is created
 * on first read and wired to FixupCentros. Unless IsDeserializing is true, that handler sets or
 * clears each Centro's Seccione back-reference as items are added or removed, then passes the
 * change event to RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Seccione : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the int key. CheckKeyChange is called only when the new value differs, and
        /// before _codigo changes, so if that call throws, the old key stays in place.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        [DataMember]
        public bool Envio_rvc { get { return _envio_rvc; } set { if (_envio_rvc != value) { _envio_rvc = value; OnPropertyChanged("Envio_rvc"); } } }
        private bool _envio_rvc;
        /// <summary>
        /// bool? gives three states; moving from null to false is a change and notifies, while
        /// false to false does nothing.
        /// </summary>
        [DataMember]
        public bool? Liquidacion_albaranes_multiple { get { return _liquidacion_albaranes_multiple; } set { if (_liquidacion_albaranes_multiple != value) { _liquidacion_albaranes_multiple = value; OnPropertyChanged("Liquidacion_albaranes_multiple"); } } }
        private bool? _liquidacion_albaranes_multiple;
        /// <summary>
        /// Estado is a non-nullable byte, so it starts at 0 and holds values from 0 to 255.
        /// </summary>
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        [DataMember]
        public string Eti_plantilla_path { get { return _eti_plantilla_path; } set { if (_eti_plantilla_path != value) { _eti_plantilla_path = value; OnPropertyChanged("Eti_plantilla_path"); } } }
        private string _eti_plantilla_path;
        [DataMember]
        public bool? Eti_plantilla_imp_antes_de_tarar { get { return _eti_plantilla_imp_antes_de_tarar; } set { if (_eti_plantilla_imp_antes_de_tarar != value) { _eti_plantilla_imp_antes_de_tarar = value; OnPropertyChanged("Eti_plantilla_imp_antes_de_tarar"); } } }
        private bool? _eti_plantilla_imp_antes_de_tarar;
        [DataMember]
        public bool? Ticket_imprimir { get { return _ticket_imprimir; } set { if (_ticket_imprimir != value) { _ticket_imprimir = value; OnPropertyChanged("Ticket_imprimir"); } } }
        private bool? _ticket_imprimir;
        [DataMember]
        public bool? Ticket_imprimir_antes_de_tarar { get { return _ticket_imprimir_antes_de_tarar; } set { if (_ticket_imprimir_antes_de_tarar != value) { _ticket_imprimir_antes_de_tarar = value; OnPropertyChanged("Ticket_imprimir_antes_de_tarar"); } } }
        private bool? _ticket_imprimir_antes_de_tarar;
        /// <summary>
        /// The copy counts are int? with no range check here, so null, 0 and negative numbers are
        /// all stored as given.
        /// </summary>
        [DataMember]
        public int? Eti_plantilla_num_copias { get { return _eti_plantilla_num_copias; } set { if (_eti_plantilla_num_copias != value) { _eti_plantilla_num_copias = value; OnPropertyChanged("Eti_plantilla_num_copias"); } } }
        private int? _eti_plantilla_num_copias;
        [DataMember]
        public int? Ticket_num_copias { get { return _ticket_num_copias; } set { if (_ticket_num_copias != value) { _ticket_num_copias = value; OnPropertyChanged("Ticket_num_copias"); } } }
        private int? _ticket_num_copias;
        [DataMember]
        public decimal? Imp_max_sin_iva_liq_inmediata { get { return _imp_max_sin_iva_liq_inmediata; } set { if (_imp_max_sin_iva_liq_inmediata != value) { _imp_max_sin_iva_liq_inmediata = value; OnPropertyChanged("Imp_max_sin_iva_liq_inmediata"); } } }
        private decimal? _imp_max_sin_iva_liq_inmediata;
        /// <summary>
        /// One of six Fk_ properties that pass the outgoing value to
        /// ChangeTracker.RecordOriginalValue before the assignment, so the tracker receives the
        /// value held before this edit, not the new one.
        /// </summary>
        [DataMember]
        public string Fk_serie_liquidacion_regimen_general { get { return _fk_serie_liquidacion_regimen_general; } set { if (_fk_serie_liquidacion_regimen_general != value) { ChangeTracker.RecordOriginalValue("Fk_serie_liquidacion_regimen_general", _fk_serie_liquidacion_regimen_general); _fk_serie_liquidacion_regimen_general = value; OnPropertyChanged("Fk_serie_liquidacion_regimen_general"); } } }
        private string _fk_serie_liquidacion_regimen_general;
        [DataMember]
        public string Fk_serie_liquidacion_regimen_agrario { get { return _fk_serie_liquidacion_regimen_agrario; } set { if (_fk_serie_liquidacion_regimen_agrario != value) { ChangeTracker.RecordOriginalValue("Fk_serie_liquidacion_regimen_agrario", _fk_serie_liquidacion_regimen_agrario); _fk_serie_liquidacion_regimen_agrario = value; OnPropertyChanged("Fk_serie_liquidacion_regimen_agrario"); } } }
        private string _fk_serie_liquidacion_regimen_agrario;
        [DataMember]
        public string Fk_libro_regimen_general { get { return _fk_libro_regimen_general; } set { if (_fk_libro_regimen_general != value) { ChangeTracker.RecordOriginalValue("Fk_libro_regimen_general", _fk_libro_regimen_general); _fk_libro_regimen_general = value; OnPropertyChanged("Fk_libro_regimen_general"); } } }
        private string _fk_libro_regimen_general;
        [DataMember]
        public string Fk_libro_regimen_agrario { get { return _fk_libro_regimen_agrario; } set { if (_fk_libro_regimen_agrario != value) { ChangeTracker.RecordOriginalValue("Fk_libro_regimen_agrario", _fk_libro_regimen_agrario); _fk_libro_regimen_agrario = value; OnPropertyChanged("Fk_libro_regimen_agrario"); } } }
        private string _fk_libro_regimen_agrario;
        [DataMember]
        public string Fk_serie_pago_regimen_general { get { return _fk_serie_pago_regimen_general; } set { if (_fk_serie_pago_regimen_general != value) { ChangeTracker.RecordOriginalValue("Fk_serie_pago_regimen_general", _fk_serie_pago_regimen_general); _fk_serie_pago_regimen_general = value; OnPropertyChanged("Fk_serie_pago_regimen_general"); } } }
        private string _fk_serie_pago_regimen_general;
        [DataMember]
        public string Fk_serie_pago_regimen_agrario { get { return _fk_serie_pago_regimen_agrario; } set { if (_fk_serie_pago_regimen_agrario != value) { ChangeTracker.RecordOriginalValue("Fk_serie_pago_regimen_agrario", _fk_serie_pago_regimen_agrario); _fk_serie_pago_regimen_agrario = value; OnPropertyChanged("Fk_serie_pago_regimen_agrario"); } } }
        private string _fk_serie_pago_regimen_agrario;
        /// <summary>
        /// The != test on byte[] compares references, not contents. Assigning a new array with
        /// identical bytes still notifies, while changing bytes inside the current array raises
        /// nothing.
        /// </summary>
        [DataMember]
        public byte[] Imagen_pie_cosecha { get { return _imagen_pie_cosecha; } set { if (_imagen_pie_cosecha != value) { _imagen_pie_cosecha = value; OnPropertyChanged("Imagen_pie_cosecha"); } } }
        private byte[] _imagen_pie_cosecha;
        [DataMember]
        public bool? Liq_inm_bascula_quilos_brutos { get { return _liq_inm_bascula_quilos_brutos; } set { if (_liq_inm_bascula_quilos_brutos != value) { _liq_inm_bascula_quilos_brutos = value; OnPropertyChanged("Liq_inm_bascula_quilos_brutos"); } } }
        private bool? _liq_inm_bascula_quilos_brutos;
        [DataMember]
        public bool? Liq_rend_quilos_brutos { get { return _liq_rend_quilos_brutos; } set { if (_liq_rend_quilos_brutos != value) { _liq_rend_quilos_brutos = value; OnPropertyChanged("Liq_rend_quilos_brutos"); } } }
        private bool? _liq_rend_quilos_brutos;
        [DataMember]
        public decimal? Porcent_vitalis { get { return _porcent_vitalis; } set { if (_porcent_vitalis != value) { _porcent_vitalis = value; OnPropertyChanged("Porcent_vitalis"); } } }
        private decimal? _porcent_vitalis;
        [DataMember]
        public short? Multiplo_vitalis { get { return _multiplo_vitalis; } set { if (_multiplo_vitalis != value) { _multiplo_vitalis = value; OnPropertyChanged("Multiplo_vitalis"); } } }
        private short? _multiplo_vitalis;
        [DataMember]
        public byte? Tipo_vitalis { get { return _tipo_vitalis; } set { if (_tipo_vitalis != value) { _tipo_vitalis = value; OnPropertyChanged("Tipo_vitalis"); } } }
        private byte? _tipo_vitalis;
        [DataMember]
        public string Ceco_SAP { get { return _ceco_SAP; } set { if (_ceco_SAP != value) { _ceco_SAP = value; OnPropertyChanged("Ceco_SAP"); } } }
        private string _ceco_SAP;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Marked DataMember but XmlIgnore, so the collection is included by the data contract
        /// serializer and left out by XmlSerializer. KnownType(typeof(Centro)) on the class
        /// declares the element type for that serializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // Lazy creation: the first read builds an empty collection and subscribes
                // FixupCentros, so items added through the getter are fixed up even if the setter
                // was never used.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            // Replacement is delegated to SetCollection, which is given the field by reference,
            // the FixupCentros handler and the name "Centros"; that name must match the property
            // name.
            set { SetCollection(ref _centros, value, FixupCentros, "Centros"); }
        }
        private TrackableCollection<Centro> _centros;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clears through the Centros getter rather than the field, so Clear is never called on a
        /// null field; an empty collection is created first if needed.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true, the handler returns at once, leaving back-references
            // untouched and recording no collection change.
            if (IsDeserializing)
            {
                return;
            }
            // Each added Centro gets this instance as its Seccione, so adding to the collection
            // alone is enough to link both sides.
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Seccione = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // Only a Centro that still points here is unlinked. If item X sits in section
                    // A, is then added to section B (so X.Seccione becomes B), and is later
                    // removed from A, X keeps B.
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                }
            }
            // Recorded after the back-references are adjusted, under the name "Centros", for both
            // the additions and the removals carried in the same event.
            RecordCollectionChange("Centros", e);
        }

        #endregion
    }
}
