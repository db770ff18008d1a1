/*
 * Holds one row identified by Fk_perfil_jornada together with Tramo, the two setters that call
 * CheckKeyChange before writing. The other fields are times, break minutes and effective amounts,
 * a parallel "_ofi" group, and entry and exit margins. Every setter stores a value only when it
 * differs from the current one, then raises OnPropertyChanged with the property's name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Perfiles_jornadas_tramos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// No navigation property in this class is tied to Fk_perfil_jornada. Its setter calls
        /// CheckKeyChange before writing rather than ChangeTracker.RecordOriginalValue, which the
        /// Fk_ fields in Persona use.
        /// </summary>
        [DataMember]
        public string Fk_perfil_jornada { get { return _fk_perfil_jornada; } set { if (_fk_perfil_jornada != value) { CheckKeyChange("Fk_perfil_jornada"); _fk_perfil_jornada = value; OnPropertyChanged("Fk_perfil_jornada"); } } }
        private string _fk_perfil_jornada;
        /// <summary>
        /// Tramo is a non-nullable byte, so it starts at 0 on a new object and ranges from 0 to
        /// 255. Changing it from 0 to 1 calls CheckKeyChange; assigning 0 again returns at once.
        /// </summary>
        [DataMember]
        public byte Tramo { get { return _tramo; } set { if (_tramo != value) { CheckKeyChange("Tramo"); _tramo = value; OnPropertyChanged("Tramo"); } } }
        private byte _tramo;
        /// <summary>
        /// Nullable TimeSpan comparison is lifted: null to TimeSpan.Zero is a change, and null to
        /// null is not. No setter checks that Hora_salida comes after Hora_entrada or that a time
        /// stays below one day.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_entrada { get { return _hora_entrada; } set { if (_hora_entrada != value) { _hora_entrada = value; OnPropertyChanged("Hora_entrada"); } } }
        private TimeSpan? _hora_entrada;
        [DataMember]
        public TimeSpan? Hora_salida { get { return _hora_salida; } set { if (_hora_salida != value) { _hora_salida = value; OnPropertyChanged("Hora_salida"); } } }
        private TimeSpan? _hora_salida;
        [DataMember]
        public int? Minutos_descanso { get { return _minutos_descanso; } set { if (_minutos_descanso != value) { _minutos_descanso = value; OnPropertyChanged("Minutos_descanso"); } } }
        private int? _minutos_descanso;
        [DataMember]
        public bool? Descanso_retribuido { get { return _descanso_retribuido; } set { if (_descanso_retribuido != value) { _descanso_retribuido = value; OnPropertyChanged("Descanso_retribuido"); } } }
        private bool? _descanso_retribuido;
        /// <summary>
        /// Horas_efectivas is stored as given, not computed from entry, exit and break. Decimal
        /// equality is by value, so 8.00 replacing 8.0 raises no notification and the old scale
        /// stays stored.
        /// </summary>
        [DataMember]
        public decimal? Horas_efectivas { get { return _horas_efectivas; } set { if (_horas_efectivas != value) { _horas_efectivas = value; OnPropertyChanged("Horas_efectivas"); } } }
        private decimal? _horas_efectivas;
        [DataMember]
        public TimeSpan? Hora_entrada_ofi { get { return _hora_entrada_ofi; } set { if (_hora_entrada_ofi != value) { _hora_entrada_ofi = value; OnPropertyChanged("Hora_entrada_ofi"); } } }
        private TimeSpan? _hora_entrada_ofi;
        [DataMember]
        public TimeSpan? Hora_salida_ofi { get { return _hora_salida_ofi; } set { if (_hora_salida_ofi != value) { _hora_salida_ofi = value; OnPropertyChanged("Hora_salida_ofi"); } } }
        private TimeSpan? _hora_salida_ofi;
        [DataMember]
        public int? Minutos_descanso_ofi { get { return _minutos_descanso_ofi; } set { if (_minutos_descanso_ofi != value) { _minutos_descanso_ofi = value; OnPropertyChanged("Minutos_descanso_ofi"); } } }
        private int? _minutos_descanso_ofi;
        [DataMember]
        public bool? Descanso_retribuido_ofi { get { return _descanso_retribuido_ofi; } set { if (_descanso_retribuido_ofi != value) { _descanso_retribuido_ofi = value; OnPropertyChanged("Descanso_retribuido_ofi"); } } }
        private bool? _descanso_retribuido_ofi;
        [DataMember]
        public decimal? Horas_efectivas_ofi { get { return _horas_efectivas_ofi; } set { if (_horas_efectivas_ofi != value) { _horas_efectivas_ofi = value; OnPropertyChanged("Horas_efectivas_ofi"); } } }
        private decimal? _horas_efectivas_ofi;
        /// <summary>
        /// The margin times are independent values; nothing here derives them from Hora_entrada or
        /// Hora_salida.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_entrada_margen { get { return _hora_entrada_margen; } set { if (_hora_entrada_margen != value) { _hora_entrada_margen = value; OnPropertyChanged("Hora_entrada_margen"); } } }
        private TimeSpan? _hora_entrada_margen;
        [DataMember]
        public TimeSpan? Hora_salida_margen { get { return _hora_salida_margen; } set { if (_hora_salida_margen != value) { _hora_salida_margen = value; OnPropertyChanged("Hora_salida_margen"); } } }
        private TimeSpan? _hora_salida_margen;
        [DataMember]
        public decimal? Dias_efectivos { get { return _dias_efectivos; } set { if (_dias_efectivos != value) { _dias_efectivos = value; OnPropertyChanged("Dias_efectivos"); } } }
        private decimal? _dias_efectivos;
        #endregion
    }
}
