/*
 * Holds one record with dates, states, texts and several foreign keys as a serializable entity,
 * plus one navigation reference to an Empresa. Setters act only when the new value differs. Id
 * goes through CheckKeyChange, and each Fk_ property (Fk_persona, Fk_representante, Fk_empresa,
 * Fk_contacto_admin, Fk_transportista, Fk_proyecto) records its old value with
 * ChangeTracker.RecordOriginalValue before it is overwritten. Assigning Empresa runs FixupEmpresa,
 * which moves this object from the old Empresa's Ped_venta_previo collection to the new one,
 * copies Empresa.Codigo into Fk_empresa and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    public partial class Ped_venta_previo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so assigning the same instant
        /// with a different Kind raises no change and keeps the old Kind.
        /// </summary>
        [DataMember]
        public DateTime Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime _fecha_hora;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public short Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private short _estado;
        [DataMember]
        public bool Tramitar { get { return _tramitar; } set { if (_tramitar != value) { _tramitar = value; OnPropertyChanged("Tramitar"); } } }
        private bool _tramitar;
        [DataMember]
        public string Pedido_cliente { get { return _pedido_cliente; } set { if (_pedido_cliente != value) { _pedido_cliente = value; OnPropertyChanged("Pedido_cliente"); } } }
        private string _pedido_cliente;
        [DataMember]
        public DateTime? Fecha_entrega { get { return _fecha_entrega; } set { if (_fecha_entrega != value) { _fecha_entrega = value; OnPropertyChanged("Fecha_entrega"); } } }
        private DateTime? _fecha_entrega;
        [DataMember]
        public short? Dias_entrega { get { return _dias_entrega; } set { if (_dias_entrega != value) { _dias_entrega = value; OnPropertyChanged("Dias_entrega"); } } }
        private short? _dias_entrega;
        /// <summary>
        /// Besides direct assignment, this key is rewritten by FixupEmpresa whenever Empresa
        /// changes, so a value set by hand is replaced by the related Codigo on the next
        /// reassignment.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public short? Tipo_documento { get { return _tipo_documento; } set { if (_tipo_documento != value) { _tipo_documento = value; OnPropertyChanged("Tipo_documento"); } } }
        private short? _tipo_documento;
        [DataMember]
        public string Envase { get { return _envase; } set { if (_envase != value) { _envase = value; OnPropertyChanged("Envase"); } } }
        private string _envase;
        [DataMember]
        public string Etiqueta { get { return _etiqueta; } set { if (_etiqueta != value) { _etiqueta = value; OnPropertyChanged("Etiqueta"); } } }
        private string _etiqueta;
        [DataMember]
        public string Capsula { get { return _capsula; } set { if (_capsula != value) { _capsula = value; OnPropertyChanged("Capsula"); } } }
        private string _capsula;
        [DataMember]
        public string Tap { get { return _tap; } set { if (_tap != value) { _tap = value; OnPropertyChanged("Tap"); } } }
        private string _tap;
        [DataMember]
        public string Anyada { get { return _anyada; } set { if (_anyada != value) { _anyada = value; OnPropertyChanged("Anyada"); } } }
        private string _anyada;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Fk_contacto_admin { get { return _fk_contacto_admin; } set { if (_fk_contacto_admin != value) { ChangeTracker.RecordOriginalValue("Fk_contacto_admin", _fk_contacto_admin); _fk_contacto_admin = value; OnPropertyChanged("Fk_contacto_admin"); } } }
        private string _fk_contacto_admin;
        [DataMember]
        public byte? Estado_solicitud_recogida { get { return _estado_solicitud_recogida; } set { if (_estado_solicitud_recogida != value) { _estado_solicitud_recogida = value; OnPropertyChanged("Estado_solicitud_recogida"); } } }
        private byte? _estado_solicitud_recogida;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Fk_transportista { get { return _fk_transportista; } set { if (_fk_transportista != value) { ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista); _fk_transportista = value; OnPropertyChanged("Fk_transportista"); } } }
        private string _fk_transportista;
        [DataMember]
        public DateTime? Fecha_recogida { get { return _fecha_recogida; } set { if (_fecha_recogida != value) { _fecha_recogida = value; OnPropertyChanged("Fecha_recogida"); } } }
        private DateTime? _fecha_recogida;
        [DataMember]
        public long? Remesa_pre_pedido { get { return _remesa_pre_pedido; } set { if (_remesa_pre_pedido != value) { _remesa_pre_pedido = value; OnPropertyChanged("Remesa_pre_pedido"); } } }
        private long? _remesa_pre_pedido;
        /// <summary>
        /// A nullable bool has three states, so moving from false to null, or from null to false,
        /// counts as a change and notifies.
        /// </summary>
        [DataMember]
        public bool? Notificado { get { return _notificado; } set { if (_notificado != value) { _notificado = value; OnPropertyChanged("Notificado"); } } }
        private bool? _notificado;
        [DataMember]
        public string Doc_destino { get { return _doc_destino; } set { if (_doc_destino != value) { _doc_destino = value; OnPropertyChanged("Doc_destino"); } } }
        private string _doc_destino;
        /// <summary>
        /// Unlike the Fk_ properties, this Guid key records no original value before it changes.
        /// </summary>
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        [DataMember]
        public string Fk_proyecto { get { return _fk_proyecto; } set { if (_fk_proyecto != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto); _fk_proyecto = value; OnPropertyChanged("Fk_proyecto"); } } }
        private string _fk_proyecto;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Reference identity decides whether anything changed: a distinct Empresa instance
                // with the same Codigo still triggers the fixup, and reassigning the current
                // instance is skipped.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    // The fixup runs after the field holds the new value and before the navigation
                    // notification, so listeners see the collections and Fk_empresa already
                    // updated.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing uses the setter, so unless the object is deserializing, the fixup removes this
        /// object from the current Empresa's collection and nulls Fk_empresa.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            // During deserialization, collection membership and Fk_empresa are left as they were
            // read and are not rebuilt.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means that when a previous Empresa's collection no longer holds
            // this object, that collection is left alone and Remove is not called.
            if (previousValue != null && previousValue.Ped_venta_previo.Contains(this))
            {
                previousValue.Ped_venta_previo.Remove(this);
            }
            if (Empresa != null)
            {
                // For example, moving from an Empresa with Codigo 1 to one with Codigo 2 removes
                // this object from the first collection, adds it to the second, and changes
                // Fk_empresa from 1 to 2, recording 1 as its original value.
                Empresa.Ped_venta_previo.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            // The reference change is recorded last, after the collections and key have been
            // updated, with both the old and the new reference.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
