/*
 * Links a person key to a Contacto through a composite key made of Fk_persona and Fk_contacto, and
 * both key setters call CheckKeyChange. Assigning the Contacto navigation property runs
 * FixupContacto. That fixup moves this link from the old contact's Personas_contactos collection
 * to the new one's, copies the contact's Codigo into Fk_contacto and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Contacto))]
    public partial class Personas_contactos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { CheckKeyChange("Fk_persona"); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public int Fk_contacto { get { return _fk_contacto; } set { if (_fk_contacto != value) { CheckKeyChange("Fk_contacto"); _fk_contacto = value; OnPropertyChanged("Fk_contacto"); } } }
        private int _fk_contacto;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Contacto Contacto
        {
            get { return _contacto; }
            // The field is written before FixupContacto runs, so the fixup reads the new target
            // through the property and the old one from previousValue. Assigning the same instance
            // again skips both the fixup and the notification.
            set
            {
                if (!ReferenceEquals(_contacto, value))
                {
                    var previousValue = _contacto;
                    _contacto = value;
                    FixupContacto(previousValue);
                    OnNavigationPropertyChanged("Contacto");
                }
            }
        }
        private Contacto _contacto;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Contacto to null goes through the setter, so FixupContacto detaches this link
        /// from the current contact's collection.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Contacto = null;
        }

        /// <summary>
        /// Nothing is changed while IsDeserializing is true. This link is removed from the old
        /// contact only if it is still in that contact's collection. Setting Contacto to null
        /// leaves Fk_contacto at its last value, because an int has no null.
        /// </summary>
        private void FixupContacto(Contacto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Personas_contactos.Contains(this))
            {
                previousValue.Personas_contactos.Remove(this);
            }
            if (Contacto != null)
            {
                Contacto.Personas_contactos.Add(this);
                Fk_contacto = Contacto.Codigo;
            }
            RecordReferenceChange("Contacto", previousValue, Contacto);
        }

        #endregion
    }
}
