/*
 * Stores a byte array against a string key, Persona, which passes through CheckKeyChange before
 * each change. Imagen is compared by reference, so assigning a new array with identical bytes
 * still counts as a change and raises OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Personas_imagenes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Persona { get { return _persona; } set { if (_persona != value) { CheckKeyChange("Persona"); _persona = value; OnPropertyChanged("Persona"); } } }
        private string _persona;
        [DataMember]
        public byte[] Imagen { get { return _imagen; } set { if (_imagen != value) { _imagen = value; OnPropertyChanged("Imagen"); } } }
        private byte[] _imagen;
        #endregion
    }
}
