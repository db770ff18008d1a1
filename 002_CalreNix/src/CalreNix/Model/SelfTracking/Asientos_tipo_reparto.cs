/*
 * Asientos_tipo_reparto keeps a short code, a description and three flags as a change-notifying
 * entity that DataContract can serialize. It has no links or collections, so nothing here records
 * original values.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Asientos_tipo_reparto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// codigo is the key and goes through CheckKeyChange before it is replaced.
        /// </summary>
        [DataMember]
        public short codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("codigo"); _codigo = value; OnPropertyChanged("codigo"); } } }
        private short _codigo;
        [DataMember]
        public string descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public bool Tipo_reparto_habitual { get { return _tipo_reparto_habitual; } set { if (_tipo_reparto_habitual != value) { _tipo_reparto_habitual = value; OnPropertyChanged("Tipo_reparto_habitual"); } } }
        private bool _tipo_reparto_habitual;
        [DataMember]
        public bool Integracion_alralia { get { return _integracion_alralia; } set { if (_integracion_alralia != value) { _integracion_alralia = value; OnPropertyChanged("Integracion_alralia"); } } }
        private bool _integracion_alralia;
        /// <summary>
        /// Integracion_alralia is a plain bool, while this one is bool? and also has a null state,
        /// so going from null to false counts as a change.
        /// </summary>
        [DataMember]
        public bool? Integracion_alralia_producto { get { return _integracion_alralia_producto; } set { if (_integracion_alralia_producto != value) { _integracion_alralia_producto = value; OnPropertyChanged("Integracion_alralia_producto"); } } }
        private bool? _integracion_alralia_producto;
        #endregion
    }
}
