/*
 * Self-tracking entity with one nullable integer key, Fk_Campaña, using the same compare,
 * CheckKeyChange, assign, notify sequence; the string passed must match the property name exactly.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_LimitesDoVariedadParcela : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int? Fk_Campaña { get { return _fk_Campaña; } set { if (_fk_Campaña != value) { CheckKeyChange("Fk_Campaña"); _fk_Campaña = value; OnPropertyChanged("Fk_Campaña"); } } }
        private int? _fk_Campaña;
        #endregion
    }
}
