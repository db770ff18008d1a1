/*
 * Serializable entity with three properties that report their own changes, each setter acting only
 * when the value differs. Fecha calls CheckKeyChange before storing, Fk_entidad passes its old
 * value to ChangeTracker.RecordOriginalValue before storing, and all three then call
 * OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_FincasPropuestasModificacion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { CheckKeyChange("Fecha"); _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Sigpac_old { get { return _sigpac_old; } set { if (_sigpac_old != value) { _sigpac_old = value; OnPropertyChanged("Sigpac_old"); } } }
        private string _sigpac_old;
        /// <summary>
        /// The old value is handed over before the field is overwritten; swapping those statements
        /// would record the new value instead.
        /// </summary>
        [DataMember]
        public string Fk_entidad { get { return _fk_entidad; } set { if (_fk_entidad != value) { ChangeTracker.RecordOriginalValue("Fk_entidad", _fk_entidad); _fk_entidad = value; OnPropertyChanged("Fk_entidad"); } } }
        private string _fk_entidad;
        #endregion
    }
}
