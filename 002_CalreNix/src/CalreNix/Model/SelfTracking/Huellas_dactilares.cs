/*
 * Holds a Huellas_dactilares entity with one byte key, Tipo; the setter ignores equal values and
 * calls CheckKeyChange before storing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Huellas_dactilares : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public byte Tipo { get { return _tipo; } set { if (_tipo != value) { CheckKeyChange("Tipo"); _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte _tipo;
        #endregion
    }
}
