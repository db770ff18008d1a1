/*
 * Holds one distribution row for a Facturas_venta_lineas object, linked through the
 * Facturas_venta_lineas reference and the fk_linea key. Setters notify only on a real change, and
 * both fk_ properties record their original value before being overwritten. The reference setter's
 * fixup moves the row between parents' Facturas_venta_repartos collections and copies the parent
 * Id into fk_linea. It has no branch for a null parent.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Facturas_venta_lineas))]
    public partial class Facturas_venta_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        /// <summary>
        /// fk_codigo_reparto records its original value, but no navigation property in this class
        /// writes it.
        /// </summary>
        [DataMember]
        public short fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("fk_codigo_reparto"); } } }
        private short _fk_codigo_reparto;
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
        /// <summary>
        /// fk_linea is a non-nullable Guid, written by the fixup from the parent's Id.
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
        public Facturas_venta_lineas Facturas_venta_lineas
        {
            get { return _facturas_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    var previousValue = _facturas_venta_lineas;
                    _facturas_venta_lineas = value;
                    FixupFacturas_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        private Facturas_venta_lineas _facturas_venta_lineas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing goes through the setter, which removes the row from its parent's collection and
        /// leaves fk_linea as it was.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Facturas_venta_lineas = null;
        }

        private void FixupFacturas_venta_lineas(Facturas_venta_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Facturas_venta_repartos.Contains(this))
            {
                previousValue.Facturas_venta_repartos.Remove(this);
            }
            // When the reference becomes null, this block is skipped. fk_linea keeps the previous
            // parent's Id, and only the removal and the recorded reference change happen.
            if (Facturas_venta_lineas != null)
            {
                Facturas_venta_lineas.Facturas_venta_repartos.Add(this);
                fk_linea = Facturas_venta_lineas.Id;
            }
            RecordReferenceChange("Facturas_venta_lineas", previousValue, Facturas_venta_lineas);
        }

        #endregion
    }
}
