/*
 * Gives a person, by Fk_persona, a Rendiment_industrial value for the span from Desde_data to
 * Fins_data under a long Id. The two dates and the value are not nullable, so a new instance
 * starts at DateTime.MinValue and 0.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Rendimientos_industriales : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Because the field starts at DateTime.MinValue, assigning that value to a new instance is
        /// skipped and raises no notification. No setter checks that Desde_data comes before
        /// Fins_data.
        /// </summary>
        [DataMember]
        public DateTime Desde_data { get { return _desde_data; } set { if (_desde_data != value) { _desde_data = value; OnPropertyChanged("Desde_data"); } } }
        private DateTime _desde_data;
        [DataMember]
        public DateTime Fins_data { get { return _fins_data; } set { if (_fins_data != value) { _fins_data = value; OnPropertyChanged("Fins_data"); } } }
        private DateTime _fins_data;
        [DataMember]
        public decimal Rendiment_industrial { get { return _rendiment_industrial; } set { if (_rendiment_industrial != value) { _rendiment_industrial = value; OnPropertyChanged("Rendiment_industrial"); } } }
        private decimal _rendiment_industrial;
        #endregion
    }
}
