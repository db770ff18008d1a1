/*
 * Holds one payment row with two optional parents, a Liquidacione and a cartera_vencimientos, and
 * keeps both sides of each link in step. Assigning either navigation property first stores the new
 * reference. Its Fixup method then moves this object from the old parent's
 * Liquidaciones_pagos_asociados collection to the new one's, copies the parent key into the
 * matching nullable foreign key, and records the reference change. Only after that is the
 * navigation change announced. The fixups do nothing while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Liquidaciones_pagos_asociados : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key, so its setter calls CheckKeyChange before storing. Like every setter
        /// here, it does nothing when the new value equals the current one, so repeating an
        /// assignment raises no change notice.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Foreign-key setters pass the old field value to ChangeTracker.RecordOriginalValue before
        /// overwriting it; if that call came after the assignment, it would receive the new value
        /// instead. Fixupcartera_vencimientos also writes Fk_vencimiento through this setter.
        /// </summary>
        [DataMember]
        public Guid? Fk_vencimiento { get { return _fk_vencimiento; } set { if (_fk_vencimiento != value) { ChangeTracker.RecordOriginalValue("Fk_vencimiento", _fk_vencimiento); _fk_vencimiento = value; OnPropertyChanged("Fk_vencimiento"); } } }
        private Guid? _fk_vencimiento;
        [DataMember]
        public long? Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long? _fk_liquidacion;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public string Serie_pago { get { return _serie_pago; } set { if (_serie_pago != value) { _serie_pago = value; OnPropertyChanged("Serie_pago"); } } }
        private string _serie_pago;
        [DataMember]
        public long? Numero_pago { get { return _numero_pago; } set { if (_numero_pago != value) { _numero_pago = value; OnPropertyChanged("Numero_pago"); } } }
        private long? _numero_pago;
        [DataMember]
        public DateTime? Fecha_pago { get { return _fecha_pago; } set { if (_fecha_pago != value) { _fecha_pago = value; OnPropertyChanged("Fecha_pago"); } } }
        private DateTime? _fecha_pago;
        [DataMember]
        public long? Fk_pago { get { return _fk_pago; } set { if (_fk_pago != value) { ChangeTracker.RecordOriginalValue("Fk_pago", _fk_pago); _fk_pago = value; OnPropertyChanged("Fk_pago"); } } }
        private long? _fk_pago;
        [DataMember]
        public decimal? Importe_base_irpf { get { return _importe_base_irpf; } set { if (_importe_base_irpf != value) { _importe_base_irpf = value; OnPropertyChanged("Importe_base_irpf"); } } }
        private decimal? _importe_base_irpf;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The comparison uses ReferenceEquals, so assigning a different instance that compares
        /// equal still runs the fixup. The field is set before FixupLiquidacione, so the fixup sees
        /// the new parent through the property and the old one as its argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Liquidacione Liquidacione
        {
            get { return _liquidacione; }
            set
            {
                if (!ReferenceEquals(_liquidacione, value))
                {
                    var previousValue = _liquidacione;
                    _liquidacione = value;
                    FixupLiquidacione(previousValue);
                    OnNavigationPropertyChanged("Liquidacione");
                }
            }
        }
        private Liquidacione _liquidacione;

        [DataMember]
        [XmlIgnore]
        public cartera_vencimientos cartera_vencimientos
        {
            get { return _cartera_vencimientos; }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    var previousValue = _cartera_vencimientos;
                    _cartera_vencimientos = value;
                    Fixupcartera_vencimientos(previousValue);
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        private cartera_vencimientos _cartera_vencimientos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both references are nulled through their setters, so this row leaves both parents'
        /// collections and both foreign keys become null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Liquidacione = null;
            cartera_vencimientos = null;
        }

        private void FixupLiquidacione(Liquidacione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check keeps Remove from running on a collection that no longer holds
            // this row.
            if (previousValue != null && previousValue.Liquidaciones_pagos_asociados.Contains(this))
            {
                previousValue.Liquidaciones_pagos_asociados.Remove(this);
            }
            if (Liquidacione != null)
            {
                // Example: moving this row from liquidation A to B removes it from A's collection,
                // adds it to B's, and sets Fk_liquidacion to B.Id. Because the key is set through
                // its setter, the old key is recorded and a notice is raised only if B.Id differs.
                Liquidacione.Liquidaciones_pagos_asociados.Add(this);
                Fk_liquidacion = Liquidacione.Id;
            }
            else
            {
                // Fk_liquidacion is nullable, so clearing the reference clears the key as well.
                Fk_liquidacion = null;
            }
            RecordReferenceChange("Liquidacione", previousValue, Liquidacione);
        }

        private void Fixupcartera_vencimientos(cartera_vencimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones_pagos_asociados.Contains(this))
            {
                previousValue.Liquidaciones_pagos_asociados.Remove(this);
            }
            if (cartera_vencimientos != null)
            {
                cartera_vencimientos.Liquidaciones_pagos_asociados.Add(this);
                // The key is read from the parent's lower-case id property.
                Fk_vencimiento = cartera_vencimientos.id;
            }
            else
            {
                Fk_vencimiento = null;
            }
            // The change is recorded with both the old and new parent, after the collections and
            // the key have been brought in line.
            RecordReferenceChange("cartera_vencimientos", previousValue, cartera_vencimientos);
        }

        #endregion
    }
}
