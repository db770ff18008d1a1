/*
 * Holds one Emcs record as a serializable entity whose setters report only real changes: each
 * setter returns at once when the new value equals the old one, and otherwise stores it and calls
 * OnPropertyChanged with the property name. The Id setter calls CheckKeyChange first, and each Fk_
 * setter passes the value it replaces to ChangeTracker.RecordOriginalValue before overwriting it.
 * FixupCentro and FixupEmpresa keep the Centro and Empresa references in step with Fk_centro,
 * Fk_empresa and the Emcs collections on the other side. ClearNavigationProperties reaches both of
 * them by nulling the references through their setters.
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
    public partial class Emcs : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key. CheckKeyChange runs before the field is overwritten, so it is called
        /// while the entity still holds the old key.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public byte? Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte? _tipo;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        /// <summary>
        /// This Fk_ setter records the value it is about to replace. The call must stay before the
        /// assignment, or the tracker would be handed the new value as the original.
        /// </summary>
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Arc { get { return _arc; } set { if (_arc != value) { _arc = value; OnPropertyChanged("Arc"); } } }
        private string _arc;
        /// <summary>
        /// For a byte array the != test compares references. Assigning a new array with equal
        /// contents still raises OnPropertyChanged, while editing the stored array in place raises
        /// nothing.
        /// </summary>
        [DataMember]
        public byte[] Objeto { get { return _objeto; } set { if (_objeto != value) { _objeto = value; OnPropertyChanged("Objeto"); } } }
        private byte[] _objeto;
        /// <summary>
        /// FixupCentro writes this from Centro.Codigo. Setting it directly leaves the Centro
        /// reference as it is, because this setter never touches _centro.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        /// <summary>
        /// FixupEmpresa keeps this in step with the Empresa reference, setting it to Empresa.Codigo
        /// or to null.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Num_ref_local { get { return _num_ref_local; } set { if (_num_ref_local != value) { _num_ref_local = value; OnPropertyChanged("Num_ref_local"); } } }
        private string _num_ref_local;
        [DataMember]
        public string Csv { get { return _csv; } set { if (_csv != value) { _csv = value; OnPropertyChanged("Csv"); } } }
        private string _csv;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public DateTime? Fecha_hora_expedicion { get { return _fecha_hora_expedicion; } set { if (_fecha_hora_expedicion != value) { _fecha_hora_expedicion = value; OnPropertyChanged("Fecha_hora_expedicion"); } } }
        private DateTime? _fecha_hora_expedicion;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Serialized by DataContractSerializer but skipped by XmlSerializer. IsReference on the
        /// contract lets an Emcs and a Centro that lists it in Centro.Emcs serialize as references
        /// rather than as repeated copies.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // The comparison is by reference, not by equality. Assigning the instance already
                // held returns at once, so a repeated assignment of the same Centro does not run
                // FixupCentro again.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is assigned before FixupCentro runs. The fixup therefore reads the
                    // new Centro through the property and sees the old one only through
                    // previousValue.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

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
        /// Goes through the setters rather than the fields so that FixupCentro and FixupEmpresa
        /// run. Unless IsDeserializing is set, this entity leaves both old Emcs collections and
        /// Fk_centro and Fk_empresa become null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // While IsDeserializing is true, the reference is kept exactly as received. The other
            // side's collection, Fk_centro and the change record are all left untouched.
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the Remove, so a previous Centro that no longer lists this entity is
            // left alone.
            if (previousValue != null && previousValue.Emcs.Contains(this))
            {
                previousValue.Emcs.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Emcs.Add(this);
                // Example: assigning a Centro whose Codigo is 7 adds this entity to its Emcs
                // collection and sets Fk_centro to 7. Assigning null later sets Fk_centro to null.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // Runs last, after both collections and the key have been updated, and receives both
            // the old and the new reference.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Follows the same order as FixupCentro, applied to the Empresa reference, Fk_empresa and
        /// Empresa.Emcs.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Emcs.Contains(this))
            {
                previousValue.Emcs.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Emcs.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
