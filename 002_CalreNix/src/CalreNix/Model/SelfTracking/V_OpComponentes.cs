/*
 * Serializable, change-tracked entity with a composite key: Fk_serie, Numero and
 * Fk_articulo_componente each call CheckKeyChange before their value is written, and none of them
 * records an original value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_OpComponentes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { CheckKeyChange("Fk_serie"); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Numero is a long, so an unassigned instance holds 0, and setting it to 0 is a no-op that
        /// skips the key check.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Fk_articulo_componente { get { return _fk_articulo_componente; } set { if (_fk_articulo_componente != value) { CheckKeyChange("Fk_articulo_componente"); _fk_articulo_componente = value; OnPropertyChanged("Fk_articulo_componente"); } } }
        private string _fk_articulo_componente;
        #endregion
    }
}
