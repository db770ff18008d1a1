/*
 * Holds one serializable record with a Guid Id, Fk_serie with Desc_serie, Fk_centro_origen and
 * Fk_centro_destino with their Desc_ texts, dates, weights, Fk_transportista details and user and
 * time fields. Each setter returns without effect when the new value equals the stored one;
 * otherwise it writes the field and then calls OnPropertyChanged with the property name. Id alone
 * calls CheckKeyChange before the write. Fk_serie, Fk_centro_origen, Fk_centro_destino and
 * Fk_transportista are the four that hand their old value to ChangeTracker.RecordOriginalValue
 * first. Each Desc_ or Nombre_ text is stored on its own and is not refreshed when the matching
 * Fk_ value changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Traspasos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Guid equality compares all 16 bytes; CheckKeyChange runs before the write, and if it
        /// throws Id keeps its old value.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The previous value, null on a fresh instance, is recorded before the write; doing it
        /// after would record the new value.
        /// </summary>
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        [DataMember]
        public string Desc_serie { get { return _desc_serie; } set { if (_desc_serie != value) { _desc_serie = value; OnPropertyChanged("Desc_serie"); } } }
        private string _desc_serie;
        /// <summary>
        /// Numero is a plain long that goes through no CheckKeyChange call, so changing it only
        /// assigns and notifies.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Fecha_salida and Fecha_llegada are independent, so a Fecha_llegada earlier than
        /// Fecha_salida is accepted. Equal ticks with different Kind count as no change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_salida { get { return _fecha_salida; } set { if (_fecha_salida != value) { _fecha_salida = value; OnPropertyChanged("Fecha_salida"); } } }
        private DateTime? _fecha_salida;
        [DataMember]
        public DateTime? Fecha_llegada { get { return _fecha_llegada; } set { if (_fecha_llegada != value) { _fecha_llegada = value; OnPropertyChanged("Fecha_llegada"); } } }
        private DateTime? _fecha_llegada;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// int, not nullable: the first real change on a fresh instance records 0 as the original.
        /// Nothing stops Fk_centro_origen and Fk_centro_destino from holding the same value.
        /// </summary>
        [DataMember]
        public int Fk_centro_origen { get { return _fk_centro_origen; } set { if (_fk_centro_origen != value) { ChangeTracker.RecordOriginalValue("Fk_centro_origen", _fk_centro_origen); _fk_centro_origen = value; OnPropertyChanged("Fk_centro_origen"); } } }
        private int _fk_centro_origen;
        [DataMember]
        public string Desc_centro_origen { get { return _desc_centro_origen; } set { if (_desc_centro_origen != value) { _desc_centro_origen = value; OnPropertyChanged("Desc_centro_origen"); } } }
        private string _desc_centro_origen;
        [DataMember]
        public int Fk_centro_destino { get { return _fk_centro_destino; } set { if (_fk_centro_destino != value) { ChangeTracker.RecordOriginalValue("Fk_centro_destino", _fk_centro_destino); _fk_centro_destino = value; OnPropertyChanged("Fk_centro_destino"); } } }
        private int _fk_centro_destino;
        [DataMember]
        public string Desc_centro_destino { get { return _desc_centro_destino; } set { if (_desc_centro_destino != value) { _desc_centro_destino = value; OnPropertyChanged("Desc_centro_destino"); } } }
        private string _desc_centro_destino;
        /// <summary>
        /// byte, 0–255, starting at 0; no transition between values is checked.
        /// </summary>
        [DataMember]
        public byte Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte _estado;
        /// <summary>
        /// Peso_bruto and Peso_neto are stored as given; neither is derived from the other. decimal
        /// equality ignores scale, so 10.0 over 10 is no change.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        /// <summary>
        /// The Usuario_ and Hora_ fields are never filled in by these setters; they change only
        /// when assigned.
        /// </summary>
        [DataMember]
        public string Usuario_envio { get { return _usuario_envio; } set { if (_usuario_envio != value) { _usuario_envio = value; OnPropertyChanged("Usuario_envio"); } } }
        private string _usuario_envio;
        /// <summary>
        /// Time is kept as text, so "9:05" and "09:05" differ under the ordinal comparison and
        /// switching between them notifies.
        /// </summary>
        [DataMember]
        public string Hora_envio { get { return _hora_envio; } set { if (_hora_envio != value) { _hora_envio = value; OnPropertyChanged("Hora_envio"); } } }
        private string _hora_envio;
        [DataMember]
        public string Usuario_recepcion { get { return _usuario_recepcion; } set { if (_usuario_recepcion != value) { _usuario_recepcion = value; OnPropertyChanged("Usuario_recepcion"); } } }
        private string _usuario_recepcion;
        [DataMember]
        public string Hora_recepcion { get { return _hora_recepcion; } set { if (_hora_recepcion != value) { _hora_recepcion = value; OnPropertyChanged("Hora_recepcion"); } } }
        private string _hora_recepcion;
        [DataMember]
        public string Numero_EMCS { get { return _numero_EMCS; } set { if (_numero_EMCS != value) { _numero_EMCS = value; OnPropertyChanged("Numero_EMCS"); } } }
        private string _numero_EMCS;
        /// <summary>
        /// Null over a date counts as a change; null over null does not.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_presentacion_EMCS { get { return _fecha_presentacion_EMCS; } set { if (_fecha_presentacion_EMCS != value) { _fecha_presentacion_EMCS = value; OnPropertyChanged("Fecha_presentacion_EMCS"); } } }
        private DateTime? _fecha_presentacion_EMCS;
        /// <summary>
        /// Same record-then-write order; Matricula1, Matricula2 and Nombre_transportista are not
        /// cleared or refreshed when it changes.
        /// </summary>
        [DataMember]
        public string Fk_transportista { get { return _fk_transportista; } set { if (_fk_transportista != value) { ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista); _fk_transportista = value; OnPropertyChanged("Fk_transportista"); } } }
        private string _fk_transportista;
        [DataMember]
        public string Matricula1 { get { return _matricula1; } set { if (_matricula1 != value) { _matricula1 = value; OnPropertyChanged("Matricula1"); } } }
        private string _matricula1;
        [DataMember]
        public string Matricula2 { get { return _matricula2; } set { if (_matricula2 != value) { _matricula2 = value; OnPropertyChanged("Matricula2"); } } }
        private string _matricula2;
        [DataMember]
        public string Nombre_transportista { get { return _nombre_transportista; } set { if (_nombre_transportista != value) { _nombre_transportista = value; OnPropertyChanged("Nombre_transportista"); } } }
        private string _nombre_transportista;
        /// <summary>
        /// Fecha_interna_envio and Fecha_interna_recepcion are separate from Fecha_salida and
        /// Fecha_llegada; no setter copies between them.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_interna_envio { get { return _fecha_interna_envio; } set { if (_fecha_interna_envio != value) { _fecha_interna_envio = value; OnPropertyChanged("Fecha_interna_envio"); } } }
        private DateTime? _fecha_interna_envio;
        [DataMember]
        public DateTime? Fecha_interna_recepcion { get { return _fecha_interna_recepcion; } set { if (_fecha_interna_recepcion != value) { _fecha_interna_recepcion = value; OnPropertyChanged("Fecha_interna_recepcion"); } } }
        /// <summary>
        /// A new property needs its own backing field, [DataMember] to be serialized, and the
        /// compare, write, notify order in its setter.
        /// </summary>
        private DateTime? _fecha_interna_recepcion;
        #endregion
    }
}
