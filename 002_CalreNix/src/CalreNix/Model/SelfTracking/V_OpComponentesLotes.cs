/*
 * Serializable, change-tracked entity keyed by the Guid Id. Fk_serie records its previous value
 * with ChangeTracker before being replaced, while Numero only raises OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_OpComponentesLotes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Numero starts at 0 as a non-nullable long, so assigning 0 to a new instance raises no
        /// notification.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        #endregion
    }
}
