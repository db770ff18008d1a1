using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Fincas_do : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Fk_finca { get { return _fk_finca; } set { if (_fk_finca != value) { CheckKeyChange("Fk_finca"); _fk_finca = value; OnPropertyChanged("Fk_finca"); } } }
        private int _fk_finca;
        [DataMember]
        public short Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short _fk_do;
        [DataMember]
        public byte? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private byte? _orden;
        #endregion
    }
}
