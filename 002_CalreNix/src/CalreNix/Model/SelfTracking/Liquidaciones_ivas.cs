/*
 * Holds one per-VAT-code summary row of a Liquidacione as a self-tracking entity: decimal amounts,
 * rates and quantities, plus a reference to the owning Liquidacione. Each primitive setter does
 * nothing when the value is unchanged, and otherwise stores the value and raises
 * OnPropertyChanged. Setting Liquidacione first stores the new reference. FixupLiquidacione then
 * moves this row from the old parent's Liquidaciones_ivas to the new parent's, copies the new
 * parent's Id into Fk_liquidacion and records the reference change, and only after that is the
 * navigation notification raised. While IsDeserializing is set the fixup returns at once, so an
 * incoming graph is taken exactly as it arrives.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    public partial class Liquidaciones_ivas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key: its setter calls CheckKeyChange before storing the new value, which no
        /// other setter in this class does.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_liquidacion is the foreign key to Liquidacione, and its old value goes to
        /// ChangeTracker.RecordOriginalValue before it is replaced. FixupLiquidacione writes it
        /// from Liquidacione.Id, but setting it by hand does not change Liquidacione or move the
        /// row to another parent's collection.
        /// </summary>
        [DataMember]
        public long Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long _fk_liquidacion;
        /// <summary>
        /// There is no Iva navigation in this class, so nothing here keeps Codigo_iva in step with
        /// another entity, and it records no original value.
        /// </summary>
        [DataMember]
        public short Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short _codigo_iva;
        /// <summary>
        /// The nullable comparisons treat null as different from 0, so assigning 0 to an amount
        /// that is still null raises OnPropertyChanged, while assigning null to a null amount does
        /// nothing.
        /// </summary>
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public decimal? Importe_ret_antes_imp { get { return _importe_ret_antes_imp; } set { if (_importe_ret_antes_imp != value) { _importe_ret_antes_imp = value; OnPropertyChanged("Importe_ret_antes_imp"); } } }
        private decimal? _importe_ret_antes_imp;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Valor_recargo { get { return _valor_recargo; } set { if (_valor_recargo != value) { _valor_recargo = value; OnPropertyChanged("Valor_recargo"); } } }
        private decimal? _valor_recargo;
        [DataMember]
        public decimal? Importe_recargo { get { return _importe_recargo; } set { if (_importe_recargo != value) { _importe_recargo = value; OnPropertyChanged("Importe_recargo"); } } }
        private decimal? _importe_recargo;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_imp_incluidos { get { return _importe_imp_incluidos; } set { if (_importe_imp_incluidos != value) { _importe_imp_incluidos = value; OnPropertyChanged("Importe_imp_incluidos"); } } }
        private decimal? _importe_imp_incluidos;
        [DataMember]
        public decimal? Importe_ret_despues_imp { get { return _importe_ret_despues_imp; } set { if (_importe_ret_despues_imp != value) { _importe_ret_despues_imp = value; OnPropertyChanged("Importe_ret_despues_imp"); } } }
        private decimal? _importe_ret_despues_imp;
        [DataMember]
        public decimal? Importe_final { get { return _importe_final; } set { if (_importe_final != value) { _importe_final = value; OnPropertyChanged("Importe_final"); } } }
        private decimal? _importe_final;
        [DataMember]
        public decimal? Cantidad_bruta { get { return _cantidad_bruta; } set { if (_cantidad_bruta != value) { _cantidad_bruta = value; OnPropertyChanged("Cantidad_bruta"); } } }
        private decimal? _cantidad_bruta;
        [DataMember]
        public decimal? Cantidad_neta { get { return _cantidad_neta; } set { if (_cantidad_neta != value) { _cantidad_neta = value; OnPropertyChanged("Cantidad_neta"); } } }
        private decimal? _cantidad_neta;
        [DataMember]
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }
        private byte? _aplicacion_irpf;
        [DataMember]
        public decimal? Importe_base_irpf { get { return _importe_base_irpf; } set { if (_importe_base_irpf != value) { _importe_base_irpf = value; OnPropertyChanged("Importe_base_irpf"); } } }
        private decimal? _importe_base_irpf;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// [DataMember] with [XmlIgnore] includes the parent in data contract serialization but not
        /// in XmlSerializer output. The setter compares references, so assigning an equal but
        /// separate Liquidacione object still counts as a change.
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
                    // The field is written before fixup because FixupLiquidacione reads the
                    // Liquidacione property to find the new parent, and previousValue is then the
                    // only handle left on the old one.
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
        /// Assigning null goes through the setter and fixup, so the row leaves the parent's
        /// Liquidaciones_ivas and the change is recorded, while Fk_liquidacion keeps its last
        /// value.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Liquidacione = null;
        }

        private void FixupLiquidacione(Liquidacione previousValue)
        {
            // During deserialization neither collection nor Fk_liquidacion is touched and no
            // reference change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so an old parent that no longer lists this row is left
            // alone.
            if (previousValue != null && previousValue.Liquidaciones_ivas.Contains(this))
            {
                previousValue.Liquidaciones_ivas.Remove(this);
            }
            if (Liquidacione != null)
            {
                // Example: with a parent whose Id is 42, this row is added to its
                // Liquidaciones_ivas and Fk_liquidacion becomes 42 through that property's setter,
                // which first records the previous value.
                Liquidacione.Liquidaciones_ivas.Add(this);
                Fk_liquidacion = Liquidacione.Id;
            }
            // This is recorded even when the new parent is null, so detaching a row is tracked as
            // well.
            RecordReferenceChange("Liquidacione", previousValue, Liquidacione);
        }

        #endregion
    }
}
