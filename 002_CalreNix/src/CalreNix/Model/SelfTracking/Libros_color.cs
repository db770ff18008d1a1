/*
 * Holds a record with a string key Codigo plus a description, a nullable byte counter and an
 * Inactivo_expedientes text. IsReference = true makes the data-contract serializer write a shared
 * instance once and refer back to it. Only the key setter goes through CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Libros_color : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The nullable byte holds null or a value from 0 to 255. Like every setter here, it
        /// notifies only when the value differs.
        /// </summary>
        [DataMember]
        public byte? n_col_ventas_emcs { get { return _n_col_ventas_emcs; } set { if (_n_col_ventas_emcs != value) { _n_col_ventas_emcs = value; OnPropertyChanged("n_col_ventas_emcs"); } } }
        private byte? _n_col_ventas_emcs;
        /// <summary>
        /// The value is kept as free text, and this class enforces no particular set of values on
        /// it.
        /// </summary>
        [DataMember]
        public string Inactivo_expedientes { get { return _inactivo_expedientes; } set { if (_inactivo_expedientes != value) { _inactivo_expedientes = value; OnPropertyChanged("Inactivo_expedientes"); } } }
        private string _inactivo_expedientes;
        #endregion
    }
}
