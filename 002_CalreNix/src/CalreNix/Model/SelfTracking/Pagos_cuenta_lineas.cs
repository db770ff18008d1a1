/*
 * Serializable payment line holding amounts, tax values, line numbers and foreign-key columns,
 * with one reference to a Liquidacione. Fk_pago goes through CheckKeyChange, while the other Fk_
 * setters pass their old value to ChangeTracker.RecordOriginalValue. Assigning Liquidacione also
 * moves this line from the old owner's Pagos_cuenta_lineas collection into the new owner's, then
 * copies the new owner's Id into Fk_liquidacion, so both ends of the link match.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    public partial class Pagos_cuenta_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Fk_pago is nullable yet is handled as a key through CheckKeyChange. No code here sets
        /// it, and adding this line to a Pagos_cuenta collection does not fill it either.
        /// </summary>
        [DataMember]
        public long? Fk_pago { get { return _fk_pago; } set { if (_fk_pago != value) { CheckKeyChange("Fk_pago"); _fk_pago = value; OnPropertyChanged("Fk_pago"); } } }
        private long? _fk_pago;
        /// <summary>
        /// FixupLiquidacione normally writes this from Liquidacione.Id. Assigning it directly does
        /// not change the Liquidacione reference.
        /// </summary>
        [DataMember]
        public long? Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long? _fk_liquidacion;
        [DataMember]
        public byte? Tipo_linea { get { return _tipo_linea; } set { if (_tipo_linea != value) { _tipo_linea = value; OnPropertyChanged("Tipo_linea"); } } }
        private byte? _tipo_linea;
        /// <summary>
        /// Fk_serie_fac_venta and Fk_numero_fac_venta are recorded separately, and each keeps its
        /// own original value.
        /// </summary>
        [DataMember]
        public string Fk_serie_fac_venta { get { return _fk_serie_fac_venta; } set { if (_fk_serie_fac_venta != value) { ChangeTracker.RecordOriginalValue("Fk_serie_fac_venta", _fk_serie_fac_venta); _fk_serie_fac_venta = value; OnPropertyChanged("Fk_serie_fac_venta"); } } }
        private string _fk_serie_fac_venta;
        [DataMember]
        public long? Fk_numero_fac_venta { get { return _fk_numero_fac_venta; } set { if (_fk_numero_fac_venta != value) { ChangeTracker.RecordOriginalValue("Fk_numero_fac_venta", _fk_numero_fac_venta); _fk_numero_fac_venta = value; OnPropertyChanged("Fk_numero_fac_venta"); } } }
        private long? _fk_numero_fac_venta;
        /// <summary>
        /// All amounts here are nullable, unlike the non-nullable Importe_base, Importe_irpf and
        /// Importe_total of Pagos_cuenta. Nothing in this class computes one amount from the
        /// others.
        /// </summary>
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Importe_total { get { return _importe_total; } set { if (_importe_total != value) { _importe_total = value; OnPropertyChanged("Importe_total"); } } }
        private decimal? _importe_total;
        /// <summary>
        /// Guid? comparison: null against null does nothing, while any switch between null and a
        /// Guid notifies and records the old value.
        /// </summary>
        [DataMember]
        public Guid? Fk_vencimiento { get { return _fk_vencimiento; } set { if (_fk_vencimiento != value) { ChangeTracker.RecordOriginalValue("Fk_vencimiento", _fk_vencimiento); _fk_vencimiento = value; OnPropertyChanged("Fk_vencimiento"); } } }
        private Guid? _fk_vencimiento;
        [DataMember]
        public short? Fk_codigo_iva { get { return _fk_codigo_iva; } set { if (_fk_codigo_iva != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_iva", _fk_codigo_iva); _fk_codigo_iva = value; OnPropertyChanged("Fk_codigo_iva"); } } }
        private short? _fk_codigo_iva;
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        [DataMember]
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }
        private byte? _aplicacion_irpf;
        [DataMember]
        public short? Linea_documento { get { return _linea_documento; } set { if (_linea_documento != value) { _linea_documento = value; OnPropertyChanged("Linea_documento"); } } }
        private short? _linea_documento;
        [DataMember]
        public decimal? Precio_original { get { return _precio_original; } set { if (_precio_original != value) { _precio_original = value; OnPropertyChanged("Precio_original"); } } }
        private decimal? _precio_original;
        [DataMember]
        public short? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short? _linea;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public decimal? Importe_ret_despues_imp { get { return _importe_ret_despues_imp; } set { if (_importe_ret_despues_imp != value) { _importe_ret_despues_imp = value; OnPropertyChanged("Importe_ret_despues_imp"); } } }
        private decimal? _importe_ret_despues_imp;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Importe_base_irpf { get { return _importe_base_irpf; } set { if (_importe_base_irpf != value) { _importe_base_irpf = value; OnPropertyChanged("Importe_base_irpf"); } } }
        private decimal? _importe_base_irpf;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Liquidacione Liquidacione
        {
            get { return _liquidacione; }
            set
            {
                // Reference identity decides whether this is a change, so a different Liquidacione
                // object with the same Id still triggers the move and the fixup.
                if (!ReferenceEquals(_liquidacione, value))
                {
                    var previousValue = _liquidacione;
                    // _liquidacione must be assigned before FixupLiquidacione runs, because the
                    // fixup reads the new owner through the getter and gets the old one only from
                    // previousValue.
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
        /// Setting Liquidacione to null runs the fixup. The fixup removes this line from its
        /// owner's collection and nulls Fk_liquidacion, unless IsDeserializing is true.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Liquidacione = null;
        }

        private void FixupLiquidacione(Liquidacione previousValue)
        {
            // While deserializing, both collections and Fk_liquidacion stay exactly as serialized,
            // and no reference change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // The null check covers a line that had no owner. The Contains check skips removal
            // when the line is no longer in the old owner's collection.
            if (previousValue != null && previousValue.Pagos_cuenta_lineas.Contains(this))
            {
                previousValue.Pagos_cuenta_lineas.Remove(this);
            }
            if (Liquidacione != null)
            {
                // The line joins the new owner's collection before its key is copied, so the owner
                // lists it even when the Fk_liquidacion setter does nothing because the Id is
                // unchanged.
                Liquidacione.Pagos_cuenta_lineas.Add(this);
                // Example: moving a line from a Liquidacione with Id 7 to one with Id 9 removes it
                // from the first collection and adds it to the second. It then sets Fk_liquidacion
                // to 9 and passes 7 to RecordOriginalValue.
                Fk_liquidacion = Liquidacione.Id;
            }
            else
            {
                // With no owner, the column is cleared so the line no longer points at the old
                // Liquidacione.
                Fk_liquidacion = null;
            }
            // This is reported last, once the collections and Fk_liquidacion already reflect the
            // new owner.
            RecordReferenceChange("Liquidacione", previousValue, Liquidacione);
        }

        #endregion
    }
}
