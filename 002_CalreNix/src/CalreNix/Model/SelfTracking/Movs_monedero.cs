/*
 * Defines a flat, serializable Movs_monedero record with scalar properties only, whose setters
 * report each real change through OnPropertyChanged. Id goes through CheckKeyChange before it is
 * stored. The two foreign keys, Fk_persona and Fk_asiento_contabilizacion, pass their previous
 * value to ChangeTracker.RecordOriginalValue before being replaced, and every other property only
 * raises the notification. IsReference on the data contract makes the serializer keep object
 * identity, so one instance referenced twice in a graph deserializes as one object.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Movs_monedero : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public short? Terminal { get { return _terminal; } set { if (_terminal != value) { _terminal = value; OnPropertyChanged("Terminal"); } } }
        private short? _terminal;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Reassigning the same instant
        /// with a different Kind therefore raises no notification and keeps the old Kind.
        /// </summary>
        [DataMember]
        public DateTime Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime _fecha;
        /// <summary>
        /// String != compares contents, so a new string holding the same text counts as unchanged
        /// and nothing is recorded. A move from null to any text does count, and records null as
        /// the original.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Concepto { get { return _concepto; } set { if (_concepto != value) { _concepto = value; OnPropertyChanged("Concepto"); } } }
        private string _concepto;
        [DataMember]
        public string E_S { get { return _e_S; } set { if (_e_S != value) { _e_S = value; OnPropertyChanged("E_S"); } } }
        private string _e_S;
        /// <summary>
        /// A new instance starts at 0. Decimal equality ignores scale, so replacing 10.50 with 10.5
        /// is not a change and the stored value keeps its two decimals.
        /// </summary>
        [DataMember]
        public decimal Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal _importe;
        [DataMember]
        public string SerieTipoDoc_origen { get { return _serieTipoDoc_origen; } set { if (_serieTipoDoc_origen != value) { _serieTipoDoc_origen = value; OnPropertyChanged("SerieTipoDoc_origen"); } } }
        private string _serieTipoDoc_origen;
        [DataMember]
        public string SerieTipoMov_origen { get { return _serieTipoMov_origen; } set { if (_serieTipoMov_origen != value) { _serieTipoMov_origen = value; OnPropertyChanged("SerieTipoMov_origen"); } } }
        private string _serieTipoMov_origen;
        [DataMember]
        public long? NumeroMov_origen { get { return _numeroMov_origen; } set { if (_numeroMov_origen != value) { _numeroMov_origen = value; OnPropertyChanged("NumeroMov_origen"); } } }
        private long? _numeroMov_origen;
        [DataMember]
        public string Usuario_alta { get { return _usuario_alta; } set { if (_usuario_alta != value) { _usuario_alta = value; OnPropertyChanged("Usuario_alta"); } } }
        private string _usuario_alta;
        /// <summary>
        /// Being non-nullable, Fecha_alta holds DateTime.MinValue on a new instance until something
        /// assigns it; there is no unset state as with Fecha_valor.
        /// </summary>
        [DataMember]
        public DateTime Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime _fecha_alta;
        /// <summary>
        /// A move from null to a Guid, or back to null, is a change and records the previous value,
        /// null included.
        /// </summary>
        [DataMember]
        public Guid? Fk_asiento_contabilizacion { get { return _fk_asiento_contabilizacion; } set { if (_fk_asiento_contabilizacion != value) { ChangeTracker.RecordOriginalValue("Fk_asiento_contabilizacion", _fk_asiento_contabilizacion); _fk_asiento_contabilizacion = value; OnPropertyChanged("Fk_asiento_contabilizacion"); } } }
        private Guid? _fk_asiento_contabilizacion;
        [DataMember]
        public DateTime? Fecha_hora_contabilizacion { get { return _fecha_hora_contabilizacion; } set { if (_fecha_hora_contabilizacion != value) { _fecha_hora_contabilizacion = value; OnPropertyChanged("Fecha_hora_contabilizacion"); } } }
        private DateTime? _fecha_hora_contabilizacion;
        [DataMember]
        public string Usuario_contabilizacion { get { return _usuario_contabilizacion; } set { if (_usuario_contabilizacion != value) { _usuario_contabilizacion = value; OnPropertyChanged("Usuario_contabilizacion"); } } }
        private string _usuario_contabilizacion;
        [DataMember]
        public DateTime? Fecha_valor { get { return _fecha_valor; } set { if (_fecha_valor != value) { _fecha_valor = value; OnPropertyChanged("Fecha_valor"); } } }
        private DateTime? _fecha_valor;
        #endregion
    }
}
