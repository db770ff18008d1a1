/*
 * Holds one record as a serializable self-tracking entity: each setter compares the new value with
 * its backing field and, only on a real change, stores it and calls OnPropertyChanged with the
 * property's name. The Fk_ properties first pass their old value to
 * ChangeTracker.RecordOriginalValue. Fecha_hora first calls CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Op_lotes_cargados : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid Fk_op { get { return _fk_op; } set { if (_fk_op != value) { ChangeTracker.RecordOriginalValue("Fk_op", _fk_op); _fk_op = value; OnPropertyChanged("Fk_op"); } } }
        private Guid _fk_op;
        [DataMember]
        public string Fk_articulo_componente { get { return _fk_articulo_componente; } set { if (_fk_articulo_componente != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente); _fk_articulo_componente = value; OnPropertyChanged("Fk_articulo_componente"); } } }
        private string _fk_articulo_componente;
        [DataMember]
        public string SSCC { get { return _sSCC; } set { if (_sSCC != value) { _sSCC = value; OnPropertyChanged("SSCC"); } } }
        private string _sSCC;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public DateTime Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { CheckKeyChange("Fecha_hora"); _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime _fecha_hora;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        #endregion
    }
}
