/*
 * Serializable entity holding a Guid key, the pair Fk_do and Fk_param, and optional maximum,
 * minimum and optimum decimal values. The key and Fk_ setters do their extra step before
 * assigning, while the Valor_ setters only store and notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Denom_origen_param : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private Guid _codigo;
        [DataMember]
        public short Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short _fk_do;
        [DataMember]
        public int Fk_param { get { return _fk_param; } set { if (_fk_param != value) { ChangeTracker.RecordOriginalValue("Fk_param", _fk_param); _fk_param = value; OnPropertyChanged("Fk_param"); } } }
        private int _fk_param;
        /// <summary>
        /// Valor_max, Valor_min and Valor_opt are set independently: nothing here keeps Valor_min ≤
        /// Valor_opt ≤ Valor_max, and any of them may be null.
        /// </summary>
        [DataMember]
        public decimal? Valor_max { get { return _valor_max; } set { if (_valor_max != value) { _valor_max = value; OnPropertyChanged("Valor_max"); } } }
        private decimal? _valor_max;
        [DataMember]
        public decimal? Valor_min { get { return _valor_min; } set { if (_valor_min != value) { _valor_min = value; OnPropertyChanged("Valor_min"); } } }
        private decimal? _valor_min;
        [DataMember]
        public decimal? Valor_opt { get { return _valor_opt; } set { if (_valor_opt != value) { _valor_opt = value; OnPropertyChanged("Valor_opt"); } } }
        private decimal? _valor_opt;
        #endregion
    }
}
