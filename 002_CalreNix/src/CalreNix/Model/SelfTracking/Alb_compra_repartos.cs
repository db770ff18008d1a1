/*
 * Represents an Alb_compra_repartos row tied to an Alb_compra_lineas as a serializable entity
 * derived from SelfTrackingEntityBase. Setters skip equal values and raise OnPropertyChanged; id
 * calls CheckKeyChange first, and fk_codigo_reparto and fk_linea record their original value.
 * Setting the Alb_compra_lineas reference runs a fixup that moves this row between
 * Alb_compra_repartos collections, copies the parent's Id into fk_linea and records the change
 * unless deserializing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra_lineas))]
    public partial class Alb_compra_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key keeps its lower-case name, and the same "id" string goes to CheckKeyChange and
        /// OnPropertyChanged, so any tracking keyed by name must use that exact spelling.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// fk_codigo_reparto records its original value, yet no navigation property here sets it.
        /// </summary>
        [DataMember]
        public short fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("fk_codigo_reparto"); } } }
        private short _fk_codigo_reparto;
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
        public Alb_compra_lineas Alb_compra_lineas
        {
            get { return _alb_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    var previousValue = _alb_compra_lineas;
                    _alb_compra_lineas = value;
                    FixupAlb_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }
        private Alb_compra_lineas _alb_compra_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Alb_compra_lineas = null;
        }

        private void FixupAlb_compra_lineas(Alb_compra_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra_repartos.Contains(this))
            {
                previousValue.Alb_compra_repartos.Remove(this);
            }
            // Example: attaching to a line with Id G adds this row to its Alb_compra_repartos and
            // sets fk_linea to G; detaching leaves fk_linea at G because the Guid has no null
            // case.
            if (Alb_compra_lineas != null)
            {
                Alb_compra_lineas.Alb_compra_repartos.Add(this);
                fk_linea = Alb_compra_lineas.Id;
            }
            RecordReferenceChange("Alb_compra_lineas", previousValue, Alb_compra_lineas);
        }

        #endregion
    }
}
