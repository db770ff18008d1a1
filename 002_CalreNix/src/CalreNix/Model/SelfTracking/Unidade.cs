/*
 * Holds one serializable record of a short Codigo and five strings; each setter does nothing when
 * the value is unchanged, otherwise stores it and calls OnPropertyChanged with the property's
 * name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Unidade : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only property here that calls CheckKeyChange, and that call precedes
        /// assignment, so the previous code is still in the field when it runs.
        /// </summary>
        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        /// <summary>
        /// String != compares content, so assigning an equal but separate string, or null over
        /// null, leaves the field alone and raises nothing; null over an empty string does count as
        /// a change.
        /// </summary>
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Descripcion_breve { get { return _descripcion_breve; } set { if (_descripcion_breve != value) { _descripcion_breve = value; OnPropertyChanged("Descripcion_breve"); } } }
        private string _descripcion_breve;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        [DataMember]
        public string Codigo_silicie { get { return _codigo_silicie; } set { if (_codigo_silicie != value) { _codigo_silicie = value; OnPropertyChanged("Codigo_silicie"); } } }
        private string _codigo_silicie;
        [DataMember]
        public string Codigo_unidad_reto { get { return _codigo_unidad_reto; } set { if (_codigo_unidad_reto != value) { _codigo_unidad_reto = value; OnPropertyChanged("Codigo_unidad_reto"); } } }
        private string _codigo_unidad_reto;
        #endregion
    }
}
