/*
 * Describes one document record with a reference number, creation and modification audit fields,
 * shipment, carrier and signature details, and document series and number. It links to an issuing
 * Centro and an Empresa. Both links follow the same pattern: the setter compares by reference,
 * stores the value, and runs a fixup. The fixup moves this record between the old and new parent's
 * Davs collection, copies the parent's Codigo into the matching foreign key, and logs the
 * reference change. The two links are independent of each other, and neither fixup runs while
 * IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    public partial class Dav : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Non-nullable and not treated as a key: no CheckKeyChange and no original-value
        /// recording, so a new instance starts at 0 and any change just raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public long Numero_referencia { get { return _numero_referencia; } set { if (_numero_referencia != value) { _numero_referencia = value; OnPropertyChanged("Numero_referencia"); } } }
        private long _numero_referencia;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public DateTime? Fecha_expedicion { get { return _fecha_expedicion; } set { if (_fecha_expedicion != value) { _fecha_expedicion = value; OnPropertyChanged("Fecha_expedicion"); } } }
        private DateTime? _fecha_expedicion;
        /// <summary>
        /// FixupCentro writes this from Centro.Codigo, so it follows the Centro reference.
        /// Assigning it directly records the old value but leaves Centro unchanged.
        /// </summary>
        [DataMember]
        public int? Fk_centro_salida { get { return _fk_centro_salida; } set { if (_fk_centro_salida != value) { ChangeTracker.RecordOriginalValue("Fk_centro_salida", _fk_centro_salida); _fk_centro_salida = value; OnPropertyChanged("Fk_centro_salida"); } } }
        private int? _fk_centro_salida;
        [DataMember]
        public string Fk_destinatario { get { return _fk_destinatario; } set { if (_fk_destinatario != value) { ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario); _fk_destinatario = value; OnPropertyChanged("Fk_destinatario"); } } }
        private string _fk_destinatario;
        [DataMember]
        public string Fk_transportista { get { return _fk_transportista; } set { if (_fk_transportista != value) { ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista); _fk_transportista = value; OnPropertyChanged("Fk_transportista"); } } }
        private string _fk_transportista;
        [DataMember]
        public string Indicaciones_transportista { get { return _indicaciones_transportista; } set { if (_indicaciones_transportista != value) { _indicaciones_transportista = value; OnPropertyChanged("Indicaciones_transportista"); } } }
        private string _indicaciones_transportista;
        [DataMember]
        public string Lugar_de_entrega { get { return _lugar_de_entrega; } set { if (_lugar_de_entrega != value) { _lugar_de_entrega = value; OnPropertyChanged("Lugar_de_entrega"); } } }
        private string _lugar_de_entrega;
        [DataMember]
        public string Autoridad_competente_lugar_salida { get { return _autoridad_competente_lugar_salida; } set { if (_autoridad_competente_lugar_salida != value) { _autoridad_competente_lugar_salida = value; OnPropertyChanged("Autoridad_competente_lugar_salida"); } } }
        private string _autoridad_competente_lugar_salida;
        [DataMember]
        public string Datos_complementarios_ac { get { return _datos_complementarios_ac; } set { if (_datos_complementarios_ac != value) { _datos_complementarios_ac = value; OnPropertyChanged("Datos_complementarios_ac"); } } }
        private string _datos_complementarios_ac;
        [DataMember]
        public string Certificados { get { return _certificados; } set { if (_certificados != value) { _certificados = value; OnPropertyChanged("Certificados"); } } }
        private string _certificados;
        [DataMember]
        public string Controles_ac { get { return _controles_ac; } set { if (_controles_ac != value) { _controles_ac = value; OnPropertyChanged("Controles_ac"); } } }
        private string _controles_ac;
        /// <summary>
        /// Filled by FixupEmpresa from Empresa.Codigo, and set to null when the Empresa reference
        /// is cleared.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Firma_nombre { get { return _firma_nombre; } set { if (_firma_nombre != value) { _firma_nombre = value; OnPropertyChanged("Firma_nombre"); } } }
        private string _firma_nombre;
        [DataMember]
        public DateTime? Firma_fecha { get { return _firma_fecha; } set { if (_firma_fecha != value) { _firma_fecha = value; OnPropertyChanged("Firma_fecha"); } } }
        private DateTime? _firma_fecha;
        [DataMember]
        public string Firma_localidad { get { return _firma_localidad; } set { if (_firma_localidad != value) { _firma_localidad = value; OnPropertyChanged("Firma_localidad"); } } }
        private string _firma_localidad;
        [DataMember]
        public string Autorizado_por { get { return _autorizado_por; } set { if (_autorizado_por != value) { _autorizado_por = value; OnPropertyChanged("Autorizado_por"); } } }
        private string _autorizado_por;
        [DataMember]
        public string Numero_autorizacion { get { return _numero_autorizacion; } set { if (_numero_autorizacion != value) { _numero_autorizacion = value; OnPropertyChanged("Numero_autorizacion"); } } }
        private string _numero_autorizacion;
        [DataMember]
        public string Medio_transporte { get { return _medio_transporte; } set { if (_medio_transporte != value) { _medio_transporte = value; OnPropertyChanged("Medio_transporte"); } } }
        private string _medio_transporte;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        /// <summary>
        /// The series and number fields are plain data: they are compared and notified, but nothing
        /// is recorded in ChangeTracker.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie_documento { get { return _serie_documento; } set { if (_serie_documento != value) { _serie_documento = value; OnPropertyChanged("Serie_documento"); } } }
        private string _serie_documento;
        [DataMember]
        public long? Numero_documento { get { return _numero_documento; } set { if (_numero_documento != value) { _numero_documento = value; OnPropertyChanged("Numero_documento"); } } }
        private long? _numero_documento;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// The key Guid is checked with CheckKeyChange only when it differs from the stored one.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Reference comparison means an equal but separate Centro object still triggers the fixup.
        /// The field is set first so FixupCentro sees the new parent through the getter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        /// <summary>
        /// Handled separately from Centro, so changing one link never alters the other link or its
        /// key.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both links go through their setters, so this record leaves both parents' Davs lists and
        /// both foreign keys become null, unless deserialization is in progress.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
        }

        /// <summary>
        /// While deserializing, this returns early, and only the stored field and the navigation
        /// notification from the setter take effect.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removal happens only if the old Centro still lists this record, so an already
            // detached record is left alone.
            if (previousValue != null && previousValue.Davs.Contains(this))
            {
                previousValue.Davs.Remove(this);
            }
            if (Centro != null)
            {
                // Moving from a Centro with Codigo 3 to one with Codigo 5 removes this record from
                // the first Davs list, adds it to the second, and changes Fk_centro_salida from 3
                // to 5. The old value goes to ChangeTracker through the key setter.
                Centro.Davs.Add(this);
                Fk_centro_salida = Centro.Codigo;
            }
            else
            {
                Fk_centro_salida = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Mirrors FixupCentro for the Empresa link. It uses Empresa.Davs, so a record counts once
        /// under its Centro and once under its Empresa.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Davs.Contains(this))
            {
                previousValue.Davs.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Davs.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            // Logged last, with both the old and the new Empresa, after the collection and key
            // updates.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
