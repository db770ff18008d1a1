using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_OpCierres : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Id_cierre { get { return _id_cierre; } set { if (_id_cierre != value) { CheckKeyChange("Id_cierre"); _id_cierre = value; OnPropertyChanged("Id_cierre"); } } }
        private string _id_cierre;
        #endregion
    }
}
