/*
 * Holds one parcel of a farm: a composite key of Id_finca plus Id_parcela, a reference to its
 * Finca, and the collection of Fincas_cultivos rows on it. Scalar setters skip equal values and
 * raise OnPropertyChanged. Key columns pass through CheckKeyChange first, and the Fk_ string
 * columns record their old value with the change tracker. The Finca setter and the collection's
 * CollectionChanged handler each keep the other side of their relation in step. A cultivo can
 * therefore be attached either by adding it to Fincas_cultivos or by setting its Fincas_parcelas;
 * either way it ends up pointing at this parcel and carries its ids. Fixups skip all work while
 * IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Finca))]
    [KnownType(typeof(Fincas_cultivos))]
    public partial class Fincas_parcelas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id_finca is part of the key and is also overwritten by FixupFinca with Finca.Codigo.
        /// Attaching a Finca with another Codigo therefore passes through CheckKeyChange.
        /// </summary>
        [DataMember]
        public int Id_finca { get { return _id_finca; } set { if (_id_finca != value) { CheckKeyChange("Id_finca"); _id_finca = value; OnPropertyChanged("Id_finca"); } } }
        private int _id_finca;
        /// <summary>
        /// Second key column. The cultivo fixup copies it into each row when that row is attached,
        /// but changing it here pushes nothing to rows that are already attached.
        /// </summary>
        [DataMember]
        public int Id_parcela { get { return _id_parcela; } set { if (_id_parcela != value) { CheckKeyChange("Id_parcela"); _id_parcela = value; OnPropertyChanged("Id_parcela"); } } }
        private int _id_parcela;
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public byte? Tipo_agricultura { get { return _tipo_agricultura; } set { if (_tipo_agricultura != value) { _tipo_agricultura = value; OnPropertyChanged("Tipo_agricultura"); } } }
        private byte? _tipo_agricultura;
        [DataMember]
        public decimal? Superficie { get { return _superficie; } set { if (_superficie != value) { _superficie = value; OnPropertyChanged("Superficie"); } } }
        private decimal? _superficie;
        [DataMember]
        public string Id_recinto { get { return _id_recinto; } set { if (_id_recinto != value) { _id_recinto = value; OnPropertyChanged("Id_recinto"); } } }
        private string _id_recinto;
        /// <summary>
        /// Do_1 to Do_3 are plain nullable shorts with no navigation property or fixup in this
        /// class.
        /// </summary>
        [DataMember]
        public short? Do_1 { get { return _do_1; } set { if (_do_1 != value) { _do_1 = value; OnPropertyChanged("Do_1"); } } }
        private short? _do_1;
        [DataMember]
        public short? Do_2 { get { return _do_2; } set { if (_do_2 != value) { _do_2 = value; OnPropertyChanged("Do_2"); } } }
        private short? _do_2;
        [DataMember]
        public short? Do_3 { get { return _do_3; } set { if (_do_3 != value) { _do_3 = value; OnPropertyChanged("Do_3"); } } }
        private short? _do_3;
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        [DataMember]
        public string Secano_regadio { get { return _secano_regadio; } set { if (_secano_regadio != value) { _secano_regadio = value; OnPropertyChanged("Secano_regadio"); } } }
        private string _secano_regadio;
        [DataMember]
        public int? Num_elementos { get { return _num_elementos; } set { if (_num_elementos != value) { _num_elementos = value; OnPropertyChanged("Num_elementos"); } } }
        private int? _num_elementos;
        [DataMember]
        public string Tipo_riego { get { return _tipo_riego; } set { if (_tipo_riego != value) { _tipo_riego = value; OnPropertyChanged("Tipo_riego"); } } }
        private string _tipo_riego;
        [DataMember]
        public byte? Tipo_cultivo { get { return _tipo_cultivo; } set { if (_tipo_cultivo != value) { _tipo_cultivo = value; OnPropertyChanged("Tipo_cultivo"); } } }
        private byte? _tipo_cultivo;
        [DataMember]
        public bool? Declara_DUN { get { return _declara_DUN; } set { if (_declara_DUN != value) { _declara_DUN = value; OnPropertyChanged("Declara_DUN"); } } }
        private bool? _declara_DUN;
        /// <summary>
        /// Fk_variedad, Fk_tipo_terreno and Fk_viticultor pass their old value to
        /// ChangeTracker.RecordOriginalValue before changing, although this class has no navigation
        /// property for them.
        /// </summary>
        [DataMember]
        public string Fk_variedad { get { return _fk_variedad; } set { if (_fk_variedad != value) { ChangeTracker.RecordOriginalValue("Fk_variedad", _fk_variedad); _fk_variedad = value; OnPropertyChanged("Fk_variedad"); } } }
        private string _fk_variedad;
        [DataMember]
        public string Codigo_pv_rvc { get { return _codigo_pv_rvc; } set { if (_codigo_pv_rvc != value) { _codigo_pv_rvc = value; OnPropertyChanged("Codigo_pv_rvc"); } } }
        private string _codigo_pv_rvc;
        [DataMember]
        public int? Año_plantacion { get { return _año_plantacion; } set { if (_año_plantacion != value) { _año_plantacion = value; OnPropertyChanged("Año_plantacion"); } } }
        private int? _año_plantacion;
        [DataMember]
        public byte? Destino_uva { get { return _destino_uva; } set { if (_destino_uva != value) { _destino_uva = value; OnPropertyChanged("Destino_uva"); } } }
        private byte? _destino_uva;
        [DataMember]
        public bool? Cava_guarda_superior { get { return _cava_guarda_superior; } set { if (_cava_guarda_superior != value) { _cava_guarda_superior = value; OnPropertyChanged("Cava_guarda_superior"); } } }
        private bool? _cava_guarda_superior;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        [DataMember]
        public string Fk_tipo_terreno { get { return _fk_tipo_terreno; } set { if (_fk_tipo_terreno != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_terreno", _fk_tipo_terreno); _fk_tipo_terreno = value; OnPropertyChanged("Fk_tipo_terreno"); } } }
        private string _fk_tipo_terreno;
        [DataMember]
        public string Fk_viticultor { get { return _fk_viticultor; } set { if (_fk_viticultor != value) { ChangeTracker.RecordOriginalValue("Fk_viticultor", _fk_viticultor); _fk_viticultor = value; OnPropertyChanged("Fk_viticultor"); } } }
        private string _fk_viticultor;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Finca Finca
        {
            get { return _finca; }
            set
            {
                if (!ReferenceEquals(_finca, value))
                {
                    var previousValue = _finca;
                    _finca = value;
                    // FixupFinca runs before the notification, so Id_finca already holds the new
                    // farm's Codigo when listeners are told.
                    FixupFinca(previousValue);
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }
        private Finca _finca;

        /// <summary>
        /// The getter creates the collection on first access and subscribes FixupFincas_cultivos
        /// once, so reading the property never yields null. The setter passes the same handler to
        /// SetCollection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_cultivos> Fincas_cultivos
        {
            get
            {
                if (_fincas_cultivos == null)
                {
                    _fincas_cultivos = new TrackableCollection<Fincas_cultivos>();
                    _fincas_cultivos.CollectionChanged += FixupFincas_cultivos;
                }
                return _fincas_cultivos;
            }
            set { SetCollection(ref _fincas_cultivos, value, FixupFincas_cultivos, "Fincas_cultivos"); }
        }
        private TrackableCollection<Fincas_cultivos> _fincas_cultivos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Finca = null runs FixupFinca, which takes this parcel out of the farm's Fincas_parcelas.
        /// Clear then empties the cultivo collection through the collection itself.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Finca = null;
            Fincas_cultivos.Clear();
        }

        private void FixupFinca(Finca previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked before Remove. The field already points at the new Finca at this
            // point, so the old farm no longer lists this parcel once the removal is done.
            if (previousValue != null && previousValue.Fincas_parcelas.Contains(this))
            {
                previousValue.Fincas_parcelas.Remove(this);
            }
            if (Finca != null)
            {
                Finca.Fincas_parcelas.Add(this);
                // Id_finca comes from Finca.Codigo. A null Finca leaves Id_finca unchanged.
                Id_finca = Finca.Codigo;
            }
            RecordReferenceChange("Finca", previousValue, Finca);
        }

        private void FixupFincas_cultivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Setting the back reference runs that cultivo's own fixup. That fixup takes the
                // cultivo out of any previous parcel's collection and copies this parcel's
                // Id_finca and Id_parcela into it.
                foreach (Fincas_cultivos item in e.NewItems)
                {
                    item.Fincas_parcelas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fincas_cultivos item in e.OldItems)
                {
                    // Only rows still pointing here are detached. For example, when a cultivo is
                    // moved by setting its Fincas_parcelas to parcel B, its fixup removes it from
                    // parcel A's collection. A's handler then sees that the reference is B, not A,
                    // and does not null it.
                    if (ReferenceEquals(item.Fincas_parcelas, this))
                    {
                        item.Fincas_parcelas = null;
                    }
                }
            }
            // The collection change is recorded only after both sides have been updated, and never
            // while deserializing.
            RecordCollectionChange("Fincas_cultivos", e);
        }

        #endregion
    }
}
