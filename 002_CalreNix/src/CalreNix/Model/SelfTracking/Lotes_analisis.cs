/*
 * Holds one record tied to a Lote through a nullable Guid key, and keeps that key, the Lote
 * reference and the Lote's Lotes_analisis collection consistent when the reference changes. Each
 * primitive setter does nothing when the new value equals the stored one; otherwise it stores the
 * value and calls OnPropertyChanged. Before storing, Id passes through CheckKeyChange, and the two
 * Fk_ values hand their old value to ChangeTracker.RecordOriginalValue. IsReference lets
 * DataContractSerializer keep the shared Lote graph, while XmlIgnore keeps XmlSerializer off the
 * navigation property.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lote))]
    public partial class Lotes_analisis : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_id_lotes { get { return _fk_id_lotes; } set { if (_fk_id_lotes != value) { ChangeTracker.RecordOriginalValue("Fk_id_lotes", _fk_id_lotes); _fk_id_lotes = value; OnPropertyChanged("Fk_id_lotes"); } } }
        private Guid? _fk_id_lotes;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public int? Fk_usuario { get { return _fk_usuario; } set { if (_fk_usuario != value) { ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario); _fk_usuario = value; OnPropertyChanged("Fk_usuario"); } } }
        private int? _fk_usuario;
        [DataMember]
        public decimal? Cantidad_lote { get { return _cantidad_lote; } set { if (_cantidad_lote != value) { _cantidad_lote = value; OnPropertyChanged("Cantidad_lote"); } } }
        private decimal? _cantidad_lote;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Lote Lote
        {
            get { return _lote; }
            set
            {
                // Reference comparison decides the change. Because _lote is assigned before
                // FixupLote runs, any later write of the same object finds it already held and
                // returns at once.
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
            if (IsDeserializing)
            {
                return;
            }
            // Worked case: moving from Lote A to Lote B removes this from A.Lotes_analisis, adds
            // it to B.Lotes_analisis and copies B.Id into Fk_id_lotes. Clearing the reference sets
            // Fk_id_lotes to null.
            if (previousValue != null && previousValue.Lotes_analisis.Contains(this))
            {
                previousValue.Lotes_analisis.Remove(this);
            }
            if (Lote != null)
            {
                Lote.Lotes_analisis.Add(this);
                Fk_id_lotes = Lote.Id;
            }
            else
            {
                Fk_id_lotes = null;
            }
            RecordReferenceChange("Lote", previousValue, Lote);
        }

        #endregion
    }
}
