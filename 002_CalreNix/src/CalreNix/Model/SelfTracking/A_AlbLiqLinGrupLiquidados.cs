/*
 * Self-tracking entity keyed by Serie and Numero, its only two properties; both setters call
 * CheckKeyChange before storing a new value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class A_AlbLiqLinGrupLiquidados : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Assigning an equal string does nothing: no key check is made and no change notification
        /// is raised.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        #endregion
    }
}
