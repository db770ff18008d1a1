/*
 * Holds a Guid-keyed row that links two string foreign keys, with optional date bounds,
 * deactivation data and a string series value. Fk_persona and Fk_mensaje pass their previous
 * values to ChangeTracker.RecordOriginalValue before they change. Id calls CheckKeyChange first.
 * Every other setter only raises OnPropertyChanged when its value really differs.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Personas_mensajes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_mensaje { get { return _fk_mensaje; } set { if (_fk_mensaje != value) { ChangeTracker.RecordOriginalValue("Fk_mensaje", _fk_mensaje); _fk_mensaje = value; OnPropertyChanged("Fk_mensaje"); } } }
        private string _fk_mensaje;
        /// <summary>
        /// Neither date setter looks at the other, so Fecha_desde may be later than Fecha_hasta.
        /// DateTime equality compares ticks only, so a value that differs only in Kind counts as
        /// unchanged.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde { get { return _fecha_desde; } set { if (_fecha_desde != value) { _fecha_desde = value; OnPropertyChanged("Fecha_desde"); } } }
        private DateTime? _fecha_desde;
        [DataMember]
        public DateTime? Fecha_hasta { get { return _fecha_hasta; } set { if (_fecha_hasta != value) { _fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); } } }
        private DateTime? _fecha_hasta;
        /// <summary>
        /// Fecha_desactivado and Usuario_desativado are set independently, and nothing here fills
        /// one when the other is set.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desactivado { get { return _fecha_desactivado; } set { if (_fecha_desactivado != value) { _fecha_desactivado = value; OnPropertyChanged("Fecha_desactivado"); } } }
        private DateTime? _fecha_desactivado;
        [DataMember]
        public string Usuario_desativado { get { return _usuario_desativado; } set { if (_usuario_desativado != value) { _usuario_desativado = value; OnPropertyChanged("Usuario_desativado"); } } }
        private string _usuario_desativado;
        [DataMember]
        public string Series_tipo_doc { get { return _series_tipo_doc; } set { if (_series_tipo_doc != value) { _series_tipo_doc = value; OnPropertyChanged("Series_tipo_doc"); } } }
        private string _series_tipo_doc;
        #endregion
    }
}
