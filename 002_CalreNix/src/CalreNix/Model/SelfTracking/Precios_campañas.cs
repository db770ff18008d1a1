/*
 * Represents a Precios_campañas header that owns a collection of Precios_campañas_lineas and keeps
 * both sides linked. The getter creates the lines collection on first read and attaches
 * FixupPrecios_campañas_lineas to it. That handler points each added line's Precios_campañas at
 * this header, unlinks removed lines that still point here, and reports the change through
 * RecordCollectionChange. The line's own setter completes the link by adding itself to this
 * collection and copying this header's Id into its Fk_Id.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Precios_campañas_lineas))]
    public partial class Precios_campañas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Fk_seccion and Fk_campaña pass their previous value to ChangeTracker.RecordOriginalValue
        /// before overwriting it. Tipo_liq and the other plain values only raise OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public short Tipo_liq { get { return _tipo_liq; } set { if (_tipo_liq != value) { _tipo_liq = value; OnPropertyChanged("Tipo_liq"); } } }
        private short _tipo_liq;
        [DataMember]
        public string Codigo_plantilla_precios_persona { get { return _codigo_plantilla_precios_persona; } set { if (_codigo_plantilla_precios_persona != value) { _codigo_plantilla_precios_persona = value; OnPropertyChanged("Codigo_plantilla_precios_persona"); } } }
        private string _codigo_plantilla_precios_persona;
        /// <summary>
        /// Id is the key checked by CheckKeyChange. Lines copy this value into Fk_Id only when they
        /// are attached, so a later change to Id is not pushed to lines that are already linked.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Precios_campañas_lineas> Precios_campañas_lineas
        {
            get
            {
                if (_precios_campañas_lineas == null)
                {
                    _precios_campañas_lineas = new TrackableCollection<Precios_campañas_lineas>();
                    _precios_campañas_lineas.CollectionChanged += FixupPrecios_campañas_lineas;
                }
                return _precios_campañas_lineas;
            }
            set { SetCollection(ref _precios_campañas_lineas, value, FixupPrecios_campañas_lineas, "Precios_campañas_lineas"); }
        }
        private TrackableCollection<Precios_campañas_lineas> _precios_campañas_lineas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clear is called through the getter, which creates an empty, subscribed collection if
        /// none existed.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Precios_campañas_lineas.Clear();
        }

        private void FixupPrecios_campañas_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Precios_campañas_lineas item in e.NewItems)
                {
                    item.Precios_campañas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Precios_campañas_lineas item in e.OldItems)
                {
                    // Only lines that still point at this header are cleared, so a line already
                    // reassigned to another header keeps that link.
                    if (ReferenceEquals(item.Precios_campañas, this))
                    {
                        item.Precios_campañas = null;
                    }
                }
            }
            RecordCollectionChange("Precios_campañas_lineas", e);
        }

        #endregion
    }
}
