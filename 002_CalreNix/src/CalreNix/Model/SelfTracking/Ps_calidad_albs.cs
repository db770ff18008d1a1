/*
 * Holds one row that ties a Ps_calidad header to a Serie_albaran and Numero_albaran pair with lot,
 * percentage, seal text, quantity and Copage, and keeps both ends of that link in step while the
 * row is tracked. Each primitive setter returns at once on an equal value, passes the old key or
 * foreign key to the base class, stores the value and raises OnPropertyChanged. Assigning the
 * Ps_calidad navigation property runs FixupPs_calidad, which moves the row from the old parent's
 * Ps_calidad_albs collection to the new one, copies the parent's Id into Fk_cabecera and records
 * the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Ps_calidad))]
    public partial class Ps_calidad_albs : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the field is written, so if it throws, the old Id stays in
        /// place and no notification is raised.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value goes to ChangeTracker.RecordOriginalValue before it is overwritten.
        /// FixupPs_calidad also writes this property, so reparenting is recorded here too. This
        /// setter never touches Ps_calidad, so writing the key directly leaves the navigation
        /// reference as it was.
        /// </summary>
        [DataMember]
        public Guid? Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid? _fk_cabecera;
        [DataMember]
        public string Serie_albaran { get { return _serie_albaran; } set { if (_serie_albaran != value) { _serie_albaran = value; OnPropertyChanged("Serie_albaran"); } } }
        private string _serie_albaran;
        [DataMember]
        public long? Numero_albaran { get { return _numero_albaran; } set { if (_numero_albaran != value) { _numero_albaran = value; OnPropertyChanged("Numero_albaran"); } } }
        private long? _numero_albaran;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        [DataMember]
        public string Precintos { get { return _precintos; } set { if (_precintos != value) { _precintos = value; OnPropertyChanged("Precintos"); } } }
        private string _precintos;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Copage { get { return _copage; } set { if (_copage != value) { _copage = value; OnPropertyChanged("Copage"); } } }
        private string _copage;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// [DataMember] keeps the parent in the DataContractSerializer graph, where IsReference
        /// lets parent and child point at each other without endless nesting. [XmlIgnore] drops it
        /// from XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ps_calidad Ps_calidad
        {
            get { return _ps_calidad; }
            set
            {
                // Reference identity, not Equals, decides whether anything happens. Because the
                // field is already set when the fixup adds this row to the new parent's
                // collection, any path that leads back into this setter finds the same object and
                // stops here.
                if (!ReferenceEquals(_ps_calidad, value))
                {
                    var previousValue = _ps_calidad;
                    // The field is assigned before FixupPs_calidad so the fixup reads the new
                    // parent through the getter and the old one from previousValue.
                    _ps_calidad = value;
                    FixupPs_calidad(previousValue);
                    OnNavigationPropertyChanged("Ps_calidad");
                }
            }
        }
        private Ps_calidad _ps_calidad;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Going through the property rather than the field runs the fixup, so outside
        /// deserialization the row also leaves its parent's collection and Fk_cabecera becomes
        /// null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Ps_calidad = null;
        }

        private void FixupPs_calidad(Ps_calidad previousValue)
        {
            // While IsDeserializing is set, the fixup skips the collection edits, the Fk_cabecera
            // copy and the recorded reference change, so the values read from the stream are left
            // as they came in.
            if (IsDeserializing)
            {
                return;
            }
            // Example: moving the row from parent A to parent B removes it from A.Ps_calidad_albs
            // here, adds it to B's collection, sets Fk_cabecera to B.Id and records the change
            // from A to B.
            if (previousValue != null && previousValue.Ps_calidad_albs.Contains(this))
            {
                previousValue.Ps_calidad_albs.Remove(this);
            }
            if (Ps_calidad != null)
            {
                Ps_calidad.Ps_calidad_albs.Add(this);
                Fk_cabecera = Ps_calidad.Id;
            }
            else
            {
                Fk_cabecera = null;
            }
            // This is called after the key copy, with both the old and the new parent, and only
            // when the setter saw a different reference.
            RecordReferenceChange("Ps_calidad", previousValue, Ps_calidad);
        }

        #endregion
    }
}
