using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Incidencia_acciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public long? Fk_incidencia { get { return _fk_incidencia; } set { if (_fk_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_incidencia", _fk_incidencia); _fk_incidencia = value; OnPropertyChanged("Fk_incidencia"); } } }
        private long? _fk_incidencia;
        [DataMember]
        public string Fk_tipo_incidencia { get { return _fk_tipo_incidencia; } set { if (_fk_tipo_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia); _fk_tipo_incidencia = value; OnPropertyChanged("Fk_tipo_incidencia"); } } }
        private string _fk_tipo_incidencia;
        #endregion
    }
}
