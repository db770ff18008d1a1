/*
 * Entity keyed by a short Codigo that owns a collection of Fincas_do and keeps both sides of that
 * link in step. Reading Fincas_do creates the collection on first use and subscribes
 * FixupFincas_do, which points each added item back at this instance, detaches removed items that
 * still point here, and passes the change to RecordCollectionChange. DataContract with IsReference
 * lets the data-contract serializer write the two-way reference between owner and items as shared
 * references rather than endless nesting, and KnownType lists Fincas_do for it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Fincas_do))]
    public partial class Denom_origen : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        [DataMember]
        public string Codigo_rvc { get { return _codigo_rvc; } set { if (_codigo_rvc != value) { _codigo_rvc = value; OnPropertyChanged("Codigo_rvc"); } } }
        private string _codigo_rvc;
        [DataMember]
        public string Pliego_condiciones { get { return _pliego_condiciones; } set { if (_pliego_condiciones != value) { _pliego_condiciones = value; OnPropertyChanged("Pliego_condiciones"); } } }
        private string _pliego_condiciones;
        [DataMember]
        public string rpt_expepdiente_boletin_analisis { get { return _rpt_expepdiente_boletin_analisis; } set { if (_rpt_expepdiente_boletin_analisis != value) { _rpt_expepdiente_boletin_analisis = value; OnPropertyChanged("rpt_expepdiente_boletin_analisis"); } } }
        private string _rpt_expepdiente_boletin_analisis;
        /// <summary>
        /// byte[] compares by reference: assigning a new array with identical bytes notifies, while
        /// editing the current array in place notifies nothing.
        /// </summary>
        [DataMember]
        public byte[] Logo_DO { get { return _logo_DO; } set { if (_logo_DO != value) { _logo_DO = value; OnPropertyChanged("Logo_DO"); } } }
        private byte[] _logo_DO;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_do> Fincas_do
        {
            get
            {
                // Because of this lazy creation the getter never returns null, and
                // ClearNavigationProperties reading it creates an empty collection if none
                // existed.
                if (_fincas_do == null)
                {
                    _fincas_do = new TrackableCollection<Fincas_do>();
                    _fincas_do.CollectionChanged += FixupFincas_do;
                }
                return _fincas_do;
            }
            // The setter passes SetCollection the same handler and property name the getter uses.
            set { SetCollection(ref _fincas_do, value, FixupFincas_do, "Fincas_do"); }
        }
        private TrackableCollection<Fincas_do> _fincas_do;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Fincas_do.Clear();
        }

        private void FixupFincas_do(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the handler returns at once, so items loaded then keep the
            // reference they came with and no change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fincas_do item in e.NewItems)
                {
                    item.Denom_origen = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fincas_do item in e.OldItems)
                {
                    // The ReferenceEquals check leaves alone an item already assigned to another
                    // Denom_origen, so moving an item does not erase its new owner.
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                }
            }
            // Recorded only after back-references are fixed, for additions and removals alike.
            RecordCollectionChange("Fincas_do", e);
        }

        #endregion
    }
}
