/*
 * Holds one row keyed by an int Codigo, with a description, notes, an external code and a suffix
 * string, and has no navigation properties. Setters ignore equal values. A changed value is stored
 * and announced through OnPropertyChanged, and a Codigo change is passed to CheckKeyChange first.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Terminale : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is a non-nullable int that starts at 0, so setting 0 on a new instance reaches
        /// neither CheckKeyChange nor OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Codigo_icg { get { return _codigo_icg; } set { if (_codigo_icg != value) { _codigo_icg = value; OnPropertyChanged("Codigo_icg"); } } }
        private string _codigo_icg;
        [DataMember]
        public string Sufijo_cc_cierre_caja { get { return _sufijo_cc_cierre_caja; } set { if (_sufijo_cc_cierre_caja != value) { _sufijo_cc_cierre_caja = value; OnPropertyChanged("Sufijo_cc_cierre_caja"); } } }
        private string _sufijo_cc_cierre_caja;
        #endregion
    }
}
