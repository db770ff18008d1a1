/*
 * Row tying a Guid Fk_expediente to an int Fk_marca, with optional Volumen and Estado values and
 * no navigation properties.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Expediente_marca : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// This is the one property passed to CheckKeyChange, so it acts as this entity's key even
        /// though it is named as a foreign key.
        /// </summary>
        [DataMember]
        public Guid Fk_expediente { get { return _fk_expediente; } set { if (_fk_expediente != value) { CheckKeyChange("Fk_expediente"); _fk_expediente = value; OnPropertyChanged("Fk_expediente"); } } }
        private Guid _fk_expediente;
        /// <summary>
        /// Fk_marca passes its old value to ChangeTracker.RecordOriginalValue before changing, and
        /// nothing in this class sets it from a navigation object.
        /// </summary>
        [DataMember]
        public int Fk_marca { get { return _fk_marca; } set { if (_fk_marca != value) { ChangeTracker.RecordOriginalValue("Fk_marca", _fk_marca); _fk_marca = value; OnPropertyChanged("Fk_marca"); } } }
        private int _fk_marca;
        [DataMember]
        public decimal? Volumen { get { return _volumen; } set { if (_volumen != value) { _volumen = value; OnPropertyChanged("Volumen"); } } }
        private decimal? _volumen;
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        #endregion
    }
}
