/*
 * Holds one Poligonos_excluidos record as a serializable, change-tracked entity with a Guid key,
 * an Id_municipio Guid and Poligono text. Each setter assigns the value and raises
 * OnPropertyChanged only when the new value differs from the stored one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Poligonos_excluidos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid Id_municipio { get { return _id_municipio; } set { if (_id_municipio != value) { _id_municipio = value; OnPropertyChanged("Id_municipio"); } } }
        private Guid _id_municipio;
        [DataMember]
        public string Poligono { get { return _poligono; } set { if (_poligono != value) { _poligono = value; OnPropertyChanged("Poligono"); } } }
        private string _poligono;
        #endregion
    }
}
