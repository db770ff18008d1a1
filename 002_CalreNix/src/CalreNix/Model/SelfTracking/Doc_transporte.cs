/*
 * Entity data contract with a key Numero and an optional Empresa reference that is mirrored in
 * Fk_empresa. Assigning Empresa runs FixupEmpresa, which moves this object from the old Empresa's
 * Doc_transporte collection into the new one's. It then copies Codigo into Fk_empresa and records
 * the reference change. While deserializing, that fixup is skipped.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    public partial class Doc_transporte : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// FixupEmpresa also writes this property, so setting Empresa records the previous
        /// Fk_empresa here before overwriting it.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Comparison is by reference, so assigning the same Empresa instance again runs no
                // fixup and raises no notification.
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
        /// Setting Empresa to null runs the same fixup, which removes this object from the old
        /// Empresa's collection and clears Fk_empresa.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            // While deserializing, the field is set without touching the Empresa's collection,
            // Fk_empresa or the recorded reference change.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Doc_transporte.Contains(this))
            {
                previousValue.Doc_transporte.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Doc_transporte.Add(this);
                // Fk_empresa follows the reference: attaching an Empresa whose Codigo is 7 sets
                // Fk_empresa to 7 through its setter, which records the old key.
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            // This is recorded after the collections and the key are updated, with both the
            // previous and the new reference.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
