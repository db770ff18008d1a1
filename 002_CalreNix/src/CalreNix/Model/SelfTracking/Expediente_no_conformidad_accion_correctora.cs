/*
 * Holds a proposal and its response for one Guid-keyed record, with an acceptance flag, dates for
 * the proposal, the response and validation, and a Guid foreign key. It has no navigation
 * property, so Fk_expediente_no_conformidad is written directly through its setter rather than by
 * a fixup.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Expediente_no_conformidad_accion_correctora : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key: goes through CheckKeyChange rather than recording an original value.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Propuesta { get { return _propuesta; } set { if (_propuesta != value) { _propuesta = value; OnPropertyChanged("Propuesta"); } } }
        private string _propuesta;
        [DataMember]
        public string Respuesta { get { return _respuesta; } set { if (_respuesta != value) { _respuesta = value; OnPropertyChanged("Respuesta"); } } }
        private string _respuesta;
        /// <summary>
        /// Three-state flag: null stays distinct from false, and lifted != treats a change from
        /// null to false as a change.
        /// </summary>
        [DataMember]
        public bool? Aceptada { get { return _aceptada; } set { if (_aceptada != value) { _aceptada = value; OnPropertyChanged("Aceptada"); } } }
        private bool? _aceptada;
        [DataMember]
        public DateTime? Fecha_propuesta { get { return _fecha_propuesta; } set { if (_fecha_propuesta != value) { _fecha_propuesta = value; OnPropertyChanged("Fecha_propuesta"); } } }
        private DateTime? _fecha_propuesta;
        [DataMember]
        public DateTime? Fecha_respuesta { get { return _fecha_respuesta; } set { if (_fecha_respuesta != value) { _fecha_respuesta = value; OnPropertyChanged("Fecha_respuesta"); } } }
        private DateTime? _fecha_respuesta;
        /// <summary>
        /// Non-nullable, so it always carries some value. The setter hands the replaced value to
        /// ChangeTracker.RecordOriginalValue before overwriting it.
        /// </summary>
        [DataMember]
        public Guid Fk_expediente_no_conformidad { get { return _fk_expediente_no_conformidad; } set { if (_fk_expediente_no_conformidad != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_no_conformidad", _fk_expediente_no_conformidad); _fk_expediente_no_conformidad = value; OnPropertyChanged("Fk_expediente_no_conformidad"); } } }
        private Guid _fk_expediente_no_conformidad;
        [DataMember]
        public DateTime? Fecha_validacion { get { return _fecha_validacion; } set { if (_fecha_validacion != value) { _fecha_validacion = value; OnPropertyChanged("Fecha_validacion"); } } }
        private DateTime? _fecha_validacion;
        /// <summary>
        /// Plain text column with no tracking beyond OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Propuesta_analisis_desviacion { get { return _propuesta_analisis_desviacion; } set { if (_propuesta_analisis_desviacion != value) { _propuesta_analisis_desviacion = value; OnPropertyChanged("Propuesta_analisis_desviacion"); } } }
        private string _propuesta_analisis_desviacion;
        #endregion
    }
}
