/*
 * Holds one row as a serializable, change-tracked entity: each setter does nothing when the
 * incoming value equals the stored one, and otherwise writes its private backing field and then
 * raises OnPropertyChanged with the property name. The key Id passes through CheckKeyChange first.
 * The string references Fk_maquina, Fk_operacion and Fk_externo_habitual hand their previous value
 * to ChangeTracker.RecordOriginalValue before being overwritten, and the remaining fields only
 * notify. DataContract serialization reaches the fields through the [DataMember] properties, and
 * IsReference = true keeps shared object references intact.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_MaquinasOperaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the assignment, so if it throws, the stored key stays as it
        /// was and no notification is raised.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value must be recorded first, because the next statement overwrites it. String
        /// != compares content, so assigning an equal string that is a different instance records
        /// nothing.
        /// </summary>
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public string Fk_operacion { get { return _fk_operacion; } set { if (_fk_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion); _fk_operacion = value; OnPropertyChanged("Fk_operacion"); } } }
        private string _fk_operacion;
        [DataMember]
        public int? Periodo_mant_horas_funcionamiento { get { return _periodo_mant_horas_funcionamiento; } set { if (_periodo_mant_horas_funcionamiento != value) { _periodo_mant_horas_funcionamiento = value; OnPropertyChanged("Periodo_mant_horas_funcionamiento"); } } }
        private int? _periodo_mant_horas_funcionamiento;
        [DataMember]
        public int? Periodo_mant_dias { get { return _periodo_mant_dias; } set { if (_periodo_mant_dias != value) { _periodo_mant_dias = value; OnPropertyChanged("Periodo_mant_dias"); } } }
        private int? _periodo_mant_dias;
        [DataMember]
        public int? Duracion { get { return _duracion; } set { if (_duracion != value) { _duracion = value; OnPropertyChanged("Duracion"); } } }
        private int? _duracion;
        /// <summary>
        /// Decimal equality ignores scale, so replacing 10.0 with 10.00 counts as no change and
        /// raises no event.
        /// </summary>
        [DataMember]
        public decimal? Coste { get { return _coste; } set { if (_coste != value) { _coste = value; OnPropertyChanged("Coste"); } } }
        private decimal? _coste;
        [DataMember]
        public int? Numero_personas { get { return _numero_personas; } set { if (_numero_personas != value) { _numero_personas = value; OnPropertyChanged("Numero_personas"); } } }
        private int? _numero_personas;
        [DataMember]
        public bool? Operacion_externa { get { return _operacion_externa; } set { if (_operacion_externa != value) { _operacion_externa = value; OnPropertyChanged("Operacion_externa"); } } }
        private bool? _operacion_externa;
        [DataMember]
        public string Fk_externo_habitual { get { return _fk_externo_habitual; } set { if (_fk_externo_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_externo_habitual", _fk_externo_habitual); _fk_externo_habitual = value; OnPropertyChanged("Fk_externo_habitual"); } } }
        private string _fk_externo_habitual;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        #endregion
    }
}
