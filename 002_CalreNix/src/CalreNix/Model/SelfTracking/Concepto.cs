/*
 * Holds a self-tracking record keyed by a short, with two strings. The key setter calls
 * CheckKeyChange before assigning. Debe_haber is a free string whose content is never checked, so
 * any text or null is stored as given.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Concepto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Debe_haber { get { return _debe_haber; } set { if (_debe_haber != value) { _debe_haber = value; OnPropertyChanged("Debe_haber"); } } }
        private string _debe_haber;
        #endregion
    }
}
