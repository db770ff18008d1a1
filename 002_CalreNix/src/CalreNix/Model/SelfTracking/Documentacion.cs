/*
 * Entity data contract keyed by Codigo, with several alternative code fields, dates, an uploader
 * and optional keys to articulo, centro, cliente, representante and two tipo values. Its Centro
 * reference is kept in step with Fk_centro. Assigning Centro runs FixupCentro, which moves this
 * object between Centro.Documentacions collections, copies Codigo into Fk_centro and records the
 * change. ClearNavigationProperties detaches Centro the same way, and the fixup is skipped while
 * deserializing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Documentacion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Codigo calls CheckKeyChange, so the Codigo_ fields beside it are plain data that
        /// change without that check.
        /// </summary>
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        /// <summary>
        /// Codigo_numero, Codigo_serie, Codigo_string and Codigo_unique are independent nullable
        /// values, and nothing here fills one from another or from Codigo.
        /// </summary>
        [DataMember]
        public long? Codigo_numero { get { return _codigo_numero; } set { if (_codigo_numero != value) { _codigo_numero = value; OnPropertyChanged("Codigo_numero"); } } }
        private long? _codigo_numero;
        [DataMember]
        public string Codigo_serie { get { return _codigo_serie; } set { if (_codigo_serie != value) { _codigo_serie = value; OnPropertyChanged("Codigo_serie"); } } }
        private string _codigo_serie;
        [DataMember]
        public string Codigo_string { get { return _codigo_string; } set { if (_codigo_string != value) { _codigo_string = value; OnPropertyChanged("Codigo_string"); } } }
        private string _codigo_string;
        [DataMember]
        public Guid? Codigo_unique { get { return _codigo_unique; } set { if (_codigo_unique != value) { _codigo_unique = value; OnPropertyChanged("Codigo_unique"); } } }
        private Guid? _codigo_unique;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public DateTime? Fecha_documento { get { return _fecha_documento; } set { if (_fecha_documento != value) { _fecha_documento = value; OnPropertyChanged("Fecha_documento"); } } }
        private DateTime? _fecha_documento;
        /// <summary>
        /// Fecha_subida is a non-nullable DateTime, so it holds DateTime.MinValue until assigned,
        /// unlike the nullable dates around it.
        /// </summary>
        [DataMember]
        public DateTime Fecha_subida { get { return _fecha_subida; } set { if (_fecha_subida != value) { _fecha_subida = value; OnPropertyChanged("Fecha_subida"); } } }
        private DateTime _fecha_subida;
        /// <summary>
        /// Each Fk_ setter records the value it replaces with ChangeTracker before storing the new
        /// one, so the tracker sees the previous key.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// FixupCentro also sets Fk_centro, so changing Centro reaches ChangeTracker through this
        /// setter.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        /// <summary>
        /// Fk_tipo_doc_secundario and Fk_tipo_documento are separate short? keys, and setting one
        /// leaves the other untouched.
        /// </summary>
        [DataMember]
        public short? Fk_tipo_doc_secundario { get { return _fk_tipo_doc_secundario; } set { if (_fk_tipo_doc_secundario != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_doc_secundario", _fk_tipo_doc_secundario); _fk_tipo_doc_secundario = value; OnPropertyChanged("Fk_tipo_doc_secundario"); } } }
        private short? _fk_tipo_doc_secundario;
        [DataMember]
        public short? Fk_tipo_documento { get { return _fk_tipo_documento; } set { if (_fk_tipo_documento != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_documento", _fk_tipo_documento); _fk_tipo_documento = value; OnPropertyChanged("Fk_tipo_documento"); } } }
        private short? _fk_tipo_documento;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Nombre { get { return _nombre; } set { if (_nombre != value) { _nombre = value; OnPropertyChanged("Nombre"); } } }
        private string _nombre;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Referencia { get { return _referencia; } set { if (_referencia != value) { _referencia = value; OnPropertyChanged("Referencia"); } } }
        private string _referencia;
        [DataMember]
        public string Ruta_parcial { get { return _ruta_parcial; } set { if (_ruta_parcial != value) { _ruta_parcial = value; OnPropertyChanged("Ruta_parcial"); } } }
        private string _ruta_parcial;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Usuario_subida { get { return _usuario_subida; } set { if (_usuario_subida != value) { _usuario_subida = value; OnPropertyChanged("Usuario_subida"); } } }
        private string _usuario_subida;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore leaves Centro out of XML serialization, but it remains a DataMember for the
        /// data contract serializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Only a different instance triggers the fixup: reassigning the same Centro does
                // nothing, even if its Codigo has changed since.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    // Notification comes after the fixup, so listeners see Fk_centro and the
                    // collections already updated.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing goes through the Centro setter rather than the field, so it also removes this
        /// object from the Centro's collection and sets Fk_centro to null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // During deserialization the field is simply stored, and the collections, Fk_centro
            // and change records are left as they arrive.
            if (IsDeserializing)
            {
                return;
            }
            // Detaching from the old Centro comes first so the object is not left in the old
            // collection after moving.
            if (previousValue != null && previousValue.Documentacions.Contains(this))
            {
                previousValue.Documentacions.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Documentacions.Add(this);
                // This copies the key: attaching a Centro with Codigo 12 sets Fk_centro to 12 and
                // records the old value, while detaching sets it to null.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // Both the previous and the new Centro are passed, after the collections and the key
            // already reflect the change.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
