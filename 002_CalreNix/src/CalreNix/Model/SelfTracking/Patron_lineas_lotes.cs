/*
 * Holds one change-tracked record that belongs to a Patron_lineas parent, with its scalar values
 * written as data-contract members. Each scalar setter compares the new value with its field and
 * does nothing when they are equal; otherwise it stores the value and raises OnPropertyChanged.
 * Assigning the Patron_lineas navigation property runs FixupPatron_lineas, which moves this object
 * from the old parent's Patron_lineas_lotes collection into the new one and copies the parent's Id
 * into fk_Id_linea, so the reference, the collection and the key stay in step.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Patron_lineas))]
    public partial class Patron_lineas_lotes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id calls CheckKeyChange before its field is overwritten, and no other property in this
        /// class does.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value goes to ChangeTracker.RecordOriginalValue before assignment.
        /// FixupPatron_lineas also writes through this setter, so changing the parent records the
        /// previous key.
        /// </summary>
        [DataMember]
        public Guid? fk_Id_linea { get { return _fk_Id_linea; } set { if (_fk_Id_linea != value) { ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea); _fk_Id_linea = value; OnPropertyChanged("fk_Id_linea"); } } }
        private Guid? _fk_Id_linea;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public decimal? Precio_coste_lote { get { return _precio_coste_lote; } set { if (_precio_coste_lote != value) { _precio_coste_lote = value; OnPropertyChanged("Precio_coste_lote"); } } }
        private decimal? _precio_coste_lote;
        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 5.0 over 5 counts as equal, raises
        /// no notification and keeps the stored scale.
        /// </summary>
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        [DataMember]
        public decimal? Pmp { get { return _pmp; } set { if (_pmp != value) { _pmp = value; OnPropertyChanged("Pmp"); } } }
        private decimal? _pmp;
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
            // This goes through the setter, so the fixup removes this object from the parent's
            // collection and sets fk_Id_linea to null.
            Patron_lineas = null;
        }

        private void FixupPatron_lineas(Patron_lineas previousValue)
        {
            // While deserializing, the collections and the key are left as read, so no add, remove
            // or key write happens.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Patron_lineas_lotes.Contains(this))
            {
                previousValue.Patron_lineas_lotes.Remove(this);
            }
            if (Patron_lineas != null)
            {
                Patron_lineas.Patron_lineas_lotes.Add(this);
                fk_Id_linea = Patron_lineas.Id;
            }
            else
            {
                fk_Id_linea = null;
            }
            RecordReferenceChange("Patron_lineas", previousValue, Patron_lineas);
        }

        #endregion
    }
}
