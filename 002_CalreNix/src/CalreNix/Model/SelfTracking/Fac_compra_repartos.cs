/*
 * Holds a row with an importe and an optional Porcentaje that belongs to one Fac_compra_lineas and
 * refers to one Asientos_codigos_reparto. Setting Fac_compra_lineas runs a fixup that moves this
 * row between the owners' Fac_compra_repartos collections and copies the owner's Id into fk_linea.
 * Setting Asientos_codigos_reparto only records the reference change; no collection or key is
 * touched for it. Both foreign keys send their old values to the change tracker before they
 * change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Fac_compra_lineas))]
    public partial class Fac_compra_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key is spelled id here, and CheckKeyChange and the notification use that exact
        /// lowercase name.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// Non-nullable key, so it cannot be cleared. Its previous value is recorded before every
        /// real change, but nothing in this class copies it from Asientos_codigos_reparto.
        /// </summary>
        [DataMember]
        public short fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("fk_codigo_reparto"); } } }
        private short _fk_codigo_reparto;
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
        /// <summary>
        /// Non-nullable Guid, written directly or by FixupFac_compra_lineas. Its previous value is
        /// recorded before each change.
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
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;

        [DataMember]
        [XmlIgnore]
        public Fac_compra_lineas Fac_compra_lineas
        {
            get { return _fac_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    var previousValue = _fac_compra_lineas;
                    _fac_compra_lineas = value;
                    FixupFac_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
            }
        }
        private Fac_compra_lineas _fac_compra_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Asientos_codigos_reparto = null;
            Fac_compra_lineas = null;
        }

        /// <summary>
        /// Only records the change. fk_codigo_reparto is not copied from the new reference and no
        /// collection on Asientos_codigos_reparto is updated. The key and this reference stay in
        /// step only through whoever assigns them.
        /// </summary>
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordReferenceChange("Asientos_codigos_reparto", previousValue, Asientos_codigos_reparto);
        }

        private void FixupFac_compra_lineas(Fac_compra_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra_repartos.Contains(this))
            {
                previousValue.Fac_compra_repartos.Remove(this);
            }
            // fk_linea is a non-nullable Guid and this block has no else branch. Clearing the
            // reference, including through ClearNavigationProperties, leaves fk_linea holding the
            // previous line's Id.
            if (Fac_compra_lineas != null)
            {
                Fac_compra_lineas.Fac_compra_repartos.Add(this);
                fk_linea = Fac_compra_lineas.Id;
            }
            RecordReferenceChange("Fac_compra_lineas", previousValue, Fac_compra_lineas);
        }

        #endregion
    }
}
