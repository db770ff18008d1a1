/*
 * Holds one collaborator record as a serializable self-tracking entity with no navigation
 * properties. Each setter returns early when the value is unchanged. Otherwise it assigns the
 * field and raises OnPropertyChanged, so assigning the same value again produces no notification.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Personas_colaboradores : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key, and the only property here that calls CheckKeyChange, which it does
        /// before the new value is stored.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_persona passes its current value to ChangeTracker.RecordOriginalValue before
        /// overwriting it, so what gets recorded is the value being replaced.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public DateTime Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public byte Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte _tipo;
        [DataMember]
        public string Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private string _numero;
        #endregion
    }
}
