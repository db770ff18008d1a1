/*
 * Self-tracking entity with one nullable integer key, Fk_campaña; its setter calls CheckKeyChange
 * and notifies listeners only on a real change, so assigning null over null is ignored.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_LimitesDoVariedad : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { CheckKeyChange("Fk_campaña"); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        #endregion
    }
}
