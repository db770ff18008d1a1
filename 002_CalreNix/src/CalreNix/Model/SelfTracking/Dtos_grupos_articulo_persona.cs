/*
 * Entity data contract keyed by a Guid Id, holding a pair of short group keys, a date range and
 * two parallel sets of fields suffixed dto1 and dto2: description, importe, tipo and valor. It
 * also holds an Aplicacion_dto2 code. Id calls CheckKeyChange, and the two Fk_ setters record
 * their old values with ChangeTracker. Each setter does nothing when the value is equal and
 * otherwise calls OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Dtos_grupos_articulo_persona : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Unlike Dtos_articulo_persona, the key here is a Guid Id, so the dates are plain values
        /// that change without CheckKeyChange.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Aplicacion_dto2 has no dto1 counterpart in this class.
        /// </summary>
        [DataMember]
        public byte? Aplicacion_dto2 { get { return _aplicacion_dto2; } set { if (_aplicacion_dto2 != value) { _aplicacion_dto2 = value; OnPropertyChanged("Aplicacion_dto2"); } } }
        private byte? _aplicacion_dto2;
        [DataMember]
        public string Descripcion_dto1 { get { return _descripcion_dto1; } set { if (_descripcion_dto1 != value) { _descripcion_dto1 = value; OnPropertyChanged("Descripcion_dto1"); } } }
        private string _descripcion_dto1;
        [DataMember]
        public string Descripcion_dto2 { get { return _descripcion_dto2; } set { if (_descripcion_dto2 != value) { _descripcion_dto2 = value; OnPropertyChanged("Descripcion_dto2"); } } }
        private string _descripcion_dto2;
        /// <summary>
        /// The range is stored as two independent nullable dates, and nothing here orders or bounds
        /// them.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde { get { return _fecha_desde; } set { if (_fecha_desde != value) { _fecha_desde = value; OnPropertyChanged("Fecha_desde"); } } }
        private DateTime? _fecha_desde;
        [DataMember]
        public DateTime? Fecha_hasta { get { return _fecha_hasta; } set { if (_fecha_hasta != value) { _fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); } } }
        private DateTime? _fecha_hasta;
        /// <summary>
        /// Both group keys record the value they replace before storing, so going from null to 4
        /// passes null to ChangeTracker.
        /// </summary>
        [DataMember]
        public short? Fk_grupo_dto_articulo { get { return _fk_grupo_dto_articulo; } set { if (_fk_grupo_dto_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_dto_articulo", _fk_grupo_dto_articulo); _fk_grupo_dto_articulo = value; OnPropertyChanged("Fk_grupo_dto_articulo"); } } }
        private short? _fk_grupo_dto_articulo;
        [DataMember]
        public short? Fk_grupo_dto_persona { get { return _fk_grupo_dto_persona; } set { if (_fk_grupo_dto_persona != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_dto_persona", _fk_grupo_dto_persona); _fk_grupo_dto_persona = value; OnPropertyChanged("Fk_grupo_dto_persona"); } } }
        private short? _fk_grupo_dto_persona;
        /// <summary>
        /// Importe_dto1 and Valor_dto1 are separate decimal? fields, and setting one does not
        /// derive or clear the other.
        /// </summary>
        [DataMember]
        public decimal? Importe_dto1 { get { return _importe_dto1; } set { if (_importe_dto1 != value) { _importe_dto1 = value; OnPropertyChanged("Importe_dto1"); } } }
        private decimal? _importe_dto1;
        [DataMember]
        public decimal? Importe_dto2 { get { return _importe_dto2; } set { if (_importe_dto2 != value) { _importe_dto2 = value; OnPropertyChanged("Importe_dto2"); } } }
        private decimal? _importe_dto2;
        /// <summary>
        /// The byte? codes compare with lifted operators, so null and 0 are distinct and switching
        /// between them raises a notification.
        /// </summary>
        [DataMember]
        public byte? Tipo_dto1 { get { return _tipo_dto1; } set { if (_tipo_dto1 != value) { _tipo_dto1 = value; OnPropertyChanged("Tipo_dto1"); } } }
        private byte? _tipo_dto1;
        [DataMember]
        public byte? Tipo_dto2 { get { return _tipo_dto2; } set { if (_tipo_dto2 != value) { _tipo_dto2 = value; OnPropertyChanged("Tipo_dto2"); } } }
        private byte? _tipo_dto2;
        [DataMember]
        public decimal? Valor_dto1 { get { return _valor_dto1; } set { if (_valor_dto1 != value) { _valor_dto1 = value; OnPropertyChanged("Valor_dto1"); } } }
        private decimal? _valor_dto1;
        [DataMember]
        public decimal? Valor_dto2 { get { return _valor_dto2; } set { if (_valor_dto2 != value) { _valor_dto2 = value; OnPropertyChanged("Valor_dto2"); } } }
        private decimal? _valor_dto2;
        #endregion
    }
}
