/*
 * Entity data contract keyed by a Guid Id, holding an optional Fk_documentacion, a user, a
 * timestamp and a machine name. Each setter does nothing when the value is equal. Id calls
 * CheckKeyChange, and Fk_documentacion records its old value with ChangeTracker before storing.
 * Each change then calls OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Documentacion_hist_accesos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The long? key may be null, so moving from null to 5 records null as the original value.
        /// </summary>
        [DataMember]
        public long? Fk_documentacion { get { return _fk_documentacion; } set { if (_fk_documentacion != value) { ChangeTracker.RecordOriginalValue("Fk_documentacion", _fk_documentacion); _fk_documentacion = value; OnPropertyChanged("Fk_documentacion"); } } }
        private long? _fk_documentacion;
        /// <summary>
        /// An unassigned Id stays Guid.Empty, and nothing here generates one.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public string Nombre_equipo { get { return _nombre_equipo; } set { if (_nombre_equipo != value) { _nombre_equipo = value; OnPropertyChanged("Nombre_equipo"); } } }
        private string _nombre_equipo;
        #endregion
    }
}
