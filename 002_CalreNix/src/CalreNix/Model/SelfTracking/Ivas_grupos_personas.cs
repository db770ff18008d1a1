/*
 * Holds a record with a short key Codigo, two text fields and an optional Tipo_iva, for
 * data-contract serialization. Each setter acts only on a real change, and only the key goes
 * through CheckKeyChange first.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Ivas_grupos_personas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        /// <summary>
        /// Tipo_iva is a nullable byte, so it holds null or a value from 0 to 255. The lifted !=
        /// treats two nulls as equal, so assigning null when it is already null raises nothing.
        /// </summary>
        [DataMember]
        public byte? Tipo_iva { get { return _tipo_iva; } set { if (_tipo_iva != value) { _tipo_iva = value; OnPropertyChanged("Tipo_iva"); } } }
        private byte? _tipo_iva;
        #endregion
    }
}
