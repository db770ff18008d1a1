/*
 * Entity data contract built on SelfTrackingEntityBase that carries two short codes, a start
 * DateTime and a decimal Cambio. Each setter does nothing when the new value equals the stored
 * one. Otherwise it stores the value and calls OnPropertyChanged with the property's name. The
 * setters of Fk_divisa_origen, Fk_divisa_destino and Desde_fecha call CheckKeyChange before
 * storing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Divisas_cambios : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Fk_divisa_origen { get { return _fk_divisa_origen; } set { if (_fk_divisa_origen != value) { CheckKeyChange("Fk_divisa_origen"); _fk_divisa_origen = value; OnPropertyChanged("Fk_divisa_origen"); } } }
        private short _fk_divisa_origen;
        [DataMember]
        public short Fk_divisa_destino { get { return _fk_divisa_destino; } set { if (_fk_divisa_destino != value) { CheckKeyChange("Fk_divisa_destino"); _fk_divisa_destino = value; OnPropertyChanged("Fk_divisa_destino"); } } }
        private short _fk_divisa_destino;
        [DataMember]
        public DateTime Desde_fecha { get { return _desde_fecha; } set { if (_desde_fecha != value) { CheckKeyChange("Desde_fecha"); _desde_fecha = value; OnPropertyChanged("Desde_fecha"); } } }
        private DateTime _desde_fecha;
        /// <summary>
        /// Cambio is the only setter here that skips CheckKeyChange.
        /// </summary>
        [DataMember]
        public decimal Cambio { get { return _cambio; } set { if (_cambio != value) { _cambio = value; OnPropertyChanged("Cambio"); } } }
        private decimal _cambio;
        #endregion
    }
}
