/*
 * Holds one distribution entry under a Previsiones_lineas as a change-tracked, serializable
 * entity, with a single parent reference kept in step with the parent's Previsiones_repartos
 * collection and with fk_linea.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Previsiones_lineas))]
    public partial class Previsiones_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// id is the key and passes through CheckKeyChange before the new value is stored, only
        /// when it differs.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// No navigation property here sets fk_codigo_reparto; its setter only records the original
        /// value and notifies.
        /// </summary>
        [DataMember]
        public short fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("fk_codigo_reparto"); } } }
        private short _fk_codigo_reparto;
        /// <summary>
        /// importe is a non-nullable decimal and starts at 0, while Porcentaje may stay null.
        /// </summary>
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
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
        public Previsiones_lineas Previsiones_lineas
        {
            get { return _previsiones_lineas; }
            set
            {
                // Stored before the fixup so FixupPrevisiones_lineas reads the new parent; the
                // reference check turns the reassignment made by the parent's collection handler
                // into a no-op.
                if (!ReferenceEquals(_previsiones_lineas, value))
                {
                    var previousValue = _previsiones_lineas;
                    _previsiones_lineas = value;
                    FixupPrevisiones_lineas(previousValue);
                    OnNavigationPropertyChanged("Previsiones_lineas");
                }
            }
        }
        private Previsiones_lineas _previsiones_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Previsiones_lineas = null;
        }

        private void FixupPrevisiones_lineas(Previsiones_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Previsiones_repartos.Contains(this))
            {
                previousValue.Previsiones_repartos.Remove(this);
            }
            // Adding to the parent's collection fires its handler, which sets this reference to
            // the same parent and returns at once. fk_linea then takes the parent's Id; when the
            // parent is cleared, fk_linea keeps its old Guid.
            if (Previsiones_lineas != null)
            {
                Previsiones_lineas.Previsiones_repartos.Add(this);
                fk_linea = Previsiones_lineas.Id;
            }
            RecordReferenceChange("Previsiones_lineas", previousValue, Previsiones_lineas);
        }

        #endregion
    }
}
