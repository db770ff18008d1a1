/*
 * A serializable, change-tracked entity tied to one Finca, whose properties raise change
 * notifications and feed the change tracking kept by SelfTrackingEntityBase. Id_finca,
 * Tipo_seccion and Fk_persona call CheckKeyChange before changing, Fk_representante hands its old
 * value to ChangeTracker, and the other properties only notify. Setting Finca moves this object
 * from the old Finca's Productores collection to the new one, copies Finca.Codigo into Id_finca
 * and records the reference change. None of that runs while the object is being deserialized.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Finca))]
    public partial class Productore : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Every setter in this region does nothing when the new value equals the current one, so
        /// re-assigning a value raises no notification and reaches neither CheckKeyChange nor the
        /// change tracker.
        /// </summary>
        [DataMember]
        public int Id_finca { get { return _id_finca; } set { if (_id_finca != value) { CheckKeyChange("Id_finca"); _id_finca = value; OnPropertyChanged("Id_finca"); } } }
        private int _id_finca;
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { CheckKeyChange("Tipo_seccion"); _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { CheckKeyChange("Fk_persona"); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public decimal Particion { get { return _particion; } set { if (_particion != value) { _particion = value; OnPropertyChanged("Particion"); } } }
        private decimal _particion;
        [DataMember]
        public byte? Regimen_tenencia { get { return _regimen_tenencia; } set { if (_regimen_tenencia != value) { _regimen_tenencia = value; OnPropertyChanged("Regimen_tenencia"); } } }
        private byte? _regimen_tenencia;
        [DataMember]
        public bool Declarante { get { return _declarante; } set { if (_declarante != value) { _declarante = value; OnPropertyChanged("Declarante"); } } }
        private bool _declarante;
        /// <summary>
        /// The old value is passed to RecordOriginalValue before the field is overwritten; swapping
        /// those two steps would record the new value instead of the one being replaced.
        /// </summary>
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer out of this reference, while DataMember together with
        /// IsReference on the contract lets DataContractSerializer write a reference back to this
        /// object instead of repeating it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Finca Finca
        {
            get { return _finca; }
            set
            {
                if (!ReferenceEquals(_finca, value))
                {
                    // _finca is replaced before FixupFinca runs, so inside the fixup Finca returns
                    // the new value and previousValue the old one; the notification is raised
                    // last, after Id_finca has been updated.
                    var previousValue = _finca;
                    _finca = value;
                    FixupFinca(previousValue);
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }
        private Finca _finca;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Finca = null;
        }

        private void FixupFinca(Finca previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The old Finca is detached only if its Productores collection still contains this
            // object.
            if (previousValue != null && previousValue.Productores.Contains(this))
            {
                previousValue.Productores.Remove(this);
            }
            if (Finca != null)
            {
                Finca.Productores.Add(this);
                // Example: assigning a Finca whose Codigo is 12 sets Id_finca to 12 through its
                // own setter. Assigning null skips this branch, so Id_finca, a non-nullable int,
                // keeps its last value.
                Id_finca = Finca.Codigo;
            }
            RecordReferenceChange("Finca", previousValue, Finca);
        }

        #endregion
    }
}
