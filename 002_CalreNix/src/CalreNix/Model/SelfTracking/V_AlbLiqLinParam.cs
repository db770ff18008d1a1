/*
 * Serializable self-tracking row keyed by Serie, Numero and Parametro that pairs each key with one
 * string Valor; the key setters call CheckKeyChange before writing, and every setter skips equal
 * values and notifies after the write.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbLiqLinParam : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public int Parametro { get { return _parametro; } set { if (_parametro != value) { CheckKeyChange("Parametro"); _parametro = value; OnPropertyChanged("Parametro"); } } }
        private int _parametro;
        /// <summary>
        /// Valor is stored as a string whatever it holds, and comparison is ordinal, so "1.0" and
        /// "1" differ.
        /// </summary>
        [DataMember]
        public string Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private string _valor;
        #endregion
    }
}
