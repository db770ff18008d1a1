/*
 * Stores one address entry under a Guid key, with Guid links to an expediente and to a direccion.
 * It also holds audit fields for who added or removed the entry and when, plus the address parts
 * as separate strings. Only the key and the two Guid links get extra handling: the key calls
 * CheckKeyChange, and the links hand their old values to the change tracker. Every other setter
 * just compares, stores and notifies.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Expedientes_direcciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Both Guid links pass the outgoing value to RecordOriginalValue before assignment. Guid
        /// equality is by value, so reassigning an equal Guid records and notifies nothing.
        /// </summary>
        [DataMember]
        public Guid Fk_expediente { get { return _fk_expediente; } set { if (_fk_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente); _fk_expediente = value; OnPropertyChanged("Fk_expediente"); } } }
        private Guid _fk_expediente;
        [DataMember]
        public Guid Fk_direccion { get { return _fk_direccion; } set { if (_fk_direccion != value) { ChangeTracker.RecordOriginalValue("Fk_direccion", _fk_direccion); _fk_direccion = value; OnPropertyChanged("Fk_direccion"); } } }
        private Guid _fk_direccion;
        /// <summary>
        /// Audit and text fields skip RecordOriginalValue and only raise OnPropertyChanged. String
        /// != compares contents ordinally, so setting an equal string raises nothing, but a change
        /// of case does.
        /// </summary>
        [DataMember]
        public string Usuario_alta { get { return _usuario_alta; } set { if (_usuario_alta != value) { _usuario_alta = value; OnPropertyChanged("Usuario_alta"); } } }
        private string _usuario_alta;
        /// <summary>
        /// Fecha_alta is non-nullable, so an unset instance holds DateTime.MinValue, whereas
        /// Fecha_baja stays null until it is assigned.
        /// </summary>
        [DataMember]
        public DateTime Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime _fecha_alta;
        [DataMember]
        public string Usuario_baja { get { return _usuario_baja; } set { if (_usuario_baja != value) { _usuario_baja = value; OnPropertyChanged("Usuario_baja"); } } }
        private string _usuario_baja;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The address parts are independent strings. Nothing here validates them or joins them
        /// into one value.
        /// </summary>
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Comarca { get { return _comarca; } set { if (_comarca != value) { _comarca = value; OnPropertyChanged("Comarca"); } } }
        private string _comarca;
        [DataMember]
        public string Provincia { get { return _provincia; } set { if (_provincia != value) { _provincia = value; OnPropertyChanged("Provincia"); } } }
        private string _provincia;
        #endregion
    }
}
