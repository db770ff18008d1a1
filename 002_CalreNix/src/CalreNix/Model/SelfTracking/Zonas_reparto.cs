/*
 * Holds a delivery zone with its description, delivery days and postal codes as a serializable
 * entity. Codigo is the only property that calls CheckKeyChange. Dias_reparto and
 * codigos_postales_reparto are single strings, so any list structure inside them is left to
 * whatever code reads them.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Zonas_reparto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Dias_reparto { get { return _dias_reparto; } set { if (_dias_reparto != value) { _dias_reparto = value; OnPropertyChanged("Dias_reparto"); } } }
        private string _dias_reparto;
        /// <summary>
        /// The setter compares the whole string ordinally, so reordering the same codes counts as a
        /// change.
        /// </summary>
        [DataMember]
        public string codigos_postales_reparto { get { return _codigos_postales_reparto; } set { if (_codigos_postales_reparto != value) { _codigos_postales_reparto = value; OnPropertyChanged("codigos_postales_reparto"); } } }
        private string _codigos_postales_reparto;
        #endregion
    }
}
