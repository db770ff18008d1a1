/*
 * Pais is a serializable country entity. Its scalar setters raise change notifications only when
 * the value really differs. Its Centros and Empresas collections keep each member's Pais1
 * reference pointing back at this instance. Each collection is created lazily and wired to a fixup
 * handler, which sets Pais1 on added items and clears it on removed ones, then reports the change
 * to the base class by name. While IsDeserializing is true the fixups do nothing, so incoming data
 * is not rewritten while it is rebuilt.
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
    public partial class Pais : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id_isonum is the key, so CheckKeyChange runs with the property name while the old key is
        /// still in the field. Assigning the same number skips both the call and the notification.
        /// </summary>
        [DataMember]
        public short Id_isonum { get { return _id_isonum; } set { if (_id_isonum != value) { CheckKeyChange("Id_isonum"); _id_isonum = value; OnPropertyChanged("Id_isonum"); } } }
        private short _id_isonum;
        /// <summary>
        /// Nullable properties compare with the lifted != operator. Null to null is a no-op, while
        /// null to 0 counts as a change and raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public short? Codigo_sage { get { return _codigo_sage; } set { if (_codigo_sage != value) { _codigo_sage = value; OnPropertyChanged("Codigo_sage"); } } }
        private short? _codigo_sage;
        [DataMember]
        public string Identificacion_empresa1 { get { return _identificacion_empresa1; } set { if (_identificacion_empresa1 != value) { _identificacion_empresa1 = value; OnPropertyChanged("Identificacion_empresa1"); } } }
        private string _identificacion_empresa1;
        [DataMember]
        public string Identificacion_empresa2 { get { return _identificacion_empresa2; } set { if (_identificacion_empresa2 != value) { _identificacion_empresa2 = value; OnPropertyChanged("Identificacion_empresa2"); } } }
        private string _identificacion_empresa2;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Id_iso2 { get { return _id_iso2; } set { if (_id_iso2 != value) { _id_iso2 = value; OnPropertyChanged("Id_iso2"); } } }
        private string _id_iso2;
        [DataMember]
        public string Id_iso3 { get { return _id_iso3; } set { if (_id_iso3 != value) { _id_iso3 = value; OnPropertyChanged("Id_iso3"); } } }
        private string _id_iso3;
        [DataMember]
        public decimal? Latitud { get { return _latitud; } set { if (_latitud != value) { _latitud = value; OnPropertyChanged("Latitud"); } } }
        private decimal? _latitud;
        [DataMember]
        public decimal? Longitud { get { return _longitud; } set { if (_longitud != value) { _longitud = value; OnPropertyChanged("Longitud"); } } }
        private decimal? _longitud;
        [DataMember]
        public string Aux_mo { get { return _aux_mo; } set { if (_aux_mo != value) { _aux_mo = value; OnPropertyChanged("Aux_mo"); } } }
        private string _aux_mo;
        [DataMember]
        public string Texto_factura { get { return _texto_factura; } set { if (_texto_factura != value) { _texto_factura = value; OnPropertyChanged("Texto_factura"); } } }
        private string _texto_factura;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            // The getter never returns null. The first read creates an empty collection and
            // subscribes FixupCentros, so items added later through this reference get their Pais1
            // set.
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            // Replacement is handed to the base SetCollection together with the same FixupCentros
            // handler and the property name, rather than being a bare field assignment.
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
        /// Clears through the property getters, so a collection that was never read is first
        /// created empty. Any change event the clear raises reaches FixupCentros or FixupEmpresas.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centros.Clear();
            Empresas.Clear();
        }

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The early return also bypasses RecordCollectionChange, so during deserialization
            // neither the Pais1 links nor the recorded change are touched.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Pais1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // The reference check matters when a Centro was already attached to another
                    // Pais before leaving this list. In that case its new Pais1 is kept instead of
                    // being nulled.
                    if (ReferenceEquals(item.Pais1, this))
                    {
                        item.Pais1 = null;
                    }
                }
            }
            // This runs for every change event outside deserialization, after both back-reference
            // passes, so the record follows the Pais1 updates.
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
                    item.Pais1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pais1, this))
                    {
                        item.Pais1 = null;
                    }
                }
            }
            RecordCollectionChange("Empresas", e);
        }

        #endregion
    }
}
