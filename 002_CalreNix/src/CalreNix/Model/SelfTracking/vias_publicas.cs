/*
 * Self-tracking entity that serializes as a WCF data contract and keeps both ends of its links to
 * Centro and Empresa consistent. Primitive setters do nothing when the value is unchanged and
 * otherwise raise a change notification. The two collections are created lazily with a fixup
 * handler attached. Adding an item points its vias_publicas reference here, removing one clears
 * that reference, and each change is recorded for the tracker. All fixup is skipped while the
 * object is being deserialized.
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
    public partial class vias_publicas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Unlike the other setters, Codigo is passed to CheckKeyChange before the new value is
        /// stored.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Codigo_sage { get { return _codigo_sage; } set { if (_codigo_sage != value) { _codigo_sage = value; OnPropertyChanged("Codigo_sage"); } } }
        private string _codigo_sage;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps the collection out of XML serialization, while DataMember keeps it in
        /// the data contract; the KnownType attribute on the class lets Centro items be resolved.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // Created on first read, so the getter never returns null; a collection assigned
                // through the setter is wired by SetCollection instead.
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

        /// <summary>
        /// Goes through the getters, so a collection not yet created is created empty and then
        /// cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
            Empresas.Clear();
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, links come from the stream, so neither back references nor
            // change records are touched.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.vias_publicas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // The reference is cleared only if it still points here, so an item already
                    // reassigned to another vias_publicas keeps its new owner.
                    if (ReferenceEquals(item.vias_publicas, this))
                    {
                        item.vias_publicas = null;
                    }
                }
            }
            // Recorded after the fixup, including when both NewItems and OldItems are null.
            RecordCollectionChange("Centros", e);
        }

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
                    item.vias_publicas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.vias_publicas, this))
                    {
                        item.vias_publicas = null;
                    }
                }
            }
            RecordCollectionChange("Empresas", e);
        }

        #endregion
    }
}
