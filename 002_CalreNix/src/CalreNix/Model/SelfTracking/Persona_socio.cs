/*
 * Holds a serializable record with a Guid Id that is checked with CheckKeyChange. The Fk_persona,
 * Fk_persona_relacionada and Fk_seccion setters hand their previous value to
 * ChangeTracker.RecordOriginalValue, and the other fields only raise OnPropertyChanged. Every
 * setter returns with no side effects when the new value equals the stored one. Otherwise it
 * assigns the field before raising the notification, so listeners read the new value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Persona_socio : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the assignment, so an exception thrown from it leaves _id
        /// unchanged.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// RecordOriginalValue is called before the field is overwritten, so it receives the old
        /// value: changing "A" to "B" passes "A".
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_persona_relacionada { get { return _fk_persona_relacionada; } set { if (_fk_persona_relacionada != value) { ChangeTracker.RecordOriginalValue("Fk_persona_relacionada", _fk_persona_relacionada); _fk_persona_relacionada = value; OnPropertyChanged("Fk_persona_relacionada"); } } }
        private string _fk_persona_relacionada;
        [DataMember]
        public string Num_socio { get { return _num_socio; } set { if (_num_socio != value) { _num_socio = value; OnPropertyChanged("Num_socio"); } } }
        private string _num_socio;
        /// <summary>
        /// Lifted comparison on int? treats null and null as equal, so clearing an already null
        /// value records nothing, while changing null to 5 records null as the original.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public byte? Tipo_socio { get { return _tipo_socio; } set { if (_tipo_socio != value) { _tipo_socio = value; OnPropertyChanged("Tipo_socio"); } } }
        private byte? _tipo_socio;
        /// <summary>
        /// Decimal equality is numeric, so assigning 10.00 over a stored 10.0 counts as no change
        /// and keeps the old scale.
        /// </summary>
        [DataMember]
        public decimal? Importe_aportacion { get { return _importe_aportacion; } set { if (_importe_aportacion != value) { _importe_aportacion = value; OnPropertyChanged("Importe_aportacion"); } } }
        private decimal? _importe_aportacion;
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public byte? Motivo_baja { get { return _motivo_baja; } set { if (_motivo_baja != value) { _motivo_baja = value; OnPropertyChanged("Motivo_baja"); } } }
        private byte? _motivo_baja;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        #endregion
    }
}
