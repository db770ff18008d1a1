/*
 * Holds one record with a nullable Guid Fk_lote, a string Fk_manipulacion and document fields as
 * plain serializable values. It has no navigation property, so changing Fk_lote touches no Lote
 * object. Each setter returns early on an equal value; otherwise it stores the value and calls
 * OnPropertyChanged. Id first goes through CheckKeyChange, and the two Fk_ setters first pass the
 * old value to ChangeTracker.RecordOriginalValue.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Lotes_manipulaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_lote { get { return _fk_lote; } set { if (_fk_lote != value) { ChangeTracker.RecordOriginalValue("Fk_lote", _fk_lote); _fk_lote = value; OnPropertyChanged("Fk_lote"); } } }
        private Guid? _fk_lote;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Fk_manipulacion { get { return _fk_manipulacion; } set { if (_fk_manipulacion != value) { ChangeTracker.RecordOriginalValue("Fk_manipulacion", _fk_manipulacion); _fk_manipulacion = value; OnPropertyChanged("Fk_manipulacion"); } } }
        private string _fk_manipulacion;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        #endregion
    }
}
