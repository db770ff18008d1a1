/*
 * Holds one withholding row that belongs to a single Liquidacione and carries its type, value,
 * amount, accounting account and booking date. Assigning Liquidacione stores the reference, then
 * FixupLiquidacione moves this row between the parents' Liquidaciones_retenciones collections,
 * copies the parent Id into Fk_liquidacion and records the change. Fk_retencion and
 * Fk_cuenta_contable record their original values too, but this class has no navigation property
 * that sets them.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    public partial class Liquidaciones_retenciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key, so CheckKeyChange runs before a different value is stored.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_liquidacion is a long, not a long?, so FixupLiquidacione has nothing to clear it to
        /// and leaves it unchanged when the parent becomes null.
        /// </summary>
        [DataMember]
        public long Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long _fk_liquidacion;
        /// <summary>
        /// The old value is recorded before the field is overwritten. This key changes only through
        /// direct assignment.
        /// </summary>
        [DataMember]
        public Guid Fk_retencion { get { return _fk_retencion; } set { if (_fk_retencion != value) { ChangeTracker.RecordOriginalValue("Fk_retencion", _fk_retencion); _fk_retencion = value; OnPropertyChanged("Fk_retencion"); } } }
        private Guid _fk_retencion;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public byte Tipo_valor { get { return _tipo_valor; } set { if (_tipo_valor != value) { _tipo_valor = value; OnPropertyChanged("Tipo_valor"); } } }
        private byte _tipo_valor;
        [DataMember]
        public decimal Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private decimal _valor;
        [DataMember]
        public byte Tipo_aplicacion { get { return _tipo_aplicacion; } set { if (_tipo_aplicacion != value) { _tipo_aplicacion = value; OnPropertyChanged("Tipo_aplicacion"); } } }
        private byte _tipo_aplicacion;
        [DataMember]
        public bool Capital_social { get { return _capital_social; } set { if (_capital_social != value) { _capital_social = value; OnPropertyChanged("Capital_social"); } } }
        private bool _capital_social;
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public decimal Importe_retencion { get { return _importe_retencion; } set { if (_importe_retencion != value) { _importe_retencion = value; OnPropertyChanged("Importe_retencion"); } } }
        private decimal _importe_retencion;
        [DataMember]
        public string Codigo_retencion { get { return _codigo_retencion; } set { if (_codigo_retencion != value) { _codigo_retencion = value; OnPropertyChanged("Codigo_retencion"); } } }
        private string _codigo_retencion;
        [DataMember]
        public DateTime? Fecha_contabilizacion { get { return _fecha_contabilizacion; } set { if (_fecha_contabilizacion != value) { _fecha_contabilizacion = value; OnPropertyChanged("Fecha_contabilizacion"); } } }
        private DateTime? _fecha_contabilizacion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The reference check, the field write, the fixup and the notice run in that order, so the
        /// fixup receives the old parent and reads the new one.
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

        #endregion
        #region Association Fixup

        /// <summary>
        /// This is the only reference held here. Nulling it detaches the row from the parent's
        /// collection, while Fk_liquidacion keeps its value.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Liquidacione = null;
        }

        private void FixupLiquidacione(Liquidacione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removal is guarded by Contains, so an old parent that has already dropped this row
            // is left alone.
            if (previousValue != null && previousValue.Liquidaciones_retenciones.Contains(this))
            {
                previousValue.Liquidaciones_retenciones.Remove(this);
            }
            if (Liquidacione != null)
            {
                // Example: assigning a liquidation whose Id is 77 adds this row to its collection
                // and sets Fk_liquidacion to 77 through the setter, which records the previous key
                // first.
                Liquidacione.Liquidaciones_retenciones.Add(this);
                Fk_liquidacion = Liquidacione.Id;
            }
            // The reference change is recorded last, with both parents, after collection and key
            // are updated.
            RecordReferenceChange("Liquidacione", previousValue, Liquidacione);
        }

        #endregion
    }
}
