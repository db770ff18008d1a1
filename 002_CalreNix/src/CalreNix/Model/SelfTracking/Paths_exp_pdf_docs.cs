/*
 * Pairs the string key Serie_tipo_doc with a Ubicacion string in a serializable self-tracking
 * entity. The key setter runs CheckKeyChange, and both setters raise OnPropertyChanged only when
 * the value actually changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Paths_exp_pdf_docs : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Serie_tipo_doc { get { return _serie_tipo_doc; } set { if (_serie_tipo_doc != value) { CheckKeyChange("Serie_tipo_doc"); _serie_tipo_doc = value; OnPropertyChanged("Serie_tipo_doc"); } } }
        private string _serie_tipo_doc;
        [DataMember]
        public string Ubicacion { get { return _ubicacion; } set { if (_ubicacion != value) { _ubicacion = value; OnPropertyChanged("Ubicacion"); } } }
        private string _ubicacion;
        #endregion
    }
}
