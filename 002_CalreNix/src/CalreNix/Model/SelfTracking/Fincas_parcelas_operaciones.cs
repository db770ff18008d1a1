/*
 * Holds one operation entry for a parcel as a flat serializable entity that tracks its own edits.
 * The entry carries farm and parcel ids, a Guid, dates, several Fk_ reference columns, a quantity,
 * a minute count and notes. It has no navigation properties, fixups or KnownType list. Setters
 * skip equal values and raise OnPropertyChanged. Id_finca first passes through CheckKeyChange, and
 * each Fk_ column first records its old value with the change tracker.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Fincas_parcelas_operaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Id_finca calls CheckKeyChange; Id_parcela and Id_operacion change without that
        /// check.
        /// </summary>
        [DataMember]
        public int Id_finca { get { return _id_finca; } set { if (_id_finca != value) { CheckKeyChange("Id_finca"); _id_finca = value; OnPropertyChanged("Id_finca"); } } }
        private int _id_finca;
        [DataMember]
        public int Id_parcela { get { return _id_parcela; } set { if (_id_parcela != value) { _id_parcela = value; OnPropertyChanged("Id_parcela"); } } }
        private int _id_parcela;
        [DataMember]
        public Guid Id_operacion { get { return _id_operacion; } set { if (_id_operacion != value) { _id_operacion = value; OnPropertyChanged("Id_operacion"); } } }
        private Guid _id_operacion;
        /// <summary>
        /// Fecha and Fecha_creacion are non-nullable, so a new instance holds default(DateTime)
        /// until they are set.
        /// </summary>
        [DataMember]
        public DateTime Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime _fecha;
        /// <summary>
        /// Fk_tarea, Fk_operario, Fk_maquina, Fk_articulo and Fk_usuario_creacion each pass their
        /// old value to ChangeTracker.RecordOriginalValue before it is overwritten. For Fk_tarea
        /// that old value may be null.
        /// </summary>
        [DataMember]
        public long? Fk_tarea { get { return _fk_tarea; } set { if (_fk_tarea != value) { ChangeTracker.RecordOriginalValue("Fk_tarea", _fk_tarea); _fk_tarea = value; OnPropertyChanged("Fk_tarea"); } } }
        private long? _fk_tarea;
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Decimal equality ignores scale, so assigning 2.50 over a stored 2.5 raises no change.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public int? TiempoMinutos { get { return _tiempoMinutos; } set { if (_tiempoMinutos != value) { _tiempoMinutos = value; OnPropertyChanged("TiempoMinutos"); } } }
        private int? _tiempoMinutos;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Fk_usuario_creacion { get { return _fk_usuario_creacion; } set { if (_fk_usuario_creacion != value) { ChangeTracker.RecordOriginalValue("Fk_usuario_creacion", _fk_usuario_creacion); _fk_usuario_creacion = value; OnPropertyChanged("Fk_usuario_creacion"); } } }
        private string _fk_usuario_creacion;
        [DataMember]
        public DateTime Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime _fecha_creacion;
        #endregion
    }
}
