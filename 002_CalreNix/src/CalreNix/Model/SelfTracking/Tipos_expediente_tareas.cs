/*
 * Serializable entity whose two properties Fk_tipo_expediente and Fk_expediente_tarea both go
 * through CheckKeyChange, plus an optional short Orden.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Tipos_expediente_tareas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Both this and Fk_expediente_tarea call CheckKeyChange rather than recording an original
        /// value, so the pair is handled as the key.
        /// </summary>
        [DataMember]
        public short Fk_tipo_expediente { get { return _fk_tipo_expediente; } set { if (_fk_tipo_expediente != value) { CheckKeyChange("Fk_tipo_expediente"); _fk_tipo_expediente = value; OnPropertyChanged("Fk_tipo_expediente"); } } }
        private short _fk_tipo_expediente;
        [DataMember]
        public long Fk_expediente_tarea { get { return _fk_expediente_tarea; } set { if (_fk_expediente_tarea != value) { CheckKeyChange("Fk_expediente_tarea"); _fk_expediente_tarea = value; OnPropertyChanged("Fk_expediente_tarea"); } } }
        private long _fk_expediente_tarea;
        /// <summary>
        /// Orden is nullable, so null and 0 are distinct values here.
        /// </summary>
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        #endregion
    }
}
