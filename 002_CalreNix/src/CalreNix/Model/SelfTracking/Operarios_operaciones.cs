/*
 * A serializable record that pairs a Guid key with two string references. Each setter acts only
 * when the value actually changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Operarios_operaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Both string references pass their old value to ChangeTracker.RecordOriginalValue before
        /// assignment, while Id calls CheckKeyChange instead. String != compares text, so assigning
        /// an equal string held in another instance changes nothing.
        /// </summary>
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        [DataMember]
        public string Fk_operacion { get { return _fk_operacion; } set { if (_fk_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion); _fk_operacion = value; OnPropertyChanged("Fk_operacion"); } } }
        private string _fk_operacion;
        #endregion
    }
}
