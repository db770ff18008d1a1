/*
 * Holds the header values of a third-party settlement as plain tracked properties, with no
 * navigation properties and no fixup code. Serie and Numero together form the key, so both setters
 * call CheckKeyChange before storing a new value. Fk_operario instead records its old value
 * through ChangeTracker.RecordOriginalValue. Every setter returns without effect when the value is
 * unchanged, so only real changes reach OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Liquidaciones_terceros : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The string != operator compares content, so assigning an equal string held in another
        /// instance is ignored.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public byte? Tipo_liq_tercero { get { return _tipo_liq_tercero; } set { if (_tipo_liq_tercero != value) { _tipo_liq_tercero = value; OnPropertyChanged("Tipo_liq_tercero"); } } }
        private byte? _tipo_liq_tercero;
        [DataMember]
        public byte? Tipo_calculo { get { return _tipo_calculo; } set { if (_tipo_calculo != value) { _tipo_calculo = value; OnPropertyChanged("Tipo_calculo"); } } }
        private byte? _tipo_calculo;
        /// <summary>
        /// Nothing in this class derives Fk_operario from a related object; it changes only through
        /// direct assignment.
        /// </summary>
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        [DataMember]
        public decimal? Total_liquidacion { get { return _total_liquidacion; } set { if (_total_liquidacion != value) { _total_liquidacion = value; OnPropertyChanged("Total_liquidacion"); } } }
        private decimal? _total_liquidacion;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        #endregion
    }
}
