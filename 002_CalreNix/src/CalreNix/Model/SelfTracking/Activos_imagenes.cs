/*
 * Stores one Activos_imagenes record (a Guid id, a string and a byte array) as serializable
 * properties whose setters skip equal values and notify by name; only id calls CheckKeyChange
 * first.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Activos_imagenes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        [DataMember]
        public string Activo { get { return _activo; } set { if (_activo != value) { _activo = value; OnPropertyChanged("Activo"); } } }
        private string _activo;
        /// <summary>
        /// byte[] != compares references. A new array with identical bytes counts as a change,
        /// while editing the current array in place raises nothing.
        /// </summary>
        [DataMember]
        public byte[] Imagen { get { return _imagen; } set { if (_imagen != value) { _imagen = value; OnPropertyChanged("Imagen"); } } }
        private byte[] _imagen;
        #endregion
    }
}
