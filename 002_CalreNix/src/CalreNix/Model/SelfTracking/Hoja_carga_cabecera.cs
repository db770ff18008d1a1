/*
 * Holds one Hoja_carga_cabecera entity that is self-tracking, serializes as a data contract, and
 * keeps both ends of its two associations in step. Each primitive setter returns early when the
 * new value equals the stored one, so only real changes reach change tracking. The Id setter calls
 * CheckKeyChange first, and each Fk_ setter hands the old value to
 * ChangeTracker.RecordOriginalValue before storing. Assigning Centro, or editing the
 * Hoja_carga_linea collection, runs a fixup that updates the other side and the matching foreign
 * key and then records the change. Both fixups do nothing while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Hoja_carga_linea))]
    public partial class Hoja_carga_cabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: CheckKeyChange is called before the new Guid is stored, and assigning an
        /// equal Guid raises no notification at all.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// String setters compare with !=, which is ordinal and case-sensitive, so a different
        /// instance with the same text is no change, while a change in letter case is one.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Filled by FixupCentro from Centro.Codigo; setting it directly stores the number but does
        /// not change the Centro reference.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// On nullable properties the != test is lifted, so null to null counts as no change, while
        /// null to a value or a value to null counts as one.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_carga { get { return _fecha_carga; } set { if (_fecha_carga != value) { _fecha_carga = value; OnPropertyChanged("Fecha_carga"); } } }
        private DateTime? _fecha_carga;
        /// <summary>
        /// Records its original value like the other Fk_ properties, but this class has no
        /// navigation property for it, so nothing here sets it automatically.
        /// </summary>
        [DataMember]
        public string Fk_transportista { get { return _fk_transportista; } set { if (_fk_transportista != value) { ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista); _fk_transportista = value; OnPropertyChanged("Fk_transportista"); } } }
        private string _fk_transportista;
        [DataMember]
        public string Matricula1 { get { return _matricula1; } set { if (_matricula1 != value) { _matricula1 = value; OnPropertyChanged("Matricula1"); } } }
        private string _matricula1;
        [DataMember]
        public string Matricula2 { get { return _matricula2; } set { if (_matricula2 != value) { _matricula2 = value; OnPropertyChanged("Matricula2"); } } }
        private string _matricula2;
        [DataMember]
        public int? Fk_forma_envio { get { return _fk_forma_envio; } set { if (_fk_forma_envio != value) { ChangeTracker.RecordOriginalValue("Fk_forma_envio", _fk_forma_envio); _fk_forma_envio = value; OnPropertyChanged("Fk_forma_envio"); } } }
        private int? _fk_forma_envio;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        [DataMember]
        public decimal? Total_palets { get { return _total_palets; } set { if (_total_palets != value) { _total_palets = value; OnPropertyChanged("Total_palets"); } } }
        private decimal? _total_palets;
        [DataMember]
        public decimal? Cantidad_total { get { return _cantidad_total; } set { if (_cantidad_total != value) { _cantidad_total = value; OnPropertyChanged("Cantidad_total"); } } }
        private decimal? _cantidad_total;
        [DataMember]
        public decimal? Peso_total { get { return _peso_total; } set { if (_peso_total != value) { _peso_total = value; OnPropertyChanged("Peso_total"); } } }
        private decimal? _peso_total;
        [DataMember]
        public string Fk_portes { get { return _fk_portes; } set { if (_fk_portes != value) { ChangeTracker.RecordOriginalValue("Fk_portes", _fk_portes); _fk_portes = value; OnPropertyChanged("Fk_portes"); } } }
        private string _fk_portes;
        [DataMember]
        public string Fk_incoterm { get { return _fk_incoterm; } set { if (_fk_incoterm != value) { ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm); _fk_incoterm = value; OnPropertyChanged("Fk_incoterm"); } } }
        private string _fk_incoterm;
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public int? Prioridad { get { return _prioridad; } set { if (_prioridad != value) { _prioridad = value; OnPropertyChanged("Prioridad"); } } }
        private int? _prioridad;
        [DataMember]
        public bool? Impreso { get { return _impreso; } set { if (_impreso != value) { _impreso = value; OnPropertyChanged("Impreso"); } } }
        private bool? _impreso;
        [DataMember]
        public DateTime? Fecha_hora_carga_fin { get { return _fecha_hora_carga_fin; } set { if (_fecha_hora_carga_fin != value) { _fecha_hora_carga_fin = value; OnPropertyChanged("Fecha_hora_carga_fin"); } } }
        private DateTime? _fecha_hora_carga_fin;
        [DataMember]
        public string Usuario_fin { get { return _usuario_fin; } set { if (_usuario_fin != value) { _usuario_fin = value; OnPropertyChanged("Usuario_fin"); } } }
        private string _usuario_fin;
        [DataMember]
        public string Emcs_aduana { get { return _emcs_aduana; } set { if (_emcs_aduana != value) { _emcs_aduana = value; OnPropertyChanged("Emcs_aduana"); } } }
        private string _emcs_aduana;
        [DataMember]
        public string Emcs_precintos { get { return _emcs_precintos; } set { if (_emcs_precintos != value) { _emcs_precintos = value; OnPropertyChanged("Emcs_precintos"); } } }
        private string _emcs_precintos;
        [DataMember]
        public string Pais_emcs { get { return _pais_emcs; } set { if (_pais_emcs != value) { _pais_emcs = value; OnPropertyChanged("Pais_emcs"); } } }
        private string _pais_emcs;
        [DataMember]
        public string Fk_destinatario { get { return _fk_destinatario; } set { if (_fk_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario); _fk_destinatario = value; OnPropertyChanged("Fk_destinatario"); } } }
        private string _fk_destinatario;
        [DataMember]
        public Guid? Fk_direccion_destinatario { get { return _fk_direccion_destinatario; } set { if (_fk_direccion_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario); _fk_direccion_destinatario = value; OnPropertyChanged("Fk_direccion_destinatario"); } } }
        private Guid? _fk_direccion_destinatario;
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
        public byte? Estado_control_carga { get { return _estado_control_carga; } set { if (_estado_control_carga != value) { _estado_control_carga = value; OnPropertyChanged("Estado_control_carga"); } } }
        private byte? _estado_control_carga;
        [DataMember]
        public string Notas_para_albaran { get { return _notas_para_albaran; } set { if (_notas_para_albaran != value) { _notas_para_albaran = value; OnPropertyChanged("Notas_para_albaran"); } } }
        private string _notas_para_albaran;
        [DataMember]
        public int? Total_pales { get { return _total_pales; } set { if (_total_pales != value) { _total_pales = value; OnPropertyChanged("Total_pales"); } } }
        private int? _total_pales;
        [DataMember]
        public string Fk_perfil_jornada { get { return _fk_perfil_jornada; } set { if (_fk_perfil_jornada != value) { ChangeTracker.RecordOriginalValue("Fk_perfil_jornada", _fk_perfil_jornada); _fk_perfil_jornada = value; OnPropertyChanged("Fk_perfil_jornada"); } } }
        private string _fk_perfil_jornada;
        [DataMember]
        public bool? Servicio_repartidor { get { return _servicio_repartidor; } set { if (_servicio_repartidor != value) { _servicio_repartidor = value; OnPropertyChanged("Servicio_repartidor"); } } }
        private bool? _servicio_repartidor;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Reference navigation carried by the data contract but skipped by XmlSerializer because
        /// of XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Assigning the same reference again is ignored, which ends any chain of fixups
                // that assigns the same Centro back.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // Stored before FixupCentro runs, so the fixup reads the new value from the
                    // property and gets the old one as its argument.
                    _centro = value;
                    // The fixup runs before the navigation-change notification, so handlers
                    // already see Fk_centro updated.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// One-to-many navigation to the lines whose Hoja_carga_cabecera points at this header; it
        /// is serialized by the data contract only.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                // Created lazily on first read, so the getter never returns null.
                if (_hoja_carga_linea == null)
                {
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    // Without this subscription, adding a line here would not set the line's back
                    // reference or, through that, its Fk_cabecera.
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            // A whole replacement collection goes through SetCollection with the same fixup
            // handler and the property name.
            set { SetCollection(ref _hoja_carga_linea, value, FixupHoja_carga_linea, "Hoja_carga_linea"); }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Detaches both associations. Setting Centro to null runs FixupCentro, which removes this
        /// header from the old Centro's collection. Reading Hoja_carga_linea here creates the
        /// collection first if it was still null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Hoja_carga_linea.Clear();
        }

        /// <summary>
        /// Keeps the Centro's Hoja_carga_cabecera collection and Fk_centro consistent with the
        /// Centro reference. Example: moving from a Centro with Codigo 1 to one with Codigo 2
        /// removes this from the first collection if present, adds it to the second, sets Fk_centro
        /// to 2 and records the change from the first to the second.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // While deserializing, no collection edits, key copies or change records happen, so
            // the deserialized Fk_centro is kept as it arrived.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains test avoids calling Remove on a collection that does not hold this
            // header.
            if (previousValue != null && previousValue.Hoja_carga_cabecera.Contains(this))
            {
                previousValue.Hoja_carga_cabecera.Remove(this);
            }
            // Fk_centro is a non-nullable int, so when Centro becomes null nothing is assigned and
            // the key keeps its last code.
            if (Centro != null)
            {
                Centro.Hoja_carga_cabecera.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // Runs whether or not Centro is null, so clearing the reference is tracked as well.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Runs on each CollectionChanged event of the lines collection. Setting an added line's
        /// back reference runs that line's own fixup, which copies this header's Id into the line's
        /// Fk_cabecera.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.Hoja_carga_cabecera = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    // A line moved to another header already points at that header when it leaves
                    // this collection. This check keeps the removal from nulling the new
                    // reference. Example: setting line L's header from A to B removes L from A's
                    // collection, but L.Hoja_carga_cabecera is already B, so it stays B.
                    if (ReferenceEquals(item.Hoja_carga_cabecera, this))
                    {
                        item.Hoja_carga_cabecera = null;
                    }
                }
            }
            // The change is recorded only after both sides have been updated.
            RecordCollectionChange("Hoja_carga_linea", e);
        }

        #endregion
    }
}
