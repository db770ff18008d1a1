using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Lotes_añadas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid Fk_id_lote { get { return _fk_id_lote; } set { if (_fk_id_lote != value) { ChangeTracker.RecordOriginalValue("Fk_id_lote", _fk_id_lote); _fk_id_lote = value; OnPropertyChanged("Fk_id_lote"); } } }
        private Guid _fk_id_lote;
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public decimal? Proporcion { get { return _proporcion; } set { if (_proporcion != value) { _proporcion = value; OnPropertyChanged("Proporcion"); } } }
        private decimal? _proporcion;
        #endregion
    }
}
