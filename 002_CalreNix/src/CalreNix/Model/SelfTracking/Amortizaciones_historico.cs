/*
 * Holds one Amortizaciones_historico record as a self-tracking entity with no navigation
 * properties. Every setter skips an unchanged value, Id passes through CheckKeyChange, and
 * Fk_tipo_mov records its original value before it changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Amortizaciones_historico : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// A new instance starts with an all-zero Guid until Id is assigned.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The only property here that feeds RecordOriginalValue, and it passes the old string
        /// before overwriting it.
        /// </summary>
        [DataMember]
        public string Fk_tipo_mov { get { return _fk_tipo_mov; } set { if (_fk_tipo_mov != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_mov", _fk_tipo_mov); _fk_tipo_mov = value; OnPropertyChanged("Fk_tipo_mov"); } } }
        private string _fk_tipo_mov;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// The setters do not check that Fecha_alta_inicio comes before Fecha_alta_fin, and both
        /// accept null.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta_inicio { get { return _fecha_alta_inicio; } set { if (_fecha_alta_inicio != value) { _fecha_alta_inicio = value; OnPropertyChanged("Fecha_alta_inicio"); } } }
        private DateTime? _fecha_alta_inicio;
        [DataMember]
        public DateTime? Fecha_alta_fin { get { return _fecha_alta_fin; } set { if (_fecha_alta_fin != value) { _fecha_alta_fin = value; OnPropertyChanged("Fecha_alta_fin"); } } }
        private DateTime? _fecha_alta_fin;
        [DataMember]
        public DateTime? Fecha_amortizacion { get { return _fecha_amortizacion; } set { if (_fecha_amortizacion != value) { _fecha_amortizacion = value; OnPropertyChanged("Fecha_amortizacion"); } } }
        private DateTime? _fecha_amortizacion;
        [DataMember]
        public string Activos_filtrados { get { return _activos_filtrados; } set { if (_activos_filtrados != value) { _activos_filtrados = value; OnPropertyChanged("Activos_filtrados"); } } }
        private string _activos_filtrados;
        #endregion
    }
}
