/*
 * Holds a self-tracking record keyed by a Guid, with nullable foreign-key values, a date pair, a
 * byte, a decimal and a single Empresa reference. Foreign-key setters pass the old value to
 * ChangeTracker.RecordOriginalValue before overwriting it, while the other setters only notify.
 * Assigning Empresa runs FixupEmpresa. That moves this record from the old Empresa's collection to
 * the new one, copies the new Empresa's Codigo into Fk_empresa and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    public partial class Comisiones_grupos_articulo_persona : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// RecordOriginalValue receives the value from before the assignment, so that call must
        /// stay ahead of the field write. Null and a number compare as different, so a change from
        /// null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public short? Fk_grupo_comision_persona { get { return _fk_grupo_comision_persona; } set { if (_fk_grupo_comision_persona != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_comision_persona", _fk_grupo_comision_persona); _fk_grupo_comision_persona = value; OnPropertyChanged("Fk_grupo_comision_persona"); } } }
        private short? _fk_grupo_comision_persona;
        [DataMember]
        public short? Fk_grupo_comision_articulo { get { return _fk_grupo_comision_articulo; } set { if (_fk_grupo_comision_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_comision_articulo", _fk_grupo_comision_articulo); _fk_grupo_comision_articulo = value; OnPropertyChanged("Fk_grupo_comision_articulo"); } } }
        private short? _fk_grupo_comision_articulo;
        [DataMember]
        public short? Fk_grupo_comision_representante { get { return _fk_grupo_comision_representante; } set { if (_fk_grupo_comision_representante != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_comision_representante", _fk_grupo_comision_representante); _fk_grupo_comision_representante = value; OnPropertyChanged("Fk_grupo_comision_representante"); } } }
        private short? _fk_grupo_comision_representante;
        /// <summary>
        /// Fecha_desde and Fecha_hasta are set independently; nothing here checks that one comes
        /// before the other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde { get { return _fecha_desde; } set { if (_fecha_desde != value) { _fecha_desde = value; OnPropertyChanged("Fecha_desde"); } } }
        private DateTime? _fecha_desde;
        [DataMember]
        public DateTime? Fecha_hasta { get { return _fecha_hasta; } set { if (_fecha_hasta != value) { _fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); } } }
        private DateTime? _fecha_hasta;
        [DataMember]
        public byte? Tipo_calculo { get { return _tipo_calculo; } set { if (_tipo_calculo != value) { _tipo_calculo = value; OnPropertyChanged("Tipo_calculo"); } } }
        private byte? _tipo_calculo;
        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 5.00 while 5.0 is stored raises no
        /// notification.
        /// </summary>
        [DataMember]
        public decimal? Valor_comision1 { get { return _valor_comision1; } set { if (_valor_comision1 != value) { _valor_comision1 = value; OnPropertyChanged("Valor_comision1"); } } }
        private decimal? _valor_comision1;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            // The ReferenceEquals check makes reassigning the same Empresa a no-op, so a
            // write-back of the same object during the fixup ends there. The previous value is
            // captured before the field changes so FixupEmpresa can detach this record from it.
            // The notification comes after the fixup, when Fk_empresa already matches.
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
        /// Goes through the Empresa setter, so the fixup still runs and Fk_empresa ends up null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
        }

        /// <summary>
        /// Example: moving from Empresa A to B removes this record from A's collection if it is
        /// there, adds it to B's and sets Fk_empresa to B.Codigo through the tracked setter.
        /// Setting null instead removes it from A's collection and makes Fk_empresa null. During
        /// deserialization nothing is done, so the foreign key and collections stay as received.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Comisiones_grupos_articulo_persona.Contains(this))
            {
                previousValue.Comisiones_grupos_articulo_persona.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Comisiones_grupos_articulo_persona.Add(this);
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
