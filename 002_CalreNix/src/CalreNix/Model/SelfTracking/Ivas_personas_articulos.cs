/*
 * Links a Grupo_persona and a Grupo_articulo, both guarded by CheckKeyChange as key parts, to an
 * optional Iva. Setting the Iva navigation property runs FixupIva, which copies the Iva's Codigo
 * into Codigo_iva and then records the reference change. The Iva object is never handed this
 * instance, so the link runs one way.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Iva))]
    public partial class Ivas_personas_articulos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Grupo_persona { get { return _grupo_persona; } set { if (_grupo_persona != value) { CheckKeyChange("Grupo_persona"); _grupo_persona = value; OnPropertyChanged("Grupo_persona"); } } }
        private short _grupo_persona;
        [DataMember]
        public short Grupo_articulo { get { return _grupo_articulo; } set { if (_grupo_articulo != value) { CheckKeyChange("Grupo_articulo"); _grupo_articulo = value; OnPropertyChanged("Grupo_articulo"); } } }
        private short _grupo_articulo;
        [DataMember]
        public short? Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short? _codigo_iva;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // The comparison is by reference, so a different Iva instance with the same Codigo
                // still runs the fixup and the notification.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;

        #endregion
        #region Association Fixup

        /// <summary>
        /// This goes through the Iva setter, so outside deserialization Codigo_iva is also set to
        /// null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Iva = null;
        }

        private void FixupIva(Iva previousValue)
        {
            // While deserializing, Codigo_iva keeps its received value and no reference change is
            // recorded.
            if (IsDeserializing)
            {
                return;
            }
            // For example, assigning an Iva whose Codigo is 21 sets Codigo_iva to 21, and
            // assigning null sets Codigo_iva back to null.
            if (Iva != null)
            {
                Codigo_iva = Iva.Codigo;
            }
            else
            {
                Codigo_iva = null;
            }
            RecordReferenceChange("Iva", previousValue, Iva);
        }

        #endregion
    }
}
