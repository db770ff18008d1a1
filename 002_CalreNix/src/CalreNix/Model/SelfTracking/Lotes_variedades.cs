/*
 * Holds one record tied to a Lote by a non-nullable Guid key, with an article key, a proportion, a
 * quantity and a Num_eti_desde/Num_eti_hasta pair. It keeps the key, the Lote reference and the
 * Lote's Lotes_variedades collection in step when the reference changes. Setters skip equal
 * values; Id goes through CheckKeyChange, and Fk_id_lote and Fk_articulo first pass their old
 * value to ChangeTracker.RecordOriginalValue. Setting Lote stores the new reference, runs
 * FixupLote and then raises the navigation change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lote))]
    public partial class Lotes_variedades : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid Fk_id_lote { get { return _fk_id_lote; } set { if (_fk_id_lote != value) { ChangeTracker.RecordOriginalValue("Fk_id_lote", _fk_id_lote); _fk_id_lote = value; OnPropertyChanged("Fk_id_lote"); } } }
        private Guid _fk_id_lote;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public decimal? Proporcion { get { return _proporcion; } set { if (_proporcion != value) { _proporcion = value; OnPropertyChanged("Proporcion"); } } }
        private decimal? _proporcion;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are set independently, and no order between them is
        /// checked. A desde of 100 with a hasta of 50 is stored as given.
        /// </summary>
        [DataMember]
        public long? Num_eti_desde { get { return _num_eti_desde; } set { if (_num_eti_desde != value) { _num_eti_desde = value; OnPropertyChanged("Num_eti_desde"); } } }
        private long? _num_eti_desde;
        [DataMember]
        public long? Num_eti_hasta { get { return _num_eti_hasta; } set { if (_num_eti_hasta != value) { _num_eti_hasta = value; OnPropertyChanged("Num_eti_hasta"); } } }
        private long? _num_eti_hasta;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Lote Lote
        {
            get { return _lote; }
            set
            {
                // ReferenceEquals means two distinct Lote objects with the same Id still count as
                // a change and trigger a full fixup.
                if (!ReferenceEquals(_lote, value))
                {
                    var previousValue = _lote;
                    _lote = value;
                    FixupLote(previousValue);
                    OnNavigationPropertyChanged("Lote");
                }
            }
        }
        private Lote _lote;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Lote = null;
        }

        private void FixupLote(Lote previousValue)
        {
            // While IsDeserializing is set, the fixup returns at once and leaves collections and
            // Fk_id_lote as restored. The OnNavigationPropertyChanged call in the setter still
            // runs afterwards.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Lotes_variedades.Contains(this))
            {
                previousValue.Lotes_variedades.Remove(this);
            }
            if (Lote != null)
            {
                Lote.Lotes_variedades.Add(this);
                Fk_id_lote = Lote.Id;
            }
            RecordReferenceChange("Lote", previousValue, Lote);
        }

        #endregion
    }
}
