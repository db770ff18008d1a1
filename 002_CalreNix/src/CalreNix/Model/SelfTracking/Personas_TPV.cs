/*
 * Holds a serializable contact record with one navigation reference to a Facturas_simpl_cabecera.
 * The KnownType attribute lets the data contract serializer accept that type in the graph, and
 * XmlIgnore keeps the reference out of XML serialization. Changing the reference runs a fixup that
 * passes the old and new targets to RecordReferenceChange, except while IsDeserializing is set.
 * ClearNavigationProperties drops the reference through the same setter path.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    public partial class Personas_TPV : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private string _id;
        [DataMember]
        public string Nombre { get { return _nombre; } set { if (_nombre != value) { _nombre = value; OnPropertyChanged("Nombre"); } } }
        private string _nombre;
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        /// <summary>
        /// The previous Guid? is recorded before assignment, and null over null counts as no
        /// change.
        /// </summary>
        [DataMember]
        public Guid? Fk_municipio { get { return _fk_municipio; } set { if (_fk_municipio != value) { ChangeTracker.RecordOriginalValue("Fk_municipio", _fk_municipio); _fk_municipio = value; OnPropertyChanged("Fk_municipio"); } } }
        private Guid? _fk_municipio;
        /// <summary>
        /// Municipio is the string property here that passes through CheckKeyChange before its
        /// value changes.
        /// </summary>
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { CheckKeyChange("Municipio"); _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string Telefono { get { return _telefono; } set { if (_telefono != value) { _telefono = value; OnPropertyChanged("Telefono"); } } }
        private string _telefono;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Facturas_simpl_cabecera Facturas_simpl_cabecera
        {
            get { return _facturas_simpl_cabecera; }
            set
            {
                // Reference identity, not value equality, decides whether there is a change, so
                // assigning a distinct but equal instance still runs the fixup and the
                // notification.
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    var previousValue = _facturas_simpl_cabecera;
                    // The field is written before the fixup, so the fixup reads the new target
                    // through the property while previousValue still holds the old one.
                    _facturas_simpl_cabecera = value;
                    FixupFacturas_simpl_cabecera(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private Facturas_simpl_cabecera _facturas_simpl_cabecera;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Going through the setter instead of the field means clearing a non-null reference
            // runs the fixup and notification, while an already null reference triggers nothing.
            Facturas_simpl_cabecera = null;
        }

        private void FixupFacturas_simpl_cabecera(Facturas_simpl_cabecera previousValue)
        {
            // While deserializing, RecordReferenceChange is skipped entirely for reference
            // assignments.
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Facturas_simpl_cabecera", previousValue, Facturas_simpl_cabecera);
        }

        #endregion
    }
}
