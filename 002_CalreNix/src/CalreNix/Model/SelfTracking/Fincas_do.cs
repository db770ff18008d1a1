/*
 * Links a Finca to a Denom_origen, with an optional Orden byte, as one serializable entity that
 * tracks its own edits. Fk_finca and Fk_do together form the key, so both setters call
 * CheckKeyChange before changing. Assigning Finca or Denom_origen runs a fixup that moves this
 * link from the old object's Fincas_do collection to the new one's. The fixup also copies the new
 * object's Codigo into the matching key column and records the reference change. The fixups do
 * nothing while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Finca))]
    [KnownType(typeof(Denom_origen))]
    public partial class Fincas_do : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Fk_finca { get { return _fk_finca; } set { if (_fk_finca != value) { CheckKeyChange("Fk_finca"); _fk_finca = value; OnPropertyChanged("Fk_finca"); } } }
        private int _fk_finca;
        [DataMember]
        public short Fk_do { get { return _fk_do; } set { if (_fk_do != value) { CheckKeyChange("Fk_do"); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short _fk_do;
        [DataMember]
        public byte? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private byte? _orden;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Finca Finca
        {
            get { return _finca; }
            set
            {
                if (!ReferenceEquals(_finca, value))
                {
                    var previousValue = _finca;
                    _finca = value;
                    // The fixup runs before the notification, so Fk_finca is already updated when
                    // listeners hear of the change.
                    FixupFinca(previousValue);
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }
        private Finca _finca;

        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting both references to null runs both fixups, which remove this link from each
        /// related Fincas_do collection and record both changes.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Finca = null;
            Denom_origen = null;
        }

        private void FixupFinca(Finca previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked before Remove, so an old Finca whose collection no longer holds
            // this link is left untouched.
            if (previousValue != null && previousValue.Fincas_do.Contains(this))
            {
                previousValue.Fincas_do.Remove(this);
            }
            if (Finca != null)
            {
                Finca.Fincas_do.Add(this);
                // Fk_finca is part of the key, so attaching a Finca with a different Codigo passes
                // through CheckKeyChange. Detaching to null keeps the last Fk_finca.
                Fk_finca = Finca.Codigo;
            }
            RecordReferenceChange("Finca", previousValue, Finca);
        }

        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fincas_do.Contains(this))
            {
                previousValue.Fincas_do.Remove(this);
            }
            if (Denom_origen != null)
            {
                Denom_origen.Fincas_do.Add(this);
                // Codigo is copied into the short key column with the same key check as in
                // FixupFinca. A null Denom_origen leaves Fk_do unchanged.
                Fk_do = Denom_origen.Codigo;
            }
            RecordReferenceChange("Denom_origen", previousValue, Denom_origen);
        }

        #endregion
    }
}
