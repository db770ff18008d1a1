/*
 * Serializable, change-tracked entry for an operario. The Guid Id is the key checked by
 * CheckKeyChange, Fk_operario logs its old value with ChangeTracker.RecordOriginalValue before
 * changing, and the dates and observations only notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_OperariosHistorico : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        /// <summary>
        /// Both dates are DateTime?, so a null Fecha_baja is a valid state. The setters impose no
        /// order between Fecha_alta and Fecha_baja, and DateTime equality ignores Kind.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        #endregion
    }
}
