/*
 * Describes one serializable, self-tracking operation row tied to a header by Guid and to an
 * operation by string code, with a description, order, remarks, minutes, a time-type byte and a
 * last-modification stamp. Setters compare first and return silently on an equal value, so
 * assigning the same value again raises no notification. Only the key and the two foreign keys
 * involve the tracker: Id calls CheckKeyChange, and the foreign keys hand their previous value to
 * ChangeTracker.RecordOriginalValue before the write. Every other property just raises
 * OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Escandallo_operaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// For a nullable Guid the != test is lifted, so null to null is a no-op, while null to a
        /// Guid records null as the original value.
        /// </summary>
        [DataMember]
        public Guid? Fk_escandallo_cabecera { get { return _fk_escandallo_cabecera; } set { if (_fk_escandallo_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_escandallo_cabecera", _fk_escandallo_cabecera); _fk_escandallo_cabecera = value; OnPropertyChanged("Fk_escandallo_cabecera"); } } }
        private Guid? _fk_escandallo_cabecera;
        [DataMember]
        public string Fk_operacion { get { return _fk_operacion; } set { if (_fk_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion); _fk_operacion = value; OnPropertyChanged("Fk_operacion"); } } }
        private string _fk_operacion;
        [DataMember]
        public string Desc_escandallo_operacion { get { return _desc_escandallo_operacion; } set { if (_desc_escandallo_operacion != value) { _desc_escandallo_operacion = value; OnPropertyChanged("Desc_escandallo_operacion"); } } }
        private string _desc_escandallo_operacion;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public int? Minutos { get { return _minutos; } set { if (_minutos != value) { _minutos = value; OnPropertyChanged("Minutos"); } } }
        private int? _minutos;
        /// <summary>
        /// Being byte?, Tipo_tiempo holds only null or 0 to 255.
        /// </summary>
        [DataMember]
        public byte? Tipo_tiempo { get { return _tipo_tiempo; } set { if (_tipo_tiempo != value) { _tipo_tiempo = value; OnPropertyChanged("Tipo_tiempo"); } } }
        private byte? _tipo_tiempo;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        /// <summary>
        /// Fecha_modificacion and Usuario_modificacion are plain values here; nothing in this class
        /// fills them in when other properties change.
        /// </summary>
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        #endregion
    }
}
