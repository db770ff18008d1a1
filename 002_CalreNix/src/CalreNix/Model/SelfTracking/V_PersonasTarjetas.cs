/*
 * Holds two serializable string values, and both setters run CheckKeyChange before assigning. Each
 * setter returns early when the new value equals the current one, so repeating an assignment
 * raises no change notification.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_PersonasTarjetas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Numero_tarjeta { get { return _numero_tarjeta; } set { if (_numero_tarjeta != value) { CheckKeyChange("Numero_tarjeta"); _numero_tarjeta = value; OnPropertyChanged("Numero_tarjeta"); } } }
        private string _numero_tarjeta;
        #endregion
    }
}
