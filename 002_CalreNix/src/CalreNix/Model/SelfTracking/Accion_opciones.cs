/*
 * Self-tracking entity for one option of an Accion, keeping the link to that Accion in step from
 * both ends. The Id setter calls CheckKeyChange, the foreign-key setters pass the old value to
 * ChangeTracker.RecordOriginalValue, and every setter does nothing when the new value equals the
 * current one. Setting the Accion navigation runs FixupAccion, which moves this option between
 * Accion_opciones collections, copies Accion.Id into Fk_accion and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Accion))]
    public partial class Accion_opciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        /// <summary>
        /// Writing Fk_accion directly leaves the Accion navigation untouched; only FixupAccion ties
        /// the two together.
        /// </summary>
        [DataMember]
        public long? Fk_accion { get { return _fk_accion; } set { if (_fk_accion != value) { ChangeTracker.RecordOriginalValue("Fk_accion", _fk_accion); _fk_accion = value; OnPropertyChanged("Fk_accion"); } } }
        private long? _fk_accion;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public bool? Genera_nc { get { return _genera_nc; } set { if (_genera_nc != value) { _genera_nc = value; OnPropertyChanged("Genera_nc"); } } }
        private bool? _genera_nc;
        [DataMember]
        public short? Fk_mot_devolucion { get { return _fk_mot_devolucion; } set { if (_fk_mot_devolucion != value) { ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion); _fk_mot_devolucion = value; OnPropertyChanged("Fk_mot_devolucion"); } } }
        private short? _fk_mot_devolucion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Accion Accion
        {
            get { return _accion; }
            set
            {
                // Assigning the same Accion object again skips both the fixup and the
                // notification.
                if (!ReferenceEquals(_accion, value))
                {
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
            // While IsDeserializing is set, the method returns before any change, so Fk_accion and
            // both collections keep the values received and no reference change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Accion_opciones.Contains(this))
            {
                previousValue.Accion_opciones.Remove(this);
            }
            if (Accion != null)
            {
                Accion.Accion_opciones.Add(this);
                Fk_accion = Accion.Id;
            }
            else
            {
                // Clearing the navigation also clears the key, so after Accion = null, Fk_accion
                // no longer names the old Accion.
                Fk_accion = null;
            }
            RecordReferenceChange("Accion", previousValue, Accion);
        }

        #endregion
    }
}
