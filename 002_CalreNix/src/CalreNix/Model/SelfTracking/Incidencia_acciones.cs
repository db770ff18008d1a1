/*
 * Links an action record to one Incidencia parent and keeps that link, the parent's
 * Incidencia_acciones collection and Fk_incidencia in step. Assigning Incidencia stores the
 * reference, and FixupIncidencia then moves the entity between the old and new parents'
 * collections, copies the parent Id into the foreign key and records the reference change. All of
 * this is skipped while deserializing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Incidencia))]
    public partial class Incidencia_acciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key, so its setter calls CheckKeyChange before storing. The foreign-key
        /// setters below record their original value instead.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public long? Fk_incidencia { get { return _fk_incidencia; } set { if (_fk_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_incidencia", _fk_incidencia); _fk_incidencia = value; OnPropertyChanged("Fk_incidencia"); } } }
        private long? _fk_incidencia;
        [DataMember]
        public string Fk_tipo_incidencia { get { return _fk_tipo_incidencia; } set { if (_fk_tipo_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia); _fk_tipo_incidencia = value; OnPropertyChanged("Fk_tipo_incidencia"); } } }
        private string _fk_tipo_incidencia;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Incidencia Incidencia
        {
            get { return _incidencia; }
            set
            {
                if (!ReferenceEquals(_incidencia, value))
                {
                    // The field is assigned before FixupIncidencia runs. The fixup then reads the
                    // new parent through the property while previousValue still holds the old one.
                    var previousValue = _incidencia;
                    _incidencia = value;
                    FixupIncidencia(previousValue);
                    OnNavigationPropertyChanged("Incidencia");
                }
            }
        }
        private Incidencia _incidencia;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Incidencia = null;
        }

        private void FixupIncidencia(Incidencia previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencia_acciones.Contains(this))
            {
                previousValue.Incidencia_acciones.Remove(this);
            }
            if (Incidencia != null)
            {
                Incidencia.Incidencia_acciones.Add(this);
                // The foreign key is copied through the Fk_incidencia setter, so it is tracked and
                // notified only when the parent Id actually differs.
                Fk_incidencia = Incidencia.Id;
            }
            else
            {
                // Clearing the parent also clears the foreign key, which Fk_incidencia allows
                // because it is a nullable long.
                Fk_incidencia = null;
            }
            RecordReferenceChange("Incidencia", previousValue, Incidencia);
        }

        #endregion
    }
}
