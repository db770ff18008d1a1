/*
 * Serializable link entity with a Guid key Codigo and two foreign-key values, a short Fk_do and a
 * string Fk_Art. Codigo runs CheckKeyChange before changing, and each Fk_ setter hands the old
 * value to ChangeTracker.RecordOriginalValue before storing the new one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Denom_origen_art : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private Guid _codigo;
        [DataMember]
        public short Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short _fk_do;
        [DataMember]
        public string Fk_Art { get { return _fk_Art; } set { if (_fk_Art != value) { ChangeTracker.RecordOriginalValue("Fk_Art", _fk_Art); _fk_Art = value; OnPropertyChanged("Fk_Art"); } } }
        private string _fk_Art;
        #endregion
    }
}
