/*
 * Holds one tax-type row as a self-tracking entity. Each of its four serializable properties
 * stores the value and raises OnPropertyChanged only when the new value differs from the stored
 * one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Impuestos_tipos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key, so its setter runs CheckKeyChange before storing the new value,
        /// unlike the other three setters. Tipo and Agrupar_en_documentos are nullable, so
        /// replacing a value with null is a change that raises a notification.
        /// </summary>
        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public bool? Agrupar_en_documentos { get { return _agrupar_en_documentos; } set { if (_agrupar_en_documentos != value) { _agrupar_en_documentos = value; OnPropertyChanged("Agrupar_en_documentos"); } } }
        private bool? _agrupar_en_documentos;
        [DataMember]
        public byte? Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte? _tipo;
        #endregion
    }
}
