/*
 * Holds a visitor's identification, contact details, fingerprint template, registration and
 * consent dates as a serializable entity. Id is a Guid and the only member that calls
 * CheckKeyChange before changing. The other setters compare the new value with the stored one and,
 * when they differ, store it and call OnPropertyChanged. The class has no navigation properties or
 * fixup, so no link to Visita records is kept here.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Visitante : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// A new instance holds Guid.Empty as its key until Id is set.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Nombre { get { return _nombre; } set { if (_nombre != value) { _nombre = value; OnPropertyChanged("Nombre"); } } }
        private string _nombre;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        [DataMember]
        public string Contacto { get { return _contacto; } set { if (_contacto != value) { _contacto = value; OnPropertyChanged("Contacto"); } } }
        private string _contacto;
        [DataMember]
        public string Motivo { get { return _motivo; } set { if (_motivo != value) { _motivo = value; OnPropertyChanged("Motivo"); } } }
        private string _motivo;
        [DataMember]
        public string Telefono { get { return _telefono; } set { if (_telefono != value) { _telefono = value; OnPropertyChanged("Telefono"); } } }
        private string _telefono;
        [DataMember]
        public string Empresa { get { return _empresa; } set { if (_empresa != value) { _empresa = value; OnPropertyChanged("Empresa"); } } }
        private string _empresa;
        /// <summary>
        /// DateTime? comparison ignores Kind, so re-assigning the same instant with a different
        /// Kind is not a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public bool? Salida_obligada { get { return _salida_obligada; } set { if (_salida_obligada != value) { _salida_obligada = value; OnPropertyChanged("Salida_obligada"); } } }
        private bool? _salida_obligada;
        /// <summary>
        /// The template is kept as a string and compared ordinally, so any difference in its text
        /// counts as a change.
        /// </summary>
        [DataMember]
        public string Plantilla_huella { get { return _plantilla_huella; } set { if (_plantilla_huella != value) { _plantilla_huella = value; OnPropertyChanged("Plantilla_huella"); } } }
        private string _plantilla_huella;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Email { get { return _email; } set { if (_email != value) { _email = value; OnPropertyChanged("Email"); } } }
        private string _email;
        /// <summary>
        /// A null value here compares equal to null, so clearing an already empty date calls
        /// nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_firma_LOPD { get { return _fecha_firma_LOPD; } set { if (_fecha_firma_LOPD != value) { _fecha_firma_LOPD = value; OnPropertyChanged("Fecha_firma_LOPD"); } } }
        private DateTime? _fecha_firma_LOPD;
        #endregion
    }
}
