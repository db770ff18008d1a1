/*
 * Describes one document type by id, codigo and descripcion. Each setter ignores an equal value
 * and otherwise stores it and raises a change notification. The id setter calls CheckKeyChange
 * before the new key is stored.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class buzon_tipo_documento : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private int _id;
        [DataMember]
        public string codigo { get { return _codigo; } set { if (_codigo != value) { _codigo = value; OnPropertyChanged("codigo"); } } }
        private string _codigo;
        [DataMember]
        public string descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("descripcion"); } } }
        private string _descripcion;
        #endregion
    }
}
