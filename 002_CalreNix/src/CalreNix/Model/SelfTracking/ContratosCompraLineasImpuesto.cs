/*
 * Stores a Guid key, Id, whose setter calls CheckKeyChange before each write, and a short
 * Codigo_impuesto that assigns and notifies only when its value changes. Both are serialized
 * through their public properties.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class ContratosCompraLineasImpuesto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public short Codigo_impuesto { get { return _codigo_impuesto; } set { if (_codigo_impuesto != value) { _codigo_impuesto = value; OnPropertyChanged("Codigo_impuesto"); } } }
        private short _codigo_impuesto;
        #endregion
    }
}
