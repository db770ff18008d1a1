/*
 * Serializable entity keyed by a short Id, with two description strings, a DateTime?
 * Fecha_caducidad and an int? Caducidad; every setter compares before assigning, so equal values
 * raise no OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Tipos_expediente : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key; CheckKeyChange runs before the new value is stored.
        /// </summary>
        [DataMember]
        public short Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private short _id;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Descripcion_corta { get { return _descripcion_corta; } set { if (_descripcion_corta != value) { _descripcion_corta = value; OnPropertyChanged("Descripcion_corta"); } } }
        private string _descripcion_corta;
        /// <summary>
        /// Lifted comparison: setting null over null, or the same date again, is a no-op, while
        /// null against a date counts as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public int? Caducidad { get { return _caducidad; } set { if (_caducidad != value) { _caducidad = value; OnPropertyChanged("Caducidad"); } } }
        private int? _caducidad;
        #endregion
    }
}
