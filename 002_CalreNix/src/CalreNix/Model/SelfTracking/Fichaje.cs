/*
 * Holds one Fichaje record made of many nullable date, flag, coordinate and code fields, linked to
 * a Centro. Scalar setters store a value and notify only on a real change. Four string keys and
 * Fk_centro hand their old value to ChangeTracker before being overwritten, but Centro is the only
 * navigation property. Assigning Centro runs FixupCentro, and the navigation notice follows it.
 * FixupCentro moves this record between Centro.Fichajes collections, copies Centro.Codigo into
 * Fk_centro or nulls it, and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Fichaje : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange sees the old key because it runs before _id is overwritten. An equal Guid
        /// skips both the check and the notice.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_operario, Fk_concepto, Fk_persona and Fk_perfil_calculo record original values as
        /// keys do, but no navigation property in this class writes them. They change only through
        /// direct assignment.
        /// </summary>
        [DataMember]
        public string Fk_operario { get { return _fk_operario; } set { if (_fk_operario != value) { ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario); _fk_operario = value; OnPropertyChanged("Fk_operario"); } } }
        private string _fk_operario;
        /// <summary>
        /// DateTime? values compare by ticks only and ignore Kind. A Utc value and a Local value
        /// with the same ticks count as equal, so the second assignment keeps the first value's
        /// Kind and raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_entrada { get { return _fecha_entrada; } set { if (_fecha_entrada != value) { _fecha_entrada = value; OnPropertyChanged("Fecha_entrada"); } } }
        private DateTime? _fecha_entrada;
        [DataMember]
        public DateTime? Fecha_salida { get { return _fecha_salida; } set { if (_fecha_salida != value) { _fecha_salida = value; OnPropertyChanged("Fecha_salida"); } } }
        private DateTime? _fecha_salida;
        [DataMember]
        public bool? Salida_obligada { get { return _salida_obligada; } set { if (_salida_obligada != value) { _salida_obligada = value; OnPropertyChanged("Salida_obligada"); } } }
        private bool? _salida_obligada;
        /// <summary>
        /// FixupCentro also writes this key, copying Centro.Codigo or setting null. Assigning
        /// Fk_centro directly does not change the Centro reference.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Incidencia is a plain bool, so it defaults to false and cannot be null. Tipo_incidencia
        /// and Incidencia_historica are nullable.
        /// </summary>
        [DataMember]
        public bool Incidencia { get { return _incidencia; } set { if (_incidencia != value) { _incidencia = value; OnPropertyChanged("Incidencia"); } } }
        private bool _incidencia;
        [DataMember]
        public byte? Tipo_incidencia { get { return _tipo_incidencia; } set { if (_tipo_incidencia != value) { _tipo_incidencia = value; OnPropertyChanged("Tipo_incidencia"); } } }
        private byte? _tipo_incidencia;
        [DataMember]
        public bool? Origen_huella { get { return _origen_huella; } set { if (_origen_huella != value) { _origen_huella = value; OnPropertyChanged("Origen_huella"); } } }
        private bool? _origen_huella;
        [DataMember]
        public string Fk_concepto { get { return _fk_concepto; } set { if (_fk_concepto != value) { ChangeTracker.RecordOriginalValue("Fk_concepto", _fk_concepto); _fk_concepto = value; OnPropertyChanged("Fk_concepto"); } } }
        private string _fk_concepto;
        [DataMember]
        public DateTime? Fecha_entrada_ofi { get { return _fecha_entrada_ofi; } set { if (_fecha_entrada_ofi != value) { _fecha_entrada_ofi = value; OnPropertyChanged("Fecha_entrada_ofi"); } } }
        private DateTime? _fecha_entrada_ofi;
        [DataMember]
        public DateTime? Fecha_salida_ofi { get { return _fecha_salida_ofi; } set { if (_fecha_salida_ofi != value) { _fecha_salida_ofi = value; OnPropertyChanged("Fecha_salida_ofi"); } } }
        private DateTime? _fecha_salida_ofi;
        [DataMember]
        public bool? Incidencia_historica { get { return _incidencia_historica; } set { if (_incidencia_historica != value) { _incidencia_historica = value; OnPropertyChanged("Incidencia_historica"); } } }
        private bool? _incidencia_historica;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public bool? Supervisado { get { return _supervisado; } set { if (_supervisado != value) { _supervisado = value; OnPropertyChanged("Supervisado"); } } }
        private bool? _supervisado;
        [DataMember]
        public byte? Origen { get { return _origen; } set { if (_origen != value) { _origen = value; OnPropertyChanged("Origen"); } } }
        private byte? _origen;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// The fields with and without the _s suffix, and the _e and _s pairs further down, are
        /// independent properties. No setter keeps any pair in step.
        /// </summary>
        [DataMember]
        public int? Metodo_fichaje { get { return _metodo_fichaje; } set { if (_metodo_fichaje != value) { _metodo_fichaje = value; OnPropertyChanged("Metodo_fichaje"); } } }
        private int? _metodo_fichaje;
        [DataMember]
        public byte? Origen_s { get { return _origen_s; } set { if (_origen_s != value) { _origen_s = value; OnPropertyChanged("Origen_s"); } } }
        private byte? _origen_s;
        [DataMember]
        public int? Metodo_fichaje_s { get { return _metodo_fichaje_s; } set { if (_metodo_fichaje_s != value) { _metodo_fichaje_s = value; OnPropertyChanged("Metodo_fichaje_s"); } } }
        private int? _metodo_fichaje_s;
        [DataMember]
        public string Maquina_e { get { return _maquina_e; } set { if (_maquina_e != value) { _maquina_e = value; OnPropertyChanged("Maquina_e"); } } }
        private string _maquina_e;
        [DataMember]
        public string Maquina_s { get { return _maquina_s; } set { if (_maquina_s != value) { _maquina_s = value; OnPropertyChanged("Maquina_s"); } } }
        private string _maquina_s;
        [DataMember]
        public string Fk_perfil_calculo { get { return _fk_perfil_calculo; } set { if (_fk_perfil_calculo != value) { ChangeTracker.RecordOriginalValue("Fk_perfil_calculo", _fk_perfil_calculo); _fk_perfil_calculo = value; OnPropertyChanged("Fk_perfil_calculo"); } } }
        private string _fk_perfil_calculo;
        [DataMember]
        public bool? Cerrado { get { return _cerrado; } set { if (_cerrado != value) { _cerrado = value; OnPropertyChanged("Cerrado"); } } }
        private bool? _cerrado;
        [DataMember]
        public byte? Gps_estado_e { get { return _gps_estado_e; } set { if (_gps_estado_e != value) { _gps_estado_e = value; OnPropertyChanged("Gps_estado_e"); } } }
        private byte? _gps_estado_e;
        /// <summary>
        /// The coordinates are decimal?, so equality is by numeric value. Assigning 40.10 over 40.1
        /// is treated as unchanged, and the stored scale stays 40.1.
        /// </summary>
        [DataMember]
        public decimal? Latitud_e { get { return _latitud_e; } set { if (_latitud_e != value) { _latitud_e = value; OnPropertyChanged("Latitud_e"); } } }
        private decimal? _latitud_e;
        [DataMember]
        public decimal? Longitud_e { get { return _longitud_e; } set { if (_longitud_e != value) { _longitud_e = value; OnPropertyChanged("Longitud_e"); } } }
        private decimal? _longitud_e;
        [DataMember]
        public int? Precision_e { get { return _precision_e; } set { if (_precision_e != value) { _precision_e = value; OnPropertyChanged("Precision_e"); } } }
        private int? _precision_e;
        [DataMember]
        public byte? Gps_estado_s { get { return _gps_estado_s; } set { if (_gps_estado_s != value) { _gps_estado_s = value; OnPropertyChanged("Gps_estado_s"); } } }
        private byte? _gps_estado_s;
        [DataMember]
        public decimal? Latitud_s { get { return _latitud_s; } set { if (_latitud_s != value) { _latitud_s = value; OnPropertyChanged("Latitud_s"); } } }
        private decimal? _latitud_s;
        [DataMember]
        public decimal? Longitud_s { get { return _longitud_s; } set { if (_longitud_s != value) { _longitud_s = value; OnPropertyChanged("Longitud_s"); } } }
        private decimal? _longitud_s;
        [DataMember]
        public int? Precision_s { get { return _precision_s; } set { if (_precision_s != value) { _precision_s = value; OnPropertyChanged("Precision_s"); } } }
        private int? _precision_s;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Reference to the linked Centro. It is a DataContract member but is excluded from
        /// XmlSerializer output. The field is stored before FixupCentro runs because the fixup
        /// reads this property to find the new Centro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The comparison is by reference, so reassigning the same Centro triggers no fixup
                // and no notice.
                if (!ReferenceEquals(_centro, value))
                {
                    // The previous Centro is kept so that the fixup can take this record out of
                    // its Fichajes collection.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Centro to null through the setter detaches this record and sets Fk_centro to
        /// null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // During deserialization no collection, key or change record is touched.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means Remove is attempted only when the old Centro still lists
            // this record.
            if (previousValue != null && previousValue.Fichajes.Contains(this))
            {
                previousValue.Fichajes.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Fichajes.Add(this);
                // This copies the new Centro's Codigo after adding the record to Centro.Fichajes.
                // For example, a Centro with Codigo 7 makes Fk_centro 7, and that setter records
                // the old value.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // The reference change is recorded after the collections and the key are updated, and
            // whether the new value is a Centro or null.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
