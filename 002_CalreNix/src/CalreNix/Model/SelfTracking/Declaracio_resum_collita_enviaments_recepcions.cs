/*
 * Serializable entity for one dated record with a kilo amount, a three-state flag and a nullable
 * Guid Declaracio_resum_collita; every property but the Guid key Id is nullable, and each setter
 * stores and notifies only on a real change, with Id running CheckKeyChange first.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Declaracio_resum_collita_enviaments_recepcions : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Declaracio_resum_collita { get { return _declaracio_resum_collita; } set { if (_declaracio_resum_collita != value) { _declaracio_resum_collita = value; OnPropertyChanged("Declaracio_resum_collita"); } } }
        private Guid? _declaracio_resum_collita;
        [DataMember]
        public DateTime? Data { get { return _data; } set { if (_data != value) { _data = value; OnPropertyChanged("Data"); } } }
        private DateTime? _data;
        [DataMember]
        public decimal? Quilos { get { return _quilos; } set { if (_quilos != value) { _quilos = value; OnPropertyChanged("Quilos"); } } }
        private decimal? _quilos;
        /// <summary>
        /// Recepcio_enviament is a bool?, so true, false and null are distinct values and switching
        /// from null to false raises a notification.
        /// </summary>
        [DataMember]
        public bool? Recepcio_enviament { get { return _recepcio_enviament; } set { if (_recepcio_enviament != value) { _recepcio_enviament = value; OnPropertyChanged("Recepcio_enviament"); } } }
        private bool? _recepcio_enviament;
        #endregion
    }
}
