/*
 * Holds one change-tracked record tied to a single Patron_lineas parent through fk_linea, with its
 * scalar values written as data-contract members. Each scalar setter returns early on an equal
 * value and otherwise stores it and raises OnPropertyChanged. Setting the Patron_lineas property
 * runs FixupPatron_lineas, which moves this object between the parents' Patron_repartos
 * collections and copies the new parent's Id into fk_linea.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Patron_lineas))]
    public partial class Patron_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        [DataMember]
        public short fk_Codigo_reparto { get { return _fk_Codigo_reparto; } set { if (_fk_Codigo_reparto != value) { _fk_Codigo_reparto = value; OnPropertyChanged("fk_Codigo_reparto"); } } }
        private short _fk_Codigo_reparto;
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
        /// <summary>
        /// fk_linea is a non-nullable Guid. Its old value is passed to RecordOriginalValue before
        /// each change, including changes made by the fixup.
        /// </summary>
        [DataMember]
        public Guid fk_linea { get { return _fk_linea; } set { if (_fk_linea != value) { ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea); _fk_linea = value; OnPropertyChanged("fk_linea"); } } }
        private Guid _fk_linea;
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Patron_lineas Patron_lineas
        {
            get { return _patron_lineas; }
            set
            {
                if (!ReferenceEquals(_patron_lineas, value))
                {
                    var previousValue = _patron_lineas;
                    _patron_lineas = value;
                    FixupPatron_lineas(previousValue);
                    OnNavigationPropertyChanged("Patron_lineas");
                }
            }
        }
        private Patron_lineas _patron_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Clearing the parent removes this object from that parent's Patron_repartos
            // collection, but fk_linea keeps its last value.
            Patron_lineas = null;
        }

        private void FixupPatron_lineas(Patron_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means removal is attempted only when the old parent actually
            // lists this object.
            if (previousValue != null && previousValue.Patron_repartos.Contains(this))
            {
                previousValue.Patron_repartos.Remove(this);
            }
            // Only a non-null parent writes fk_linea. Its type cannot hold null, so nothing resets
            // it when the parent is cleared.
            if (Patron_lineas != null)
            {
                Patron_lineas.Patron_repartos.Add(this);
                fk_linea = Patron_lineas.Id;
            }
            RecordReferenceChange("Patron_lineas", previousValue, Patron_lineas);
        }

        #endregion
    }
}
