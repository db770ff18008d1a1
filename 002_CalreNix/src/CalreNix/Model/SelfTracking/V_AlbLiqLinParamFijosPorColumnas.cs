/*
 * Serializable self-tracking row keyed by Serie, Numero and Linea that holds five decimal? values
 * as separate columns. The key setters call CheckKeyChange before writing, the decimal? setters
 * only write and notify, and all setters ignore equal assignments.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbLiqLinParamFijosPorColumnas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Linea is short, like the other line-level rows here except V_AlbLiqFirmas, which uses
        /// int.
        /// </summary>
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        /// <summary>
        /// The five values are independent decimal? fields: null stays distinct from 0, so null to
        /// 0 notifies, while 2.0 to 2.00 does not, because decimal equality ignores trailing zeros.
        /// </summary>
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        [DataMember]
        public decimal? Rendimiento { get { return _rendimiento; } set { if (_rendimiento != value) { _rendimiento = value; OnPropertyChanged("Rendimiento"); } } }
        private decimal? _rendimiento;
        [DataMember]
        public decimal? Gluconico { get { return _gluconico; } set { if (_gluconico != value) { _gluconico = value; OnPropertyChanged("Gluconico"); } } }
        private decimal? _gluconico;
        [DataMember]
        public decimal? Humedad { get { return _humedad; } set { if (_humedad != value) { _humedad = value; OnPropertyChanged("Humedad"); } } }
        private decimal? _humedad;
        [DataMember]
        public decimal? Podrido { get { return _podrido; } set { if (_podrido != value) { _podrido = value; OnPropertyChanged("Podrido"); } } }
        private decimal? _podrido;
        #endregion
    }
}
