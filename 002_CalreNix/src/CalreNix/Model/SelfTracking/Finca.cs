/*
 * Holds one Finca record and its three child collections, Fincas_do, Fincas_parcelas and
 * Productores. Each collection is created on first read with its fixup handler attached, and a
 * replacement collection is passed to SetCollection with the same handler. The handlers keep each
 * child's Finca reference in step with membership. Added items are pointed at this Finca, and
 * removed items are cleared only if they still point here. Every change is recorded under the
 * collection's name. Scalar setters notify only on a real change, and Fk_entidad is the only
 * property that records an original value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Fincas_do))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(Productore))]
    public partial class Finca : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is an int key. CheckKeyChange runs before the new value is stored, and an equal
        /// value skips both the check and the notice.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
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
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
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
        /// Codigo_municipio is a nullable Guid without original-value recording or a navigation
        /// property, so it behaves like any plain field.
        /// </summary>
        [DataMember]
        public Guid? Codigo_municipio { get { return _codigo_municipio; } set { if (_codigo_municipio != value) { _codigo_municipio = value; OnPropertyChanged("Codigo_municipio"); } } }
        private Guid? _codigo_municipio;
        /// <summary>
        /// Surface values compare by numeric value, so 12.50 replacing 12.5 raises no notice and
        /// keeps the stored scale.
        /// </summary>
        [DataMember]
        public decimal? Sup_catastro { get { return _sup_catastro; } set { if (_sup_catastro != value) { _sup_catastro = value; OnPropertyChanged("Sup_catastro"); } } }
        private decimal? _sup_catastro;
        [DataMember]
        public decimal? Sup_secano { get { return _sup_secano; } set { if (_sup_secano != value) { _sup_secano = value; OnPropertyChanged("Sup_secano"); } } }
        private decimal? _sup_secano;
        [DataMember]
        public decimal? Sup_regadio { get { return _sup_regadio; } set { if (_sup_regadio != value) { _sup_regadio = value; OnPropertyChanged("Sup_regadio"); } } }
        private decimal? _sup_regadio;
        [DataMember]
        public string Zona_vitinicola { get { return _zona_vitinicola; } set { if (_zona_vitinicola != value) { _zona_vitinicola = value; OnPropertyChanged("Zona_vitinicola"); } } }
        private string _zona_vitinicola;
        /// <summary>
        /// Tipo_agricultura and Estado are non-nullable bytes, so a new Finca starts with 0 in
        /// both.
        /// </summary>
        [DataMember]
        public byte Tipo_agricultura { get { return _tipo_agricultura; } set { if (_tipo_agricultura != value) { _tipo_agricultura = value; OnPropertyChanged("Tipo_agricultura"); } } }
        private byte _tipo_agricultura;
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        [DataMember]
        public string Secano_regadio { get { return _secano_regadio; } set { if (_secano_regadio != value) { _secano_regadio = value; OnPropertyChanged("Secano_regadio"); } } }
        private string _secano_regadio;
        [DataMember]
        public string Sigpac { get { return _sigpac; } set { if (_sigpac != value) { _sigpac = value; OnPropertyChanged("Sigpac"); } } }
        private string _sigpac;
        [DataMember]
        public string Recinto { get { return _recinto; } set { if (_recinto != value) { _recinto = value; OnPropertyChanged("Recinto"); } } }
        private string _recinto;
        /// <summary>
        /// Dun and Rea are plain bools and default to false.
        /// </summary>
        [DataMember]
        public bool Dun { get { return _dun; } set { if (_dun != value) { _dun = value; OnPropertyChanged("Dun"); } } }
        private bool _dun;
        /// <summary>
        /// Fk_entidad hands its previous value to ChangeTracker before the field changes, even
        /// though no navigation property here writes it.
        /// </summary>
        [DataMember]
        public string Fk_entidad { get { return _fk_entidad; } set { if (_fk_entidad != value) { ChangeTracker.RecordOriginalValue("Fk_entidad", _fk_entidad); _fk_entidad = value; OnPropertyChanged("Fk_entidad"); } } }
        private string _fk_entidad;
        [DataMember]
        public string Paraje2 { get { return _paraje2; } set { if (_paraje2 != value) { _paraje2 = value; OnPropertyChanged("Paraje2"); } } }
        private string _paraje2;
        [DataMember]
        public byte? Estado_bodega { get { return _estado_bodega; } set { if (_estado_bodega != value) { _estado_bodega = value; OnPropertyChanged("Estado_bodega"); } } }
        private byte? _estado_bodega;
        [DataMember]
        public string Codigo_pv_rvc { get { return _codigo_pv_rvc; } set { if (_codigo_pv_rvc != value) { _codigo_pv_rvc = value; OnPropertyChanged("Codigo_pv_rvc"); } } }
        private string _codigo_pv_rvc;
        [DataMember]
        public string Ref_catastral_urbana { get { return _ref_catastral_urbana; } set { if (_ref_catastral_urbana != value) { _ref_catastral_urbana = value; OnPropertyChanged("Ref_catastral_urbana"); } } }
        private string _ref_catastral_urbana;
        [DataMember]
        public int? Año_plantacion { get { return _año_plantacion; } set { if (_año_plantacion != value) { _año_plantacion = value; OnPropertyChanged("Año_plantacion"); } } }
        private int? _año_plantacion;
        [DataMember]
        public bool? Cava_guarda_superior { get { return _cava_guarda_superior; } set { if (_cava_guarda_superior != value) { _cava_guarda_superior = value; OnPropertyChanged("Cava_guarda_superior"); } } }
        private bool? _cava_guarda_superior;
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
        [DataMember]
        public byte? Tarifa_riego { get { return _tarifa_riego; } set { if (_tarifa_riego != value) { _tarifa_riego = value; OnPropertyChanged("Tarifa_riego"); } } }
        private byte? _tarifa_riego;
        [DataMember]
        public byte? Tipo_riego { get { return _tipo_riego; } set { if (_tipo_riego != value) { _tipo_riego = value; OnPropertyChanged("Tipo_riego"); } } }
        private byte? _tipo_riego;
        [DataMember]
        public decimal? Ultima_lectura_contador { get { return _ultima_lectura_contador; } set { if (_ultima_lectura_contador != value) { _ultima_lectura_contador = value; OnPropertyChanged("Ultima_lectura_contador"); } } }
        private decimal? _ultima_lectura_contador;
        [DataMember]
        public bool Rea { get { return _rea; } set { if (_rea != value) { _rea = value; OnPropertyChanged("Rea"); } } }
        private bool _rea;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Child collection. It is a DataContract member but is excluded from XmlSerializer output.
        /// The getter never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_do> Fincas_do
        {
            get
            {
                // The handler is attached only when the collection is first created, so repeated
                // reads do not subscribe FixupFincas_do again.
                if (_fincas_do == null)
                {
                    _fincas_do = new TrackableCollection<Fincas_do>();
                    _fincas_do.CollectionChanged += FixupFincas_do;
                }
                return _fincas_do;
            }
            // A replacement collection is handed to SetCollection together with FixupFincas_do and
            // the property name.
            set { SetCollection(ref _fincas_do, value, FixupFincas_do, "Fincas_do"); }
        }
        private TrackableCollection<Fincas_do> _fincas_do;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas> Fincas_parcelas
        {
            get
            {
                if (_fincas_parcelas == null)
                {
                    _fincas_parcelas = new TrackableCollection<Fincas_parcelas>();
                    _fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                }
                return _fincas_parcelas;
            }
            set { SetCollection(ref _fincas_parcelas, value, FixupFincas_parcelas, "Fincas_parcelas"); }
        }
        private TrackableCollection<Fincas_parcelas> _fincas_parcelas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Productore> Productores
        {
            get
            {
                if (_productores == null)
                {
                    _productores = new TrackableCollection<Productore>();
                    _productores.CollectionChanged += FixupProductores;
                }
                return _productores;
            }
            set { SetCollection(ref _productores, value, FixupProductores, "Productores"); }
        }
        private TrackableCollection<Productore> _productores;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each property is read first, so a collection that was never touched is created empty
        /// before Clear runs.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Fincas_do.Clear();
            Fincas_parcelas.Clear();
            Productores.Clear();
        }

        /// <summary>
        /// Keeps each Fincas_do item's Finca reference matching its membership in this collection
        /// and records the change.
        /// </summary>
        private void FixupFincas_do(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, items are neither re-pointed nor recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Every added item is pointed at this Finca. For example, adding item X that belonged
            // to another Finca sets X.Finca to this one.
            if (e.NewItems != null)
            {
                foreach (Fincas_do item in e.NewItems)
                {
                    item.Finca = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fincas_do item in e.OldItems)
                {
                    // Only items still pointing at this Finca are cleared, so an item that already
                    // moved to another Finca keeps its new reference.
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                }
            }
            // The change is recorded after the references are updated, and this also happens when
            // neither NewItems nor OldItems is set.
            RecordCollectionChange("Fincas_do", e);
        }

        /// <summary>
        /// Same steps as FixupFincas_do, applied to Fincas_parcelas items and recorded under
        /// "Fincas_parcelas".
        /// </summary>
        private void FixupFincas_parcelas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas item in e.NewItems)
                {
                    item.Finca = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas item in e.OldItems)
                {
                    // The reference check prevents nulling the Finca of a parcel that already
                    // belongs elsewhere.
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                }
            }
            RecordCollectionChange("Fincas_parcelas", e);
        }

        /// <summary>
        /// Same steps for Productore items, recorded under "Productores".
        /// </summary>
        private void FixupProductores(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Productore item in e.NewItems)
                {
                    item.Finca = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Productore item in e.OldItems)
                {
                    // A removed Productore is detached only if its Finca is still this instance.
                    if (ReferenceEquals(item.Finca, this))
                    {
                        item.Finca = null;
                    }
                }
            }
            RecordCollectionChange("Productores", e);
        }

        #endregion
    }
}
