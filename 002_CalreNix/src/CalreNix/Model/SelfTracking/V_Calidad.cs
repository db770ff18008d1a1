/*
 * Wraps a single Guid property, id, as a serializable entity; its setter calls CheckKeyChange and
 * then OnPropertyChanged only when the Guid actually changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Calidad : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        #endregion
    }
}
