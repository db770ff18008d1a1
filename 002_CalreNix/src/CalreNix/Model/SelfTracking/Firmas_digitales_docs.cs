/*
 * Holds one digitally signed document record as a serializable, self-tracking entity. Each setter
 * compares the incoming value with its backing field and, only when they differ, writes the field
 * and then calls OnPropertyChanged with the property name. The key Id calls CheckKeyChange before
 * it is overwritten. The two Fk_ properties pass their previous value to
 * ChangeTracker.RecordOriginalValue before assigning, so the tracker always receives the value
 * being replaced. Assigning a value equal to the current one runs none of these calls.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Firmas_digitales_docs : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before both the assignment and the notification, so it sees _id
        /// still holding the old Guid. Assigning the same Guid again skips all three steps.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        [DataMember]
        public string Nombre { get { return _nombre; } set { if (_nombre != value) { _nombre = value; OnPropertyChanged("Nombre"); } } }
        private string _nombre;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Firma { get { return _firma; } set { if (_firma != value) { _firma = value; OnPropertyChanged("Firma"); } } }
        private string _firma;
        /// <summary>
        /// Arrays compare by reference here. Assigning a new array with identical bytes still
        /// counts as a change and raises a notification. Editing bytes inside the current array
        /// raises nothing.
        /// </summary>
        [DataMember]
        public byte[] pdf { get { return _pdf; } set { if (_pdf != value) { _pdf = value; OnPropertyChanged("pdf"); } } }
        private byte[] _pdf;
        [DataMember]
        public string Pdf_hash { get { return _pdf_hash; } set { if (_pdf_hash != value) { _pdf_hash = value; OnPropertyChanged("Pdf_hash"); } } }
        private string _pdf_hash;
        [DataMember]
        public DateTime? Fecha_invalidacion { get { return _fecha_invalidacion; } set { if (_fecha_invalidacion != value) { _fecha_invalidacion = value; OnPropertyChanged("Fecha_invalidacion"); } } }
        private DateTime? _fecha_invalidacion;
        [DataMember]
        public string Usuario_invalidacion { get { return _usuario_invalidacion; } set { if (_usuario_invalidacion != value) { _usuario_invalidacion = value; OnPropertyChanged("Usuario_invalidacion"); } } }
        private string _usuario_invalidacion;
        /// <summary>
        /// The old value is recorded before the field changes, including when it is null. Setting
        /// the same Guid? again records nothing.
        /// </summary>
        [DataMember]
        public Guid? Fk_doc_firmar { get { return _fk_doc_firmar; } set { if (_fk_doc_firmar != value) { ChangeTracker.RecordOriginalValue("Fk_doc_firmar", _fk_doc_firmar); _fk_doc_firmar = value; OnPropertyChanged("Fk_doc_firmar"); } } }
        private Guid? _fk_doc_firmar;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        #endregion
    }
}
