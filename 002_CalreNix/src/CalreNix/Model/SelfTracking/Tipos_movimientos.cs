/*
 * Serializable entity with a string Codigo key, a Descripcion, a nullable long Ultimo_numero and a
 * bool Bloqueado; setters raise OnPropertyChanged only on an actual change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Tipos_movimientos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Nullable long: null is distinct from 0, and the setter stores whatever value it is
        /// given, with no range check.
        /// </summary>
        [DataMember]
        public long? Ultimo_numero { get { return _ultimo_numero; } set { if (_ultimo_numero != value) { _ultimo_numero = value; OnPropertyChanged("Ultimo_numero"); } } }
        private long? _ultimo_numero;
        /// <summary>
        /// A bool that defaults to false on a new instance.
        /// </summary>
        [DataMember]
        public bool Bloqueado { get { return _bloqueado; } set { if (_bloqueado != value) { _bloqueado = value; OnPropertyChanged("Bloqueado"); } } }
        private bool _bloqueado;
        #endregion
    }
}
