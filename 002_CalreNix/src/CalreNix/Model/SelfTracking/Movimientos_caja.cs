/*
 * A data-contract entity keyed by a long code with references to a Cierres_caja and a
 * cartera_vencimientos, each mirrored in a foreign-key value. Assigning either reference stores
 * it, runs its fixup with the previous value, then raises OnNavigationPropertyChanged. The two
 * fixups differ: Fixupcartera_vencimientos moves this entity between the vencimientos objects'
 * Movimientos_caja collections and sets Fk_vencimiento. FixupCierres_caja only sets or clears
 * Fk_cierre_caja. Every Fk_ setter passes its old value to ChangeTracker.RecordOriginalValue
 * before changing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Cierres_caja))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Movimientos_caja : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key, and its setter is the only one calling CheckKeyChange, before _codigo
        /// changes.
        /// </summary>
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        [DataMember]
        public short Terminal { get { return _terminal; } set { if (_terminal != value) { _terminal = value; OnPropertyChanged("Terminal"); } } }
        private short _terminal;
        /// <summary>
        /// Fecha is non-nullable, so a new instance holds DateTime.MinValue until it is set, while
        /// Fecha_real may stay null.
        /// </summary>
        [DataMember]
        public DateTime Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime _fecha;
        [DataMember]
        public string E_S { get { return _e_S; } set { if (_e_S != value) { _e_S = value; OnPropertyChanged("E_S"); } } }
        private string _e_S;
        /// <summary>
        /// Importe compares by value, so 10.0 and 10.00 count as equal, the stored scale is kept
        /// and no notification is raised.
        /// </summary>
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public bool? Cerrado_TPV { get { return _cerrado_TPV; } set { if (_cerrado_TPV != value) { _cerrado_TPV = value; OnPropertyChanged("Cerrado_TPV"); } } }
        private bool? _cerrado_TPV;
        /// <summary>
        /// Fk_cierre_caja is also written by FixupCierres_caja. Setting it directly leaves the
        /// Cierres_caja reference unchanged.
        /// </summary>
        [DataMember]
        public Guid? Fk_cierre_caja { get { return _fk_cierre_caja; } set { if (_fk_cierre_caja != value) { ChangeTracker.RecordOriginalValue("Fk_cierre_caja", _fk_cierre_caja); _fk_cierre_caja = value; OnPropertyChanged("Fk_cierre_caja"); } } }
        private Guid? _fk_cierre_caja;
        [DataMember]
        public string Serie_factura { get { return _serie_factura; } set { if (_serie_factura != value) { _serie_factura = value; OnPropertyChanged("Serie_factura"); } } }
        private string _serie_factura;
        [DataMember]
        public long? Numero_factura { get { return _numero_factura; } set { if (_numero_factura != value) { _numero_factura = value; OnPropertyChanged("Numero_factura"); } } }
        private long? _numero_factura;
        [DataMember]
        public string Concepto { get { return _concepto; } set { if (_concepto != value) { _concepto = value; OnPropertyChanged("Concepto"); } } }
        private string _concepto;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public DateTime? Fecha_real { get { return _fecha_real; } set { if (_fecha_real != value) { _fecha_real = value; OnPropertyChanged("Fecha_real"); } } }
        private DateTime? _fecha_real;
        [DataMember]
        public string Fk_cc_contrapartida_contable { get { return _fk_cc_contrapartida_contable; } set { if (_fk_cc_contrapartida_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cc_contrapartida_contable", _fk_cc_contrapartida_contable); _fk_cc_contrapartida_contable = value; OnPropertyChanged("Fk_cc_contrapartida_contable"); } } }
        private string _fk_cc_contrapartida_contable;
        [DataMember]
        public int? Fk_forma_pago { get { return _fk_forma_pago; } set { if (_fk_forma_pago != value) { ChangeTracker.RecordOriginalValue("Fk_forma_pago", _fk_forma_pago); _fk_forma_pago = value; OnPropertyChanged("Fk_forma_pago"); } } }
        private int? _fk_forma_pago;
        /// <summary>
        /// Fk_vencimiento is also written by Fixupcartera_vencimientos. Setting it directly neither
        /// changes the reference nor moves this entity between collections.
        /// </summary>
        [DataMember]
        public Guid? Fk_vencimiento { get { return _fk_vencimiento; } set { if (_fk_vencimiento != value) { ChangeTracker.RecordOriginalValue("Fk_vencimiento", _fk_vencimiento); _fk_vencimiento = value; OnPropertyChanged("Fk_vencimiento"); } } }
        private Guid? _fk_vencimiento;
        [DataMember]
        public bool Tpv { get { return _tpv; } set { if (_tpv != value) { _tpv = value; OnPropertyChanged("Tpv"); } } }
        private bool _tpv;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Cierres_caja Cierres_caja
        {
            get { return _cierres_caja; }
            set
            {
                if (!ReferenceEquals(_cierres_caja, value))
                {
                    var previousValue = _cierres_caja;
                    _cierres_caja = value;
                    FixupCierres_caja(previousValue);
                    OnNavigationPropertyChanged("Cierres_caja");
                }
            }
        }
        private Cierres_caja _cierres_caja;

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
        /// Both references are cleared through their setters. Unless IsDeserializing is true, the
        /// old vencimientos therefore loses this entity from its collection and both keys become
        /// null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Cierres_caja = null;
            cartera_vencimientos = null;
        }

        private void FixupCierres_caja(Cierres_caja previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // No collection on Cierres_caja is touched here, only the key. For example, assigning
            // a Cierres_caja whose Id is G sets Fk_cierre_caja to G, and assigning null sets it
            // back to null; each time the replaced value is recorded.
            if (Cierres_caja != null)
            {
                Fk_cierre_caja = Cierres_caja.Id;
            }
            else
            {
                Fk_cierre_caja = null;
            }
            RecordReferenceChange("Cierres_caja", previousValue, Cierres_caja);
        }

        private void Fixupcartera_vencimientos(cartera_vencimientos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The old vencimientos is asked Contains first so Remove runs only when it still lists
            // this entity.
            if (previousValue != null && previousValue.Movimientos_caja.Contains(this))
            {
                previousValue.Movimientos_caja.Remove(this);
            }
            if (cartera_vencimientos != null)
            {
                cartera_vencimientos.Movimientos_caja.Add(this);
                // Fk_vencimiento takes the lowercase id of the new vencimientos, and the else
                // branch clears it to null when the reference is removed.
                Fk_vencimiento = cartera_vencimientos.id;
            }
            else
            {
                Fk_vencimiento = null;
            }
            RecordReferenceChange("cartera_vencimientos", previousValue, cartera_vencimientos);
        }

        #endregion
    }
}
