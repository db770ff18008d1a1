/*
 * Self-tracking entity holding one nullable date, Fecha, treated as a key: writes go through
 * CheckKeyChange and raise a change notification only when the value actually differs.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_LibrosMovimientosEntradasPendientes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { CheckKeyChange("Fecha"); _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        #endregion
    }
}
