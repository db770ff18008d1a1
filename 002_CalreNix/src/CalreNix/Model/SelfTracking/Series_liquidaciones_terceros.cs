/*
 * Holds a third-party settlement series as a serializable entity with only two change-notifying
 * string properties, no navigation properties and no fixup handlers.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Series_liquidaciones_terceros : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie calls CheckKeyChange only when the value actually differs from the stored one.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
    }
}
