/*
 * Serializable entity with a Guid key, a short Fk_Do, series and description text, a date and
 * three nullable numbers plus aux_codigo. Id runs CheckKeyChange and Fk_Do records its old value
 * before changing; every other setter only stores and notifies when the value differs.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Denom_origen_sellos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_Do is a short, the same type as Denom_origen.Codigo; its old value goes to
        /// ChangeTracker.RecordOriginalValue before the new one is stored.
        /// </summary>
        [DataMember]
        public short Fk_Do { get { return _fk_Do; } set { if (_fk_Do != value) { ChangeTracker.RecordOriginalValue("Fk_Do", _fk_Do); _fk_Do = value; OnPropertyChanged("Fk_Do"); } } }
        private short _fk_Do;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Numero_desde, Numero_hasta and Ultimo_numero are independent int? values: these setters
        /// do not order them or require Ultimo_numero to fall between the other two, and all three
        /// accept null.
        /// </summary>
        [DataMember]
        public int? Numero_desde { get { return _numero_desde; } set { if (_numero_desde != value) { _numero_desde = value; OnPropertyChanged("Numero_desde"); } } }
        private int? _numero_desde;
        [DataMember]
        public int? Numero_hasta { get { return _numero_hasta; } set { if (_numero_hasta != value) { _numero_hasta = value; OnPropertyChanged("Numero_hasta"); } } }
        private int? _numero_hasta;
        [DataMember]
        public int? Ultimo_numero { get { return _ultimo_numero; } set { if (_ultimo_numero != value) { _ultimo_numero = value; OnPropertyChanged("Ultimo_numero"); } } }
        private int? _ultimo_numero;
        [DataMember]
        public int? aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("aux_codigo"); } } }
        private int? _aux_codigo;
        #endregion
    }
}
