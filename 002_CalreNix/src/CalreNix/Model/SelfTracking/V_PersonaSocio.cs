/*
 * Holds a person and date pair whose two serializable properties are both guarded by
 * CheckKeyChange before changing and notify afterwards.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_PersonaSocio : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { CheckKeyChange("Fk_persona"); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Fecha_alta is a non-nullable DateTime, so it can never hold null.
        /// </summary>
        [DataMember]
        public DateTime Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { CheckKeyChange("Fecha_alta"); _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime _fecha_alta;
        #endregion
    }
}
