/*
 * Holds one batch of an article with dates, grades, blocking fields and notes. It has four
 * single-parent links (an Articulo, an FT_articulos and two Persona references) and three child
 * collections. Each single-parent setter stores the reference, then a Fixup method removes this
 * batch from the old parent's collection, adds it to the new one, copies the parent's code into
 * the matching string key and records the change. Each child collection is created on first read,
 * with a handler that points added children here and detaches removed ones. Fixups do nothing
 * while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lotes_añadas))]
    [KnownType(typeof(Lotes_variedades))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Lotes_analisis))]
    [KnownType(typeof(Persona))]
    public partial class Lote : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key, so its setter calls CheckKeyChange before storing a different value.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The fixups below overwrite Fk_articulo, Fk_ficha_tecnica, Fk_persona and Fk_proveedor. A
        /// direct assignment to one of them holds only until the matching navigation property is
        /// next set.
        /// </summary>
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
        /// <summary>
        /// Bloqueado, Fecha_bloqueo and Usuario_bloqueo are independent fields; nothing in this
        /// class sets one when another changes.
        /// </summary>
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
        /// <summary>
        /// Fk_do_cualificacion records its original value, but no navigation property here sets it.
        /// </summary>
        [DataMember]
        public string Fk_do_cualificacion { get { return _fk_do_cualificacion; } set { if (_fk_do_cualificacion != value) { ChangeTracker.RecordOriginalValue("Fk_do_cualificacion", _fk_do_cualificacion); _fk_do_cualificacion = value; OnPropertyChanged("Fk_do_cualificacion"); } } }
        private string _fk_do_cualificacion;
        [DataMember]
        public bool? Km0 { get { return _km0; } set { if (_km0 != value) { _km0 = value; OnPropertyChanged("Km0"); } } }
        private bool? _km0;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The collection is built on first read, and FixupLotes_añadas is attached at that moment.
        /// After that, every Add or Remove passes through the fixup, and the getter never returns
        /// null.
        /// </summary>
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
            // A replacement collection is handed to SetCollection together with the same fixup
            // handler.
            set { SetCollection(ref _lotes_añadas, value, FixupLotes_añadas, "Lotes_añadas"); }
        }
        private TrackableCollection<Lotes_añadas> _lotes_añadas;

        /// <summary>
        /// Follows the same lazy pattern as Lotes_añadas, with FixupLotes_variedades as its
        /// handler.
        /// </summary>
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

        /// <summary>
        /// The field is written before FixupArticulo runs, so the fixup gets the old article as its
        /// argument and reads the new one from the property. The notice is raised only afterwards.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    var previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private FT_articulos _fT_articulos;

        /// <summary>
        /// Created lazily, with FixupLotes_analisis attached when first read.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_analisis> Lotes_analisis
        {
            get
            {
                if (_lotes_analisis == null)
                {
                    _lotes_analisis = new TrackableCollection<Lotes_analisis>();
                    _lotes_analisis.CollectionChanged += FixupLotes_analisis;
                }
                return _lotes_analisis;
            }
            set { SetCollection(ref _lotes_analisis, value, FixupLotes_analisis, "Lotes_analisis"); }
        }
        private TrackableCollection<Lotes_analisis> _lotes_analisis;

        /// <summary>
        /// Persona and Persona1 have the same type but different links. Persona uses Lotes and
        /// Fk_persona, while Persona1 uses Lotes1 and Fk_proveedor.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Collections are emptied through their getters, which first create any collection that
        /// was never read. References are nulled through their setters, so each parent's collection
        /// and each key is updated.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Lotes_añadas.Clear();
            Lotes_variedades.Clear();
            Articulo = null;
            FT_articulos = null;
            Lotes_analisis.Clear();
            Persona = null;
            Persona1 = null;
        }

        private void FixupLotes_añadas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returning here also skips RecordCollectionChange, so nothing is recorded for items
            // added while deserializing.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added child is pointed at this batch through its own Lote property.
                foreach (Lotes_añadas item in e.NewItems)
                {
                    item.Lote = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lotes_añadas item in e.OldItems)
                {
                    // A removed child is detached only if it still points here. If it has already
                    // been assigned to another batch, that newer link is kept.
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                }
            }
            // The collection change is recorded after the children's references have been
            // adjusted.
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
                    // Adding to Lotes_variedades makes this batch the child's Lote.
                    item.Lote = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lotes_variedades item in e.OldItems)
                {
                    // The same guard applies: a removed child is nulled only when it still points
                    // here.
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                }
            }
            RecordCollectionChange("Lotes_variedades", e);
        }

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked before Remove, so an old article that has already dropped this
            // batch is left alone.
            if (previousValue != null && previousValue.Lotes.Contains(this))
            {
                previousValue.Lotes.Remove(this);
            }
            if (Articulo != null)
            {
                // Example: moving from article A to B removes this batch from A.Lotes, adds it to
                // B.Lotes and sets Fk_articulo from A.Codigo to B.Codigo, recording the old code
                // first.
                Articulo.Lotes.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else
            {
                // Fk_articulo is a string, so clearing Articulo clears the key to null.
                Fk_articulo = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        private void FixupFT_articulos(FT_articulos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Lotes.Contains(this))
            {
                previousValue.Lotes.Remove(this);
            }
            if (FT_articulos != null)
            {
                FT_articulos.Lotes.Add(this);
                // The key comes from Codigo_FT, not from a Codigo property.
                Fk_ficha_tecnica = FT_articulos.Codigo_FT;
            }
            else
            {
                Fk_ficha_tecnica = null;
            }
            RecordReferenceChange("FT_articulos", previousValue, FT_articulos);
        }

        private void FixupLotes_analisis(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Lotes_analisis item in e.NewItems)
                {
                    // Each analysis added to the collection gets this batch as its Lote.
                    item.Lote = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lotes_analisis item in e.OldItems)
                {
                    // Analyses that have already moved to another batch keep that link when they
                    // are removed here.
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                }
            }
            RecordCollectionChange("Lotes_analisis", e);
        }

        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Lotes.Contains(this))
            {
                previousValue.Lotes.Remove(this);
            }
            if (Persona != null)
            {
                Persona.Lotes.Add(this);
                // Fk_persona takes the person's Codigo and is nulled when Persona is cleared.
                Fk_persona = Persona.Codigo;
            }
            else
            {
                Fk_persona = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // This link uses Lotes1 rather than Lotes. If the same person is assigned to both
            // Persona and Persona1, this batch is listed in both of that person's collections.
            if (previousValue != null && previousValue.Lotes1.Contains(this))
            {
                previousValue.Lotes1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Lotes1.Add(this);
                // The proveedor key takes its value from Persona1.Codigo.
                Fk_proveedor = Persona1.Codigo;
            }
            else
            {
                Fk_proveedor = null;
            }
            // The change is recorded under the name Persona1, separately from the Persona link.
            RecordReferenceChange("Persona1", previousValue, Persona1);
        }

        #endregion
    }
}
