/*
 * Stores one Portal_WebLog record as a change-tracked data contract: a long key, a user string,
 * optional start and end times, an IP string and an optional byte Origen. Every setter compares
 * the new value with the stored field. Only when they differ does it assign the value and raise
 * OnPropertyChanged with the property's name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Portal_WebLog : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only the key setter calls CheckKeyChange. It calls it before the field is overwritten,
        /// so that check still sees the old key.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        [DataMember]
        public string IP { get { return _iP; } set { if (_iP != value) { _iP = value; OnPropertyChanged("IP"); } } }
        private string _iP;
        [DataMember]
        public byte? Origen { get { return _origen; } set { if (_origen != value) { _origen = value; OnPropertyChanged("Origen"); } } }
        private byte? _origen;
        #endregion
    }
}
