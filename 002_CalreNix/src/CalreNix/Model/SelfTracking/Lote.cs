using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lotes_añadas))]
    [KnownType(typeof(Lotes_variedades))]
    public partial class Lote : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Lote1 { get { return _lote1; } set { if (_lote1 != value) { _lote1 = value; OnPropertyChanged("Lote1"); } } }
        private string _lote1;
        [DataMember]
        public DateTime? Fecha_lote { get { return _fecha_lote; } set { if (_fecha_lote != value) { _fecha_lote = value; OnPropertyChanged("Fecha_lote"); } } }
        private DateTime? _fecha_lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public DateTime? Fecha_consumo_preferente { get { return _fecha_consumo_preferente; } set { if (_fecha_consumo_preferente != value) { _fecha_consumo_preferente = value; OnPropertyChanged("Fecha_consumo_preferente"); } } }
        private DateTime? _fecha_consumo_preferente;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        [DataMember]
        public byte? Tipo_lote { get { return _tipo_lote; } set { if (_tipo_lote != value) { _tipo_lote = value; OnPropertyChanged("Tipo_lote"); } } }
        private byte? _tipo_lote;
        [DataMember]
        public decimal? Grado_oficial { get { return _grado_oficial; } set { if (_grado_oficial != value) { _grado_oficial = value; OnPropertyChanged("Grado_oficial"); } } }
        private decimal? _grado_oficial;
        [DataMember]
        public string Lote_granel { get { return _lote_granel; } set { if (_lote_granel != value) { _lote_granel = value; OnPropertyChanged("Lote_granel"); } } }
        private string _lote_granel;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_ficha_tecnica { get { return _fk_ficha_tecnica; } set { if (_fk_ficha_tecnica != value) { ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica); _fk_ficha_tecnica = value; OnPropertyChanged("Fk_ficha_tecnica"); } } }
        private string _fk_ficha_tecnica;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Fk_proveedor { get { return _fk_proveedor; } set { if (_fk_proveedor != value) { ChangeTracker.RecordOriginalValue("Fk_proveedor", _fk_proveedor); _fk_proveedor = value; OnPropertyChanged("Fk_proveedor"); } } }
        private string _fk_proveedor;
        [DataMember]
        public bool? Bloqueado { get { return _bloqueado; } set { if (_bloqueado != value) { _bloqueado = value; OnPropertyChanged("Bloqueado"); } } }
        private bool? _bloqueado;
        [DataMember]
        public DateTime? Fecha_bloqueo { get { return _fecha_bloqueo; } set { if (_fecha_bloqueo != value) { _fecha_bloqueo = value; OnPropertyChanged("Fecha_bloqueo"); } } }
        private DateTime? _fecha_bloqueo;
        [DataMember]
        public string Usuario_bloqueo { get { return _usuario_bloqueo; } set { if (_usuario_bloqueo != value) { _usuario_bloqueo = value; OnPropertyChanged("Usuario_bloqueo"); } } }
        private string _usuario_bloqueo;
        [DataMember]
        public decimal? Rendimiento { get { return _rendimiento; } set { if (_rendimiento != value) { _rendimiento = value; OnPropertyChanged("Rendimiento"); } } }
        private decimal? _rendimiento;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        [DataMember]
        public string Fk_do_cualificacion { get { return _fk_do_cualificacion; } set { if (_fk_do_cualificacion != value) { ChangeTracker.RecordOriginalValue("Fk_do_cualificacion", _fk_do_cualificacion); _fk_do_cualificacion = value; OnPropertyChanged("Fk_do_cualificacion"); } } }
        private string _fk_do_cualificacion;
        [DataMember]
        public bool? Km0 { get { return _km0; } set { if (_km0 != value) { _km0 = value; OnPropertyChanged("Km0"); } } }
        private bool? _km0;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_añadas> Lotes_añadas
        {
            get
            {
                if (_lotes_añadas == null)
                {
                    _lotes_añadas = new TrackableCollection<Lotes_añadas>();
                    _lotes_añadas.CollectionChanged += FixupLotes_añadas;
                }
                return _lotes_añadas;
            }
            set { SetCollection(ref _lotes_añadas, value, FixupLotes_añadas, "Lotes_añadas"); }
        }
        private TrackableCollection<Lotes_añadas> _lotes_añadas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_variedades> Lotes_variedades
        {
            get
            {
                if (_lotes_variedades == null)
                {
                    _lotes_variedades = new TrackableCollection<Lotes_variedades>();
                    _lotes_variedades.CollectionChanged += FixupLotes_variedades;
                }
                return _lotes_variedades;
            }
            set { SetCollection(ref _lotes_variedades, value, FixupLotes_variedades, "Lotes_variedades"); }
        }
        private TrackableCollection<Lotes_variedades> _lotes_variedades;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Lotes_añadas.Clear();
            Lotes_variedades.Clear();
        }

        private void FixupLotes_añadas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Lotes_añadas item in e.NewItems)
                {
                    item.Lote = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lotes_añadas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                }
            }
            RecordCollectionChange("Lotes_añadas", e);
        }

        private void FixupLotes_variedades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Lotes_variedades item in e.NewItems)
                {
                    item.Lote = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lotes_variedades item in e.OldItems)
                {
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                }
            }
            RecordCollectionChange("Lotes_variedades", e);
        }

        #endregion
    }
}
