/*
 * Describes a Municipio record that is the parent side of two one-to-many links, to Centro and to
 * Empresa, and keeps those links consistent from this end. Each child collection is created on
 * first read with a CollectionChanged handler attached. Any add or remove then runs a fixup that
 * sets or clears the child's Municipio1 back-reference and calls RecordCollectionChange. Both
 * fixups return at once while IsDeserializing is set. Fk_comarca is the only foreign key here and
 * records its original value before changing, while Id goes through CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    public partial class Municipio : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Codigo_provincia { get { return _codigo_provincia; } set { if (_codigo_provincia != value) { _codigo_provincia = value; OnPropertyChanged("Codigo_provincia"); } } }
        private string _codigo_provincia;
        [DataMember]
        public short? Codigo_pais { get { return _codigo_pais; } set { if (_codigo_pais != value) { _codigo_pais = value; OnPropertyChanged("Codigo_pais"); } } }
        private short? _codigo_pais;
        [DataMember]
        public string Ine { get { return _ine; } set { if (_ine != value) { _ine = value; OnPropertyChanged("Ine"); } } }
        private string _ine;
        [DataMember]
        public string Codigo_catastral { get { return _codigo_catastral; } set { if (_codigo_catastral != value) { _codigo_catastral = value; OnPropertyChanged("Codigo_catastral"); } } }
        private string _codigo_catastral;
        /// <summary>
        /// Latitud and Longitud are separate nullable values, each raising its own notification;
        /// nothing here requires them to be both set or both null.
        /// </summary>
        [DataMember]
        public decimal? Latitud { get { return _latitud; } set { if (_latitud != value) { _latitud = value; OnPropertyChanged("Latitud"); } } }
        private decimal? _latitud;
        [DataMember]
        public decimal? Longitud { get { return _longitud; } set { if (_longitud != value) { _longitud = value; OnPropertyChanged("Longitud"); } } }
        private decimal? _longitud;
        [DataMember]
        public bool? Autorizado_siurana { get { return _autorizado_siurana; } set { if (_autorizado_siurana != value) { _autorizado_siurana = value; OnPropertyChanged("Autorizado_siurana"); } } }
        private bool? _autorizado_siurana;
        [DataMember]
        public string Fk_comarca { get { return _fk_comarca; } set { if (_fk_comarca != value) { ChangeTracker.RecordOriginalValue("Fk_comarca", _fk_comarca); _fk_comarca = value; OnPropertyChanged("Fk_comarca"); } } }
        private string _fk_comarca;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // Because of lazy creation, the getter does not return null, and a collection it
                // creates always has FixupCentros attached. A collection supplied through the
                // setter is handed to SetCollection with the same handler.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set { SetCollection(ref _centros, value, FixupCentros, "Centros"); }
        }
        private TrackableCollection<Centro> _centros;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Empresa> Empresas
        {
            get
            {
                // This works the same way as Centros: it is created empty on first read, with
                // FixupEmpresas attached before it is returned.
                if (_empresas == null)
                {
                    _empresas = new TrackableCollection<Empresa>();
                    _empresas.CollectionChanged += FixupEmpresas;
                }
                return _empresas;
            }
            set { SetCollection(ref _empresas, value, FixupEmpresas, "Empresas"); }
        }
        private TrackableCollection<Empresa> _empresas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Clearing goes through the getters, which create empty collections if none exist yet,
            // so this cannot hit a null collection.
            Centros.Clear();
            Empresas.Clear();
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are checked separately because one change can carry both, as
            // when one item replaces another at the same index.
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    // Each added Centro has its Municipio1 pointed at this instance; adding the
                    // same Centro twice just assigns the same reference again.
                    item.Municipio1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. A Centro already
                    // moved to another Municipio is therefore not detached from its new owner.
                    if (ReferenceEquals(item.Municipio1, this))
                    {
                        item.Municipio1 = null;
                    }
                }
            }
            // The change is recorded after the back-references are updated, and the early return
            // skips it entirely during deserialization.
            RecordCollectionChange("Centros", e);
        }

        /// <summary>
        /// This follows the same steps as FixupCentros, applied to Empresa children through their
        /// Municipio1 property.
        /// </summary>
        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Empresa item in e.NewItems)
                {
                    item.Municipio1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Municipio1, this))
                    {
                        item.Municipio1 = null;
                    }
                }
            }
            RecordCollectionChange("Empresas", e);
        }

        #endregion
    }
}
