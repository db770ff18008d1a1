/*
 * Entity that pairs a short Fk_Do with an Accion and holds three nullable dates. Its Accion
 * reference is two-way: the setter stores the new object, then FixupAccion takes this instance out
 * of the old Accion's Denom_origen_acciones, adds it to the new one's, copies the new Accion's Id
 * into Fk_accion and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Accion))]
    public partial class Denom_origen_acciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Both Fk_ setters record the old value through ChangeTracker.RecordOriginalValue before
        /// storing the new one.
        /// </summary>
        [DataMember]
        public short Fk_Do { get { return _fk_Do; } set { if (_fk_Do != value) { ChangeTracker.RecordOriginalValue("Fk_Do", _fk_Do); _fk_Do = value; OnPropertyChanged("Fk_Do"); } } }
        private short _fk_Do;
        [DataMember]
        public long Fk_accion { get { return _fk_accion; } set { if (_fk_accion != value) { ChangeTracker.RecordOriginalValue("Fk_accion", _fk_accion); _fk_accion = value; OnPropertyChanged("Fk_accion"); } } }
        private long _fk_accion;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Accion Accion
        {
            get { return _accion; }
            set
            {
                // The reference check stops repeated work: if adding this instance to
                // Accion.Denom_origen_acciones leads back to assigning the same Accion here, the
                // setter does nothing.
                if (!ReferenceEquals(_accion, value))
                {
                    // previousValue is captured before the field changes, and _accion is set
                    // before the fixup runs, so FixupAccion sees both the old and the new object.
                    var previousValue = _accion;
                    _accion = value;
                    FixupAccion(previousValue);
                    OnNavigationPropertyChanged("Accion");
                }
            }
        }
        private Accion _accion;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Accion = null;
        }

        private void FixupAccion(Accion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the removal, so an old Accion whose collection never listed this
            // instance is left untouched.
            if (previousValue != null && previousValue.Denom_origen_acciones.Contains(this))
            {
                previousValue.Denom_origen_acciones.Remove(this);
            }
            if (Accion != null)
            {
                Accion.Denom_origen_acciones.Add(this);
                // Fk_accion follows the object: an Accion whose Id is 42 sets Fk_accion to 42.
                // Setting Accion to null skips this block, so Fk_accion keeps its last value.
                Fk_accion = Accion.Id;
            }
            RecordReferenceChange("Accion", previousValue, Accion);
        }

        #endregion
    }
}
