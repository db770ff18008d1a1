/*
 * A flat record keyed by the string Codigo, with no navigation properties and no fixup code. Each
 * setter raises a notice only when the value actually changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Familias_activos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the new code is stored. Strings compare by content, so
        /// reassigning an equal code does nothing.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public byte? Tipo_inmovilizado { get { return _tipo_inmovilizado; } set { if (_tipo_inmovilizado != value) { _tipo_inmovilizado = value; OnPropertyChanged("Tipo_inmovilizado"); } } }
        private byte? _tipo_inmovilizado;
        #endregion
    }
}
