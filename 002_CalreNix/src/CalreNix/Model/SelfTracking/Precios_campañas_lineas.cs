/*
 * Represents a Precios_campañas_lineas record that may belong to one Precios_campañas header.
 * Setting the Precios_campañas reference detaches the line from the old header's collection and
 * adds it to the new one. It then copies the header's Id into Fk_Id, or sets Fk_Id to null when
 * the reference is cleared, and passes the change to RecordReferenceChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Precios_campañas))]
    public partial class Precios_campañas_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_Id, Fk_articulo and Fk_calibre record their prior value with ChangeTracker before
        /// changing. FixupPrecios_campañas also writes Fk_Id whenever the reference changes outside
        /// deserialization.
        /// </summary>
        [DataMember]
        public Guid? Fk_Id { get { return _fk_Id; } set { if (_fk_Id != value) { ChangeTracker.RecordOriginalValue("Fk_Id", _fk_Id); _fk_Id = value; OnPropertyChanged("Fk_Id"); } } }
        private Guid? _fk_Id;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_calibre { get { return _fk_calibre; } set { if (_fk_calibre != value) { ChangeTracker.RecordOriginalValue("Fk_calibre", _fk_calibre); _fk_calibre = value; OnPropertyChanged("Fk_calibre"); } } }
        private string _fk_calibre;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Precio_autoconsumo { get { return _precio_autoconsumo; } set { if (_precio_autoconsumo != value) { _precio_autoconsumo = value; OnPropertyChanged("Precio_autoconsumo"); } } }
        private decimal? _precio_autoconsumo;
        [DataMember]
        public decimal? Rendimiento_medio { get { return _rendimiento_medio; } set { if (_rendimiento_medio != value) { _rendimiento_medio = value; OnPropertyChanged("Rendimiento_medio"); } } }
        private decimal? _rendimiento_medio;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Precios_campañas Precios_campañas
        {
            get { return _precios_campañas; }
            set
            {
                // The reference check makes reassigning the same header a no-op. This stops the
                // loop when the header's collection handler sets this property back to the same
                // object.
                if (!ReferenceEquals(_precios_campañas, value))
                {
                    var previousValue = _precios_campañas;
                    _precios_campañas = value;
                    // Fixup runs after the field is updated, so inside it Precios_campañas already
                    // returns the new header while previousValue holds the old one.
                    FixupPrecios_campañas(previousValue);
                    OnNavigationPropertyChanged("Precios_campañas");
                }
            }
        }
        private Precios_campañas _precios_campañas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Clearing goes through the setter, so outside deserialization the line leaves its
            // header's collection and Fk_Id becomes null.
            Precios_campañas = null;
        }

        private void FixupPrecios_campañas(Precios_campañas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so a line the old header has already dropped is not
            // removed again.
            if (previousValue != null && previousValue.Precios_campañas_lineas.Contains(this))
            {
                previousValue.Precios_campañas_lineas.Remove(this);
            }
            if (Precios_campañas != null)
            {
                Precios_campañas.Precios_campañas_lineas.Add(this);
                Fk_Id = Precios_campañas.Id;
            }
            else
            {
                Fk_Id = null;
            }
            RecordReferenceChange("Precios_campañas", previousValue, Precios_campañas);
        }

        #endregion
    }
}
