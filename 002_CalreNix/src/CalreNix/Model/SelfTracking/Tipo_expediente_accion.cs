/*
 * Holds one row whose key is made of the long Fk_accion and the Guid
 * Fk_tipo_expediente_tarea_seccion, since both setters call CheckKeyChange, and which also stores
 * a short order and an order text. Setting the Accion navigation property runs FixupAccion. That
 * method moves this row between the Tipo_expediente_accion collections of the old and new Accion,
 * copies the new Accion's Id into Fk_accion, and reports the change through RecordReferenceChange.
 * The fixup does nothing while the entity is deserializing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Accion))]
    public partial class Tipo_expediente_accion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Fk_accion { get { return _fk_accion; } set { if (_fk_accion != value) { CheckKeyChange("Fk_accion"); _fk_accion = value; OnPropertyChanged("Fk_accion"); } } }
        private long _fk_accion;
        [DataMember]
        public short? Orden_accion { get { return _orden_accion; } set { if (_orden_accion != value) { _orden_accion = value; OnPropertyChanged("Orden_accion"); } } }
        private short? _orden_accion;
        [DataMember]
        public string Orden_texto { get { return _orden_texto; } set { if (_orden_texto != value) { _orden_texto = value; OnPropertyChanged("Orden_texto"); } } }
        private string _orden_texto;
        /// <summary>
        /// This is the second key part, and no navigation property here writes it.
        /// </summary>
        [DataMember]
        public Guid Fk_tipo_expediente_tarea_seccion { get { return _fk_tipo_expediente_tarea_seccion; } set { if (_fk_tipo_expediente_tarea_seccion != value) { CheckKeyChange("Fk_tipo_expediente_tarea_seccion"); _fk_tipo_expediente_tarea_seccion = value; OnPropertyChanged("Fk_tipo_expediente_tarea_seccion"); } } }
        private Guid _fk_tipo_expediente_tarea_seccion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Accion Accion
        {
            get { return _accion; }
            set
            {
                // A reference check, so only a different Accion object runs the fixup and the
                // change notification.
                if (!ReferenceEquals(_accion, value))
                {
                    var previousValue = _accion;
                    _accion = value;
                    // The field already holds the new Accion here, and the fixup reads it back
                    // through the property.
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
            // The row is removed from the previous Accion only if that Accion's collection still
            // holds it.
            if (previousValue != null && previousValue.Tipo_expediente_accion.Contains(this))
            {
                previousValue.Tipo_expediente_accion.Remove(this);
            }
            if (Accion != null)
            {
                Accion.Tipo_expediente_accion.Add(this);
                // Because Fk_accion is a key part, this copy goes through CheckKeyChange. For
                // example, an Accion with Id 12 makes Fk_accion 12. Setting Accion to null leaves
                // Fk_accion at its last value.
                Fk_accion = Accion.Id;
            }
            RecordReferenceChange("Accion", previousValue, Accion);
        }

        #endregion
    }
}
