/*
 * Holds an Excel import template header: a string key, a description, the first data row and a
 * count of blank rows. It has no navigation properties. Setters notify only when a value really
 * changes, and the key setter first calls CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantillas_excel : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Both row settings are nullable shorts, so an unset value is null and not 0.
        /// </summary>
        [DataMember]
        public short? Primera_fila_datos { get { return _primera_fila_datos; } set { if (_primera_fila_datos != value) { _primera_fila_datos = value; OnPropertyChanged("Primera_fila_datos"); } } }
        private short? _primera_fila_datos;
        [DataMember]
        public short? Num_filas_en_blanco { get { return _num_filas_en_blanco; } set { if (_num_filas_en_blanco != value) { _num_filas_en_blanco = value; OnPropertyChanged("Num_filas_en_blanco"); } } }
        private short? _num_filas_en_blanco;
        #endregion
    }
}
