/*
 * Holds one Entidades_bancarias record as a serializable entity made only of scalar values and
 * keyed by the string Codigo. Each setter returns at once when the new value equals the old one;
 * otherwise it stores the value and calls OnPropertyChanged with its name. No setter records an
 * original value, and there are no references to keep in step, so the class has no Fixup methods
 * and no ClearNavigationProperties override.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Entidades_bancarias : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Changing the key calls CheckKeyChange before the field is overwritten. Strings compare
        /// by value here, so assigning an equal string raises nothing, while null and an empty
        /// string count as different values.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        /// <summary>
        /// Like the remaining string fields, this one only stores the value and raises
        /// OnPropertyChanged when the text actually differs.
        /// </summary>
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Cif { get { return _cif; } set { if (_cif != value) { _cif = value; OnPropertyChanged("Cif"); } } }
        private string _cif;
        [DataMember]
        public string Direccion1 { get { return _direccion1; } set { if (_direccion1 != value) { _direccion1 = value; OnPropertyChanged("Direccion1"); } } }
        private string _direccion1;
        [DataMember]
        public string Direccion2 { get { return _direccion2; } set { if (_direccion2 != value) { _direccion2 = value; OnPropertyChanged("Direccion2"); } } }
        private string _direccion2;
        [DataMember]
        public string C_postal { get { return _c_postal; } set { if (_c_postal != value) { _c_postal = value; OnPropertyChanged("C_postal"); } } }
        private string _c_postal;
        [DataMember]
        public string Poblacion { get { return _poblacion; } set { if (_poblacion != value) { _poblacion = value; OnPropertyChanged("Poblacion"); } } }
        private string _poblacion;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        [DataMember]
        public string Codigo_pais { get { return _codigo_pais; } set { if (_codigo_pais != value) { _codigo_pais = value; OnPropertyChanged("Codigo_pais"); } } }
        private string _codigo_pais;
        [DataMember]
        public string Telefono { get { return _telefono; } set { if (_telefono != value) { _telefono = value; OnPropertyChanged("Telefono"); } } }
        private string _telefono;
        [DataMember]
        public string Fax { get { return _fax; } set { if (_fax != value) { _fax = value; OnPropertyChanged("Fax"); } } }
        private string _fax;
        [DataMember]
        public string Web { get { return _web; } set { if (_web != value) { _web = value; OnPropertyChanged("Web"); } } }
        private string _web;
        [DataMember]
        public string Bic { get { return _bic; } set { if (_bic != value) { _bic = value; OnPropertyChanged("Bic"); } } }
        private string _bic;
        /// <summary>
        /// A nullable bool has three distinct states, so moving from null to false counts as a
        /// change and raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public bool? S_credito { get { return _s_credito; } set { if (_s_credito != value) { _s_credito = value; OnPropertyChanged("S_credito"); } } }
        private bool? _s_credito;
        #endregion
    }
}
