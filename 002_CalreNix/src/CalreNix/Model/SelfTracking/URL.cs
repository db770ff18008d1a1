/*
 * Holds one serializable record of a Guid Id, two strings and a byte; each setter returns early
 * when the new value equals the stored one, otherwise stores it and calls OnPropertyChanged with
 * the property's name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class URL : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Id calls CheckKeyChange, and the call comes before the field is overwritten, so it
        /// runs while the old Guid is still stored.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string URL1 { get { return _uRL1; } set { if (_uRL1 != value) { _uRL1 = value; OnPropertyChanged("URL1"); } } }
        private string _uRL1;
        [DataMember]
        public byte Tipo_link { get { return _tipo_link; } set { if (_tipo_link != value) { _tipo_link = value; OnPropertyChanged("Tipo_link"); } } }
        private byte _tipo_link;
        #endregion
    }
}
