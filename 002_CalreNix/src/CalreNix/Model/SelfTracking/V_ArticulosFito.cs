/*
 * A serializable record that passes Codigo to CheckKeyChange before overwriting it. Setters skip
 * equal values and otherwise raise OnPropertyChanged after the field is stored.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_ArticulosFito : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public short? Fito_categoria { get { return _fito_categoria; } set { if (_fito_categoria != value) { _fito_categoria = value; OnPropertyChanged("Fito_categoria"); } } }
        private short? _fito_categoria;
        /// <summary>
        /// Expr1 is a separate string with no link to Codigo or Aux_codigo in this code.
        /// </summary>
        [DataMember]
        public string Expr1 { get { return _expr1; } set { if (_expr1 != value) { _expr1 = value; OnPropertyChanged("Expr1"); } } }
        private string _expr1;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        /// <summary>
        /// A non-nullable bool that starts false. Setting false on a new instance does nothing,
        /// setting true notifies once, and repeating true does nothing more.
        /// </summary>
        [DataMember]
        public bool Carnet_aplicador { get { return _carnet_aplicador; } set { if (_carnet_aplicador != value) { _carnet_aplicador = value; OnPropertyChanged("Carnet_aplicador"); } } }
        private bool _carnet_aplicador;
        #endregion
    }
}
