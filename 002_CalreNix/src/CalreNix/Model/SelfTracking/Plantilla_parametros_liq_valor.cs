/*
 * Stores one price step of a liquidation-parameter template: a key, an optional template key, an
 * upper bound for the parameter value and a price. Every member except the key is nullable, and
 * setters notify only on real changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantilla_parametros_liq_valor : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        /// <summary>
        /// Lifted != on int? treats null and a number as different, so going from null to 5 records
        /// the old null and notifies, while null to null does nothing.
        /// </summary>
        [DataMember]
        public int? Fk_plantilla { get { return _fk_plantilla; } set { if (_fk_plantilla != value) { ChangeTracker.RecordOriginalValue("Fk_plantilla", _fk_plantilla); _fk_plantilla = value; OnPropertyChanged("Fk_plantilla"); } } }
        private int? _fk_plantilla;
        [DataMember]
        public decimal? Valor_parametro_hasta { get { return _valor_parametro_hasta; } set { if (_valor_parametro_hasta != value) { _valor_parametro_hasta = value; OnPropertyChanged("Valor_parametro_hasta"); } } }
        private decimal? _valor_parametro_hasta;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        #endregion
    }
}
