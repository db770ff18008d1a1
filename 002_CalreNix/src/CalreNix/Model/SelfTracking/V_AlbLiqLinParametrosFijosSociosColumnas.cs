/*
 * Serializable self-tracking row keyed by Serie and Numero alone, with no line member, carrying
 * two string values and a date. Only the two key setters call CheckKeyChange; every setter writes
 * only on a change and then raises OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbLiqLinParametrosFijosSociosColumnas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Codigos_persona and Nombres_persona are each a single string; nothing here keeps them in
        /// step, so updating one leaves the other as it was.
        /// </summary>
        [DataMember]
        public string Codigos_persona { get { return _codigos_persona; } set { if (_codigos_persona != value) { _codigos_persona = value; OnPropertyChanged("Codigos_persona"); } } }
        private string _codigos_persona;
        [DataMember]
        public string Nombres_persona { get { return _nombres_persona; } set { if (_nombres_persona != value) { _nombres_persona = value; OnPropertyChanged("Nombres_persona"); } } }
        private string _nombres_persona;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        #endregion
    }
}
