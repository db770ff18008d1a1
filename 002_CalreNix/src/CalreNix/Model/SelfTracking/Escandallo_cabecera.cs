/*
 * Holds one Escandallo_cabecera record as a serializable entity that owns a collection of
 * Escandallo_linea entries and may point to a Centro. Scalar setters report changes through
 * OnPropertyChanged, with CheckKeyChange for Id and ChangeTracker.RecordOriginalValue before each
 * Fk_ overwrite. FixupCentro keeps the Centro reference, Fk_centro_habitual and Centro's
 * Escandallo_cabecera collection in step. FixupEscandallo_linea is subscribed to the line
 * collection's CollectionChanged. It points each added line back at this header and detaches each
 * removed line that still points here. Both Fixup methods return without doing anything while
 * IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Escandallo_linea))]
    public partial class Escandallo_cabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Lines copy this Guid into their Fk_escandallo_cabecera only when their header reference
        /// is set. Nothing in this setter updates lines that are already attached.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Tipo is a non-nullable byte, so a new header starts at 0 and can never hold null.
        /// </summary>
        [DataMember]
        public byte Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte _tipo;
        /// <summary>
        /// The Fk_ values here that have no matching reference property change only through their
        /// own setters. Each of those setters still records the value it replaces before
        /// overwriting it.
        /// </summary>
        [DataMember]
        public string Fk_ficha_tecnica { get { return _fk_ficha_tecnica; } set { if (_fk_ficha_tecnica != value) { ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica); _fk_ficha_tecnica = value; OnPropertyChanged("Fk_ficha_tecnica"); } } }
        private string _fk_ficha_tecnica;
        /// <summary>
        /// This is the key that the Centro reference writes; the class has no property named
        /// Fk_centro.
        /// </summary>
        [DataMember]
        public int? Fk_centro_habitual { get { return _fk_centro_habitual; } set { if (_fk_centro_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual); _fk_centro_habitual = value; OnPropertyChanged("Fk_centro_habitual"); } } }
        private int? _fk_centro_habitual;
        [DataMember]
        public string Num_revision { get { return _num_revision; } set { if (_num_revision != value) { _num_revision = value; OnPropertyChanged("Num_revision"); } } }
        private string _num_revision;
        [DataMember]
        public DateTime? Fecha_revision { get { return _fecha_revision; } set { if (_fecha_revision != value) { _fecha_revision = value; OnPropertyChanged("Fecha_revision"); } } }
        private DateTime? _fecha_revision;
        [DataMember]
        public int? Tiempo_preparacion { get { return _tiempo_preparacion; } set { if (_tiempo_preparacion != value) { _tiempo_preparacion = value; OnPropertyChanged("Tiempo_preparacion"); } } }
        private int? _tiempo_preparacion;
        [DataMember]
        public int? Personas_necesarias { get { return _personas_necesarias; } set { if (_personas_necesarias != value) { _personas_necesarias = value; OnPropertyChanged("Personas_necesarias"); } } }
        private int? _personas_necesarias;
        [DataMember]
        public int? Unidades_hora { get { return _unidades_hora; } set { if (_unidades_hora != value) { _unidades_hora = value; OnPropertyChanged("Unidades_hora"); } } }
        private int? _unidades_hora;
        [DataMember]
        public decimal? Dato_referencia { get { return _dato_referencia; } set { if (_dato_referencia != value) { _dato_referencia = value; OnPropertyChanged("Dato_referencia"); } } }
        private decimal? _dato_referencia;
        [DataMember]
        public decimal? Pc_margen_desv_alerta_prod_hora { get { return _pc_margen_desv_alerta_prod_hora; } set { if (_pc_margen_desv_alerta_prod_hora != value) { _pc_margen_desv_alerta_prod_hora = value; OnPropertyChanged("Pc_margen_desv_alerta_prod_hora"); } } }
        private decimal? _pc_margen_desv_alerta_prod_hora;
        [DataMember]
        public decimal? Pc_margen_desv_alerta_prod_hora_pers { get { return _pc_margen_desv_alerta_prod_hora_pers; } set { if (_pc_margen_desv_alerta_prod_hora_pers != value) { _pc_margen_desv_alerta_prod_hora_pers = value; OnPropertyChanged("Pc_margen_desv_alerta_prod_hora_pers"); } } }
        private decimal? _pc_margen_desv_alerta_prod_hora_pers;
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Fk_grupo_escandallo { get { return _fk_grupo_escandallo; } set { if (_fk_grupo_escandallo != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_escandallo", _fk_grupo_escandallo); _fk_grupo_escandallo = value; OnPropertyChanged("Fk_grupo_escandallo"); } } }
        private int? _fk_grupo_escandallo;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// The collection is created empty on first read and subscribed to FixupEscandallo_linea at
        /// that moment. The getter therefore never returns null, and the collection it returns has
        /// the handler attached.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_linea> Escandallo_linea
        {
            get
            {
                if (_escandallo_linea == null)
                {
                    _escandallo_linea = new TrackableCollection<Escandallo_linea>();
                    _escandallo_linea.CollectionChanged += FixupEscandallo_linea;
                }
                return _escandallo_linea;
            }
            // Replacing the whole collection goes through SetCollection, which receives the same
            // FixupEscandallo_linea handler and the property name. Assigning the field directly
            // would leave the new collection without that handler.
            set { SetCollection(ref _escandallo_linea, value, FixupEscandallo_linea, "Escandallo_linea"); }
        }
        private TrackableCollection<Escandallo_linea> _escandallo_linea;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Nulls Centro through its setter so that FixupCentro runs. Clears the lines through the
        /// property getter, which creates the collection first if it does not exist yet.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Escandallo_linea.Clear();
        }

        private void FixupCentro(Centro previousValue)
        {
            // Skips all linking while IsDeserializing is true, so a reference arriving from the
            // serializer is stored as it came.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Escandallo_cabecera.Contains(this))
            {
                previousValue.Escandallo_cabecera.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Escandallo_cabecera.Add(this);
                // Example: a Centro with Codigo 3 adds this header to its Escandallo_cabecera
                // collection and sets Fk_centro_habitual to 3. A null Centro sets
                // Fk_centro_habitual to null.
                Fk_centro_habitual = Centro.Codigo;
            }
            else
            {
                Fk_centro_habitual = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Handles every CollectionChanged event the line collection raises. A replace event
        /// carries both NewItems and OldItems, so both loops run for it.
        /// </summary>
        private void FixupEscandallo_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Escandallo_linea item in e.NewItems)
                {
                    // Setting the line's reference runs the line's own setter and
                    // FixupEscandallo_cabecera. When the line already holds this header, its
                    // ReferenceEquals test returns at once.
                    item.Escandallo_cabecera = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Escandallo_linea item in e.OldItems)
                {
                    // Only lines that still point here are cleared. Example: a line moved from
                    // header A to header B is removed from A after its reference already holds B.
                    // A's handler then sees B and leaves the line alone.
                    if (ReferenceEquals(item.Escandallo_cabecera, this))
                    {
                        item.Escandallo_cabecera = null;
                    }
                }
            }
            // Recorded after both sides are linked, and passed the original event arguments.
            RecordCollectionChange("Escandallo_linea", e);
        }

        #endregion
    }
}
