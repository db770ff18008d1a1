/*
 * Represents one percentage row of a distribution template and keeps three things in agreement:
 * its Plantilla_repartos reference, the parent's desglose collection and Fk_plantilla. Assigning
 * the reference stores it first. Fixup then moves this row from the old parent's collection to the
 * new one, copies the parent's Codigo into Fk_plantilla and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Plantilla_repartos))]
    public partial class Plantilla_repartos_desglose : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private Guid _codigo;
        /// <summary>
        /// Fk_reparto records its old value on change but is not touched by the fixup below.
        /// </summary>
        [DataMember]
        public short Fk_reparto { get { return _fk_reparto; } set { if (_fk_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_reparto", _fk_reparto); _fk_reparto = value; OnPropertyChanged("Fk_reparto"); } } }
        private short _fk_reparto;
        [DataMember]
        public short Fk_plantilla { get { return _fk_plantilla; } set { if (_fk_plantilla != value) { ChangeTracker.RecordOriginalValue("Fk_plantilla", _fk_plantilla); _fk_plantilla = value; OnPropertyChanged("Fk_plantilla"); } } }
        private short _fk_plantilla;
        [DataMember]
        public short Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private short _porcentaje;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Plantilla_repartos Plantilla_repartos
        {
            get { return _plantilla_repartos; }
            set
            {
                // Reassigning the same instance does nothing, which ends the loop when the
                // parent's collection fixup sets this reference back.
                if (!ReferenceEquals(_plantilla_repartos, value))
                {
                    var previousValue = _plantilla_repartos;
                    _plantilla_repartos = value;
                    // The field is updated before fixup runs, so the old parent's removal handler
                    // sees that this row no longer points to it and leaves the new link in place.
                    FixupPlantilla_repartos(previousValue);
                    OnNavigationPropertyChanged("Plantilla_repartos");
                }
            }
        }
        private Plantilla_repartos _plantilla_repartos;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Going through the property runs the normal fixup, which removes this row from its
            // parent's collection and records the change.
            Plantilla_repartos = null;
        }

        private void FixupPlantilla_repartos(Plantilla_repartos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Plantilla_repartos_desglose.Contains(this))
            {
                previousValue.Plantilla_repartos_desglose.Remove(this);
            }
            if (Plantilla_repartos != null)
            {
                Plantilla_repartos.Plantilla_repartos_desglose.Add(this);
                // Only a non-null parent updates the key. Fk_plantilla is a non-nullable short, so
                // clearing the reference leaves it at the last parent's Codigo; for example, a
                // parent with Codigo 7 gives Fk_plantilla 7, and it stays 7 after the reference is
                // set to null.
                Fk_plantilla = Plantilla_repartos.Codigo;
            }
            RecordReferenceChange("Plantilla_repartos", previousValue, Plantilla_repartos);
        }

        #endregion
    }
}
