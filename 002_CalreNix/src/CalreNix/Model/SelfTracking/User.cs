/*
 * Represents a user record that, besides its primitive values, owns three collections of related
 * entities and keeps each entity's back-reference in step with membership. Reading a collection
 * creates it on first use and attaches its fixup handler, and replacing it goes through
 * SetCollection with the same handler. On add or remove, the handler points new items at this
 * user, clears the reference on removed items that still point here, then passes the event to
 * RecordCollectionChange under the collection's name. While IsDeserializing is set, every handler
 * returns at once.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Incidencia))]
    public partial class User : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo alone calls CheckKeyChange, before the new int is stored.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Email { get { return _email; } set { if (_email != value) { _email = value; OnPropertyChanged("Email"); } } }
        private string _email;
        /// <summary>
        /// The setter hands the old value to ChangeTracker.RecordOriginalValue before overwriting
        /// it; swapping those two steps would record the new value instead. For example, changing
        /// Fk_operario from null to "A" records null.
        /// </summary>
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Username { get { return _username; } set { if (_username != value) { _username = value; OnPropertyChanged("Username"); } } }
        private string _username;
        [DataMember]
        public string Usuario_beldedex { get { return _usuario_beldedex; } set { if (_usuario_beldedex != value) { _usuario_beldedex = value; OnPropertyChanged("Usuario_beldedex"); } } }
        private string _usuario_beldedex;
        /// <summary>
        /// Lifted comparison: null to null is no change, null to a date is a change; DateTime
        /// equality compares ticks only, so a value differing solely in Kind counts as unchanged.
        /// </summary>
        [DataMember]
        public DateTime? FechaEntradaUsers { get { return _fechaEntradaUsers; } set { if (_fechaEntradaUsers != value) { _fechaEntradaUsers = value; OnPropertyChanged("FechaEntradaUsers"); } } }
        private DateTime? _fechaEntradaUsers;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this collection while DataMember still
        /// includes it for DataContractSerializer; IsReference on the class lets the User–Parametro
        /// cycle serialize, and KnownType lists the element types.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                // The getter never returns null: a missing collection is created here and hooked
                // to FixupParametros, so items added through it are fixed up.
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

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set { SetCollection(ref _incidencias, value, FixupIncidencias, "Incidencias"); }
        }
        private TrackableCollection<Incidencia> _incidencias;

        /// <summary>
        /// A second Incidencia collection, separate from Incidencias: its fixup sets
        /// Incidencia.User1 rather than User, so membership here maps to that other reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias1
        {
            get
            {
                if (_incidencias1 == null)
                {
                    _incidencias1 = new TrackableCollection<Incidencia>();
                    _incidencias1.CollectionChanged += FixupIncidencias1;
                }
                return _incidencias1;
            }
            set { SetCollection(ref _incidencias1, value, FixupIncidencias1, "Incidencias1"); }
        }
        private TrackableCollection<Incidencia> _incidencias1;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Goes through the getters, so a collection that was never created is first created empty
        /// and then cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Parametros.Clear();
            Incidencias.Clear();
            Incidencias1.Clear();
        }

        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization, items are neither given a new User nor passed to
            // RecordCollectionChange.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.User = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The reference check means an item already moved to another User keeps that
                    // new owner instead of being set to null.
                    if (ReferenceEquals(item.User, this))
                    {
                        item.User = null;
                    }
                }
            }
            // Runs after both loops, so the owner fixups are already applied when the change is
            // recorded.
            RecordCollectionChange("Parametros", e);
        }

        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.User = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.User, this))
                    {
                        item.User = null;
                    }
                }
            }
            RecordCollectionChange("Incidencias", e);
        }

        private void FixupIncidencias1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.User1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.User1, this))
                    {
                        item.User1 = null;
                    }
                }
            }
            RecordCollectionChange("Incidencias1", e);
        }

        #endregion
    }
}
