/*
 * Holds one link between a person and an entity: codes, full names, identification types and
 * values for both sides, start and end dates, notes and a reason. Its setters skip equal values.
 * Id calls CheckKeyChange before it changes, and every real change raises OnPropertyChanged. No
 * setter in this class calls ChangeTracker.RecordOriginalValue.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_EntidadesAsociadas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key Id is Guid?, so a new instance has a null key. Null to a Guid triggers
        /// CheckKeyChange and null to null does not.
        /// </summary>
        [DataMember]
        public Guid? Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid? _id;
        /// <summary>
        /// CodigoPersona and CodigoEntidad hold codes, but their setters record no original value,
        /// unlike the Fk_ properties elsewhere in this document.
        /// </summary>
        [DataMember]
        public string CodigoPersona { get { return _codigoPersona; } set { if (_codigoPersona != value) { _codigoPersona = value; OnPropertyChanged("CodigoPersona"); } } }
        private string _codigoPersona;
        [DataMember]
        public string NombreCompletoPersona { get { return _nombreCompletoPersona; } set { if (_nombreCompletoPersona != value) { _nombreCompletoPersona = value; OnPropertyChanged("NombreCompletoPersona"); } } }
        private string _nombreCompletoPersona;
        [DataMember]
        public string TipoIdentificacionPersona { get { return _tipoIdentificacionPersona; } set { if (_tipoIdentificacionPersona != value) { _tipoIdentificacionPersona = value; OnPropertyChanged("TipoIdentificacionPersona"); } } }
        private string _tipoIdentificacionPersona;
        [DataMember]
        public string IdentificacionPersona { get { return _identificacionPersona; } set { if (_identificacionPersona != value) { _identificacionPersona = value; OnPropertyChanged("IdentificacionPersona"); } } }
        private string _identificacionPersona;
        /// <summary>
        /// Fecha_alta and Fecha_baja are set independently. Nothing here checks that Fecha_baja is
        /// after Fecha_alta, and either may be null.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string CodigoEntidad { get { return _codigoEntidad; } set { if (_codigoEntidad != value) { _codigoEntidad = value; OnPropertyChanged("CodigoEntidad"); } } }
        private string _codigoEntidad;
        [DataMember]
        public string NombreCompletoEntidad { get { return _nombreCompletoEntidad; } set { if (_nombreCompletoEntidad != value) { _nombreCompletoEntidad = value; OnPropertyChanged("NombreCompletoEntidad"); } } }
        private string _nombreCompletoEntidad;
        [DataMember]
        public string TipoIdentificacionEntidad { get { return _tipoIdentificacionEntidad; } set { if (_tipoIdentificacionEntidad != value) { _tipoIdentificacionEntidad = value; OnPropertyChanged("TipoIdentificacionEntidad"); } } }
        private string _tipoIdentificacionEntidad;
        [DataMember]
        public string IdentificacionEntidad { get { return _identificacionEntidad; } set { if (_identificacionEntidad != value) { _identificacionEntidad = value; OnPropertyChanged("IdentificacionEntidad"); } } }
        private string _identificacionEntidad;
        /// <summary>
        /// Notas and Motivo are free strings. Replacing one with an equal string raises nothing,
        /// while null and an empty string count as different.
        /// </summary>
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Motivo { get { return _motivo; } set { if (_motivo != value) { _motivo = value; OnPropertyChanged("Motivo"); } } }
        private string _motivo;
        #endregion
    }
}
