/*
 * Holds a self-tracking record whose key has two parts, a Guid and a string; both setters call
 * CheckKeyChange before overwriting. A plain description string comes with them. Setters compare
 * by value first, so rewriting the same Guid or an equal string raises no notification.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Codigos_postales : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id_municipio { get { return _id_municipio; } set { if (_id_municipio != value) { CheckKeyChange("Id_municipio"); _id_municipio = value; OnPropertyChanged("Id_municipio"); } } }
        private Guid _id_municipio;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { CheckKeyChange("Codigo_postal"); _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
    }
}
