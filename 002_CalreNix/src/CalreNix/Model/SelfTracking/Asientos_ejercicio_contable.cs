/*
 * Asientos_ejercicio_contable holds a code, two nullable dates and a nullable short as a
 * change-notifying entity that DataContract can serialize. It has no links or collections, so it
 * records no original values.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Asientos_ejercicio_contable : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// codigo is the key and goes through CheckKeyChange before it is replaced.
        /// </summary>
        [DataMember]
        public short codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("codigo"); _codigo = value; OnPropertyChanged("codigo"); } } }
        private short _codigo;
        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs only in Kind counts as
        /// unchanged and is not stored.
        /// </summary>
        [DataMember]
        public DateTime? fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("fecha_fin"); } } }
        private DateTime? _fecha_fin;
        [DataMember]
        public short? ultimo_asiento { get { return _ultimo_asiento; } set { if (_ultimo_asiento != value) { _ultimo_asiento = value; OnPropertyChanged("ultimo_asiento"); } } }
        private short? _ultimo_asiento;
        #endregion
    }
}
