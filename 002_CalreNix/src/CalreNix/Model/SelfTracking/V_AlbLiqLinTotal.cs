/*
 * A serializable record whose Serie, Numero and Linea setters call CheckKeyChange before
 * overwriting, so it still sees the old value. Every setter returns at once on an equal value, and
 * otherwise raises OnPropertyChanged after storing. IsReference makes the data contract serializer
 * write a shared instance once and refer back to it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbLiqLinTotal : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// String != is ordinal and case-sensitive, so changing "abc" to "ABC" notifies, but
        /// assigning an equal string does nothing.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        [DataMember]
        public string Persona { get { return _persona; } set { if (_persona != value) { _persona = value; OnPropertyChanged("Persona"); } } }
        private string _persona;
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        #endregion
    }
}
