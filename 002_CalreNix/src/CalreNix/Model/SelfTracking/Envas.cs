/*
 * Holds one Envas record as a serializable entity made only of scalar values and keyed by the
 * integer Codigo. Each setter returns when the value is unchanged; otherwise it stores the value
 * and calls OnPropertyChanged with its name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Envas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is a non-nullable int, so a new Envas holds 0 until it is assigned. Changing it
        /// calls CheckKeyChange before the field is overwritten.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Nullable decimals compare with lifted operators. Going from null to null is no change,
        /// while going from null to 0 is a change and raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public decimal? Tara { get { return _tara; } set { if (_tara != value) { _tara = value; OnPropertyChanged("Tara"); } } }
        private decimal? _tara;
        [DataMember]
        public decimal? Capacidad { get { return _capacidad; } set { if (_capacidad != value) { _capacidad = value; OnPropertyChanged("Capacidad"); } } }
        private decimal? _capacidad;
        [DataMember]
        public decimal? Peso_nominal { get { return _peso_nominal; } set { if (_peso_nominal != value) { _peso_nominal = value; OnPropertyChanged("Peso_nominal"); } } }
        private decimal? _peso_nominal;
        [DataMember]
        public decimal? TU1 { get { return _tU1; } set { if (_tU1 != value) { _tU1 = value; OnPropertyChanged("TU1"); } } }
        private decimal? _tU1;
        [DataMember]
        public decimal? TU2 { get { return _tU2; } set { if (_tU2 != value) { _tU2 = value; OnPropertyChanged("TU2"); } } }
        private decimal? _tU2;
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        /// <summary>
        /// This is the only setter in the class that passes the value it replaces to
        /// ChangeTracker.RecordOriginalValue, and it does so before the overwrite.
        /// </summary>
        [DataMember]
        public string Fk_articulo_asociado { get { return _fk_articulo_asociado; } set { if (_fk_articulo_asociado != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_asociado", _fk_articulo_asociado); _fk_articulo_asociado = value; OnPropertyChanged("Fk_articulo_asociado"); } } }
        private string _fk_articulo_asociado;
        #endregion
    }
}
