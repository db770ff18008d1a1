/*
 * Represents one payment method as a serializable, self-tracking entity: scalar settings plus two
 * child collections. Scalar setters write their field and call OnPropertyChanged only when the
 * value really changes. The key Codigo runs CheckKeyChange first, and the two Fk_ setters pass the
 * previous value to ChangeTracker.RecordOriginalValue before overwriting it. Alb_compra and
 * cartera_vencimientos are created on first read with a fixup handler attached. Every later add or
 * remove on them goes through that handler, which points each child's Formas_de_pago back here or
 * detaches it, then hands the event to RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Formas_de_pago : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// This is the integer key. CheckKeyChange is called while _codigo still holds the old
        /// code. Assigning the same number does nothing at all, so no notification is raised.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// byte? allows only null or 0 to 255, and the setter adds no further range rule.
        /// </summary>
        [DataMember]
        public byte? Numero_vencimientos { get { return _numero_vencimientos; } set { if (_numero_vencimientos != value) { _numero_vencimientos = value; OnPropertyChanged("Numero_vencimientos"); } } }
        private byte? _numero_vencimientos;
        /// <summary>
        /// This is a nullable bool with three states. Null is distinct from false, so moving
        /// between null and false raises a notification.
        /// </summary>
        [DataMember]
        public bool? Dias_al_1_vencimiento { get { return _dias_al_1_vencimiento; } set { if (_dias_al_1_vencimiento != value) { _dias_al_1_vencimiento = value; OnPropertyChanged("Dias_al_1_vencimiento"); } } }
        private bool? _dias_al_1_vencimiento;
        [DataMember]
        public byte? Dias_meses { get { return _dias_meses; } set { if (_dias_meses != value) { _dias_meses = value; OnPropertyChanged("Dias_meses"); } } }
        private byte? _dias_meses;
        [DataMember]
        public bool? Venc_1_final_mes { get { return _venc_1_final_mes; } set { if (_venc_1_final_mes != value) { _venc_1_final_mes = value; OnPropertyChanged("Venc_1_final_mes"); } } }
        private bool? _venc_1_final_mes;
        [DataMember]
        public bool? Periodo_proporcional { get { return _periodo_proporcional; } set { if (_periodo_proporcional != value) { _periodo_proporcional = value; OnPropertyChanged("Periodo_proporcional"); } } }
        private bool? _periodo_proporcional;
        /// <summary>
        /// decimal? compares by numeric value, so 1.0m and 1.00m are equal. Assigning one over the
        /// other raises no notification and leaves the stored scale unchanged.
        /// </summary>
        [DataMember]
        public decimal? Cadencia_vencimientos { get { return _cadencia_vencimientos; } set { if (_cadencia_vencimientos != value) { _cadencia_vencimientos = value; OnPropertyChanged("Cadencia_vencimientos"); } } }
        private decimal? _cadencia_vencimientos;
        [DataMember]
        public bool? Importes_proporcionales { get { return _importes_proporcionales; } set { if (_importes_proporcionales != value) { _importes_proporcionales = value; OnPropertyChanged("Importes_proporcionales"); } } }
        private bool? _importes_proporcionales;
        [DataMember]
        public bool? Integrar_agrobanc { get { return _integrar_agrobanc; } set { if (_integrar_agrobanc != value) { _integrar_agrobanc = value; OnPropertyChanged("Integrar_agrobanc"); } } }
        private bool? _integrar_agrobanc;
        [DataMember]
        public bool? Efectivo { get { return _efectivo; } set { if (_efectivo != value) { _efectivo = value; OnPropertyChanged("Efectivo"); } } }
        private bool? _efectivo;
        [DataMember]
        public bool? No_dias_cli_prov { get { return _no_dias_cli_prov; } set { if (_no_dias_cli_prov != value) { _no_dias_cli_prov = value; OnPropertyChanged("No_dias_cli_prov"); } } }
        private bool? _no_dias_cli_prov;
        /// <summary>
        /// Stored as a nullable byte exactly as given; nothing here restricts which of the 0 to 255
        /// values are used.
        /// </summary>
        [DataMember]
        public byte? Accion_cierre_tiquet_tpv { get { return _accion_cierre_tiquet_tpv; } set { if (_accion_cierre_tiquet_tpv != value) { _accion_cierre_tiquet_tpv = value; OnPropertyChanged("Accion_cierre_tiquet_tpv"); } } }
        private byte? _accion_cierre_tiquet_tpv;
        [DataMember]
        public bool? Abrir_cajon { get { return _abrir_cajon; } set { if (_abrir_cajon != value) { _abrir_cajon = value; OnPropertyChanged("Abrir_cajon"); } } }
        private bool? _abrir_cajon;
        [DataMember]
        public bool? Habilitar_tpv { get { return _habilitar_tpv; } set { if (_habilitar_tpv != value) { _habilitar_tpv = value; OnPropertyChanged("Habilitar_tpv"); } } }
        private bool? _habilitar_tpv;
        [DataMember]
        public decimal? Venc_extra_pc { get { return _venc_extra_pc; } set { if (_venc_extra_pc != value) { _venc_extra_pc = value; OnPropertyChanged("Venc_extra_pc"); } } }
        private decimal? _venc_extra_pc;
        /// <summary>
        /// Venc1 to Venc12 each pair a short? with a decimal? Venc*_pc property, and all 24 setters
        /// are independent of one another. Any value from -32768 to 32767, or null, is accepted.
        /// </summary>
        [DataMember]
        public short? Venc1 { get { return _venc1; } set { if (_venc1 != value) { _venc1 = value; OnPropertyChanged("Venc1"); } } }
        private short? _venc1;
        /// <summary>
        /// The decimal is stored exactly as given and no other Venc*_pc value is adjusted. For
        /// example, setting 33.33 on three entries leaves their sum at 99.99.
        /// </summary>
        [DataMember]
        public decimal? Venc1_pc { get { return _venc1_pc; } set { if (_venc1_pc != value) { _venc1_pc = value; OnPropertyChanged("Venc1_pc"); } } }
        private decimal? _venc1_pc;
        [DataMember]
        public short? Venc2 { get { return _venc2; } set { if (_venc2 != value) { _venc2 = value; OnPropertyChanged("Venc2"); } } }
        private short? _venc2;
        [DataMember]
        public decimal? Venc2_pc { get { return _venc2_pc; } set { if (_venc2_pc != value) { _venc2_pc = value; OnPropertyChanged("Venc2_pc"); } } }
        private decimal? _venc2_pc;
        [DataMember]
        public short? Venc3 { get { return _venc3; } set { if (_venc3 != value) { _venc3 = value; OnPropertyChanged("Venc3"); } } }
        private short? _venc3;
        [DataMember]
        public decimal? Venc3_pc { get { return _venc3_pc; } set { if (_venc3_pc != value) { _venc3_pc = value; OnPropertyChanged("Venc3_pc"); } } }
        private decimal? _venc3_pc;
        [DataMember]
        public short? Venc4 { get { return _venc4; } set { if (_venc4 != value) { _venc4 = value; OnPropertyChanged("Venc4"); } } }
        private short? _venc4;
        [DataMember]
        public decimal? Venc4_pc { get { return _venc4_pc; } set { if (_venc4_pc != value) { _venc4_pc = value; OnPropertyChanged("Venc4_pc"); } } }
        private decimal? _venc4_pc;
        [DataMember]
        public short? Venc5 { get { return _venc5; } set { if (_venc5 != value) { _venc5 = value; OnPropertyChanged("Venc5"); } } }
        private short? _venc5;
        [DataMember]
        public decimal? Venc5_pc { get { return _venc5_pc; } set { if (_venc5_pc != value) { _venc5_pc = value; OnPropertyChanged("Venc5_pc"); } } }
        private decimal? _venc5_pc;
        [DataMember]
        public short? Venc6 { get { return _venc6; } set { if (_venc6 != value) { _venc6 = value; OnPropertyChanged("Venc6"); } } }
        private short? _venc6;
        [DataMember]
        public decimal? Venc6_pc { get { return _venc6_pc; } set { if (_venc6_pc != value) { _venc6_pc = value; OnPropertyChanged("Venc6_pc"); } } }
        private decimal? _venc6_pc;
        [DataMember]
        public short? Venc7 { get { return _venc7; } set { if (_venc7 != value) { _venc7 = value; OnPropertyChanged("Venc7"); } } }
        private short? _venc7;
        [DataMember]
        public decimal? Venc7_pc { get { return _venc7_pc; } set { if (_venc7_pc != value) { _venc7_pc = value; OnPropertyChanged("Venc7_pc"); } } }
        private decimal? _venc7_pc;
        [DataMember]
        public short? Venc8 { get { return _venc8; } set { if (_venc8 != value) { _venc8 = value; OnPropertyChanged("Venc8"); } } }
        private short? _venc8;
        [DataMember]
        public decimal? Venc8_pc { get { return _venc8_pc; } set { if (_venc8_pc != value) { _venc8_pc = value; OnPropertyChanged("Venc8_pc"); } } }
        private decimal? _venc8_pc;
        [DataMember]
        public short? Venc9 { get { return _venc9; } set { if (_venc9 != value) { _venc9 = value; OnPropertyChanged("Venc9"); } } }
        private short? _venc9;
        [DataMember]
        public decimal? Venc9_pc { get { return _venc9_pc; } set { if (_venc9_pc != value) { _venc9_pc = value; OnPropertyChanged("Venc9_pc"); } } }
        private decimal? _venc9_pc;
        /// <summary>
        /// Venc10 to Venc12 follow the same compare, assign, notify order as Venc1; none of them is
        /// tied to Numero_vencimientos in the setter.
        /// </summary>
        [DataMember]
        public short? Venc10 { get { return _venc10; } set { if (_venc10 != value) { _venc10 = value; OnPropertyChanged("Venc10"); } } }
        private short? _venc10;
        [DataMember]
        public decimal? Venc10_pc { get { return _venc10_pc; } set { if (_venc10_pc != value) { _venc10_pc = value; OnPropertyChanged("Venc10_pc"); } } }
        private decimal? _venc10_pc;
        [DataMember]
        public short? Venc11 { get { return _venc11; } set { if (_venc11 != value) { _venc11 = value; OnPropertyChanged("Venc11"); } } }
        private short? _venc11;
        [DataMember]
        public decimal? Venc11_pc { get { return _venc11_pc; } set { if (_venc11_pc != value) { _venc11_pc = value; OnPropertyChanged("Venc11_pc"); } } }
        private decimal? _venc11_pc;
        [DataMember]
        public short? Venc12 { get { return _venc12; } set { if (_venc12 != value) { _venc12 = value; OnPropertyChanged("Venc12"); } } }
        private short? _venc12;
        [DataMember]
        public decimal? Venc12_pc { get { return _venc12_pc; } set { if (_venc12_pc != value) { _venc12_pc = value; OnPropertyChanged("Venc12_pc"); } } }
        private decimal? _venc12_pc;
        [DataMember]
        public string Contrapartida_cobros { get { return _contrapartida_cobros; } set { if (_contrapartida_cobros != value) { _contrapartida_cobros = value; OnPropertyChanged("Contrapartida_cobros"); } } }
        private string _contrapartida_cobros;
        [DataMember]
        public string Contrapartida_pagos { get { return _contrapartida_pagos; } set { if (_contrapartida_pagos != value) { _contrapartida_pagos = value; OnPropertyChanged("Contrapartida_pagos"); } } }
        private string _contrapartida_pagos;
        [DataMember]
        public string Codigo_efactura { get { return _codigo_efactura; } set { if (_codigo_efactura != value) { _codigo_efactura = value; OnPropertyChanged("Codigo_efactura"); } } }
        private string _codigo_efactura;
        [DataMember]
        public bool? Vencimientos_final_mes { get { return _vencimientos_final_mes; } set { if (_vencimientos_final_mes != value) { _vencimientos_final_mes = value; OnPropertyChanged("Vencimientos_final_mes"); } } }
        private bool? _vencimientos_final_mes;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        /// <summary>
        /// This is a non-nullable bool, so a new instance starts with Cobrado false and it can
        /// never be null. Recoger_banco_cliente and Efectos_pendientes behave the same way.
        /// </summary>
        [DataMember]
        public bool Cobrado { get { return _cobrado; } set { if (_cobrado != value) { _cobrado = value; OnPropertyChanged("Cobrado"); } } }
        private bool _cobrado;
        /// <summary>
        /// The previous value, possibly null, goes to ChangeTracker.RecordOriginalValue before the
        /// field is overwritten. Setting an equal string records nothing, because string !=
        /// compares contents.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_empresa { get { return _fk_cuenta_empresa; } set { if (_fk_cuenta_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_empresa", _fk_cuenta_empresa); _fk_cuenta_empresa = value; OnPropertyChanged("Fk_cuenta_empresa"); } } }
        private string _fk_cuenta_empresa;
        [DataMember]
        public bool Recoger_banco_cliente { get { return _recoger_banco_cliente; } set { if (_recoger_banco_cliente != value) { _recoger_banco_cliente = value; OnPropertyChanged("Recoger_banco_cliente"); } } }
        private bool _recoger_banco_cliente;
        [DataMember]
        public bool Efectos_pendientes { get { return _efectos_pendientes; } set { if (_efectos_pendientes != value) { _efectos_pendientes = value; OnPropertyChanged("Efectos_pendientes"); } } }
        private bool _efectos_pendientes;
        [DataMember]
        public bool? Calculo_vales_sorteo { get { return _calculo_vales_sorteo; } set { if (_calculo_vales_sorteo != value) { _calculo_vales_sorteo = value; OnPropertyChanged("Calculo_vales_sorteo"); } } }
        private bool? _calculo_vales_sorteo;
        [DataMember]
        public string Texto_relacion_codigo { get { return _texto_relacion_codigo; } set { if (_texto_relacion_codigo != value) { _texto_relacion_codigo = value; OnPropertyChanged("Texto_relacion_codigo"); } } }
        private string _texto_relacion_codigo;
        /// <summary>
        /// Unlike Recoger_banco_cliente, this flag is nullable, so its default is null rather than
        /// false.
        /// </summary>
        [DataMember]
        public bool? Recoger_banco_empresa { get { return _recoger_banco_empresa; } set { if (_recoger_banco_empresa != value) { _recoger_banco_empresa = value; OnPropertyChanged("Recoger_banco_empresa"); } } }
        private bool? _recoger_banco_empresa;
        [DataMember]
        public bool? Firma_digital_tpv { get { return _firma_digital_tpv; } set { if (_firma_digital_tpv != value) { _firma_digital_tpv = value; OnPropertyChanged("Firma_digital_tpv"); } } }
        private bool? _firma_digital_tpv;
        [DataMember]
        public bool? Maquina_automatica_efectivo { get { return _maquina_automatica_efectivo; } set { if (_maquina_automatica_efectivo != value) { _maquina_automatica_efectivo = value; OnPropertyChanged("Maquina_automatica_efectivo"); } } }
        private bool? _maquina_automatica_efectivo;
        /// <summary>
        /// Uses the same order as Fk_cuenta_empresa: the original is recorded first, then the field
        /// is written, then the notification is raised.
        /// </summary>
        [DataMember]
        public string Fk_serie_alb_venta_tpv { get { return _fk_serie_alb_venta_tpv; } set { if (_fk_serie_alb_venta_tpv != value) { ChangeTracker.RecordOriginalValue("Fk_serie_alb_venta_tpv", _fk_serie_alb_venta_tpv); _fk_serie_alb_venta_tpv = value; OnPropertyChanged("Fk_serie_alb_venta_tpv"); } } }
        private string _fk_serie_alb_venta_tpv;
        [DataMember]
        public bool? Monedero { get { return _monedero; } set { if (_monedero != value) { _monedero = value; OnPropertyChanged("Monedero"); } } }
        private bool? _monedero;
        [DataMember]
        public bool? Tpv_marcar_gen_fac_venta { get { return _tpv_marcar_gen_fac_venta; } set { if (_tpv_marcar_gen_fac_venta != value) { _tpv_marcar_gen_fac_venta = value; OnPropertyChanged("Tpv_marcar_gen_fac_venta"); } } }
        private bool? _tpv_marcar_gen_fac_venta;
        [DataMember]
        public bool? Tpv_marcar_imp_alternativa { get { return _tpv_marcar_imp_alternativa; } set { if (_tpv_marcar_imp_alternativa != value) { _tpv_marcar_imp_alternativa = value; OnPropertyChanged("Tpv_marcar_imp_alternativa"); } } }
        private bool? _tpv_marcar_imp_alternativa;
        [DataMember]
        public string Codigo_icg { get { return _codigo_icg; } set { if (_codigo_icg != value) { _codigo_icg = value; OnPropertyChanged("Codigo_icg"); } } }
        private string _codigo_icg;
        [DataMember]
        public bool? Otros_movs_no_caja { get { return _otros_movs_no_caja; } set { if (_otros_movs_no_caja != value) { _otros_movs_no_caja = value; OnPropertyChanged("Otros_movs_no_caja"); } } }
        private bool? _otros_movs_no_caja;
        [DataMember]
        public bool? Tpv_albaran_factura_defecto { get { return _tpv_albaran_factura_defecto; } set { if (_tpv_albaran_factura_defecto != value) { _tpv_albaran_factura_defecto = value; OnPropertyChanged("Tpv_albaran_factura_defecto"); } } }
        private bool? _tpv_albaran_factura_defecto;
        [DataMember]
        public bool? Datafono_activado { get { return _datafono_activado; } set { if (_datafono_activado != value) { _datafono_activado = value; OnPropertyChanged("Datafono_activado"); } } }
        private bool? _datafono_activado;
        [DataMember]
        public string EDI_forma_pago { get { return _eDI_forma_pago; } set { if (_eDI_forma_pago != value) { _eDI_forma_pago = value; OnPropertyChanged("EDI_forma_pago"); } } }
        private string _eDI_forma_pago;
        [DataMember]
        public string Via_pago_SAP { get { return _via_pago_SAP; } set { if (_via_pago_SAP != value) { _via_pago_SAP = value; OnPropertyChanged("Via_pago_SAP"); } } }
        private string _via_pago_SAP;
        [DataMember]
        public string Texto_payway { get { return _texto_payway; } set { if (_texto_payway != value) { _texto_payway = value; OnPropertyChanged("Texto_payway"); } } }
        private string _texto_payway;
        [DataMember]
        public bool? Tarjeta { get { return _tarjeta; } set { if (_tarjeta != value) { _tarjeta = value; OnPropertyChanged("Tarjeta"); } } }
        private bool? _tarjeta;
        [DataMember]
        public string Cuenta_gasto_comisiones { get { return _cuenta_gasto_comisiones; } set { if (_cuenta_gasto_comisiones != value) { _cuenta_gasto_comisiones = value; OnPropertyChanged("Cuenta_gasto_comisiones"); } } }
        private string _cuenta_gasto_comisiones;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember includes the collection in DataContract serialization, while XmlIgnore leaves
        /// it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            // The first read builds an empty collection and subscribes FixupAlb_compra. Callers
            // therefore never get null, and every later change to the collection reaches the
            // fixup.
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            // Replacing the whole collection goes through SetCollection, passing the field by ref
            // with the fixup handler and the property name, not through a plain assignment.
            set { SetCollection(ref _alb_compra, value, FixupAlb_compra, "Alb_compra"); }
        }
        private TrackableCollection<Alb_compra> _alb_compra;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            // Lazy creation works as for Alb_compra, except that the subscribed handler is
            // Fixupcartera_vencimientos.
            get
            {
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            // The name passed, "cartera_vencimientos", matches the name used by
            // Fixupcartera_vencimientos when it records collection changes.
            set { SetCollection(ref _cartera_vencimientos, value, Fixupcartera_vencimientos, "cartera_vencimientos"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clears through the property getters, so a collection never read before is first created
        /// empty and subscribed, rather than causing a null dereference.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Alb_compra.Clear();
            cartera_vencimientos.Clear();
        }

        /// <summary>
        /// Keeps each Alb_compra's Formas_de_pago reference consistent with whether it is in this
        /// collection, then records the change.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true, the handler returns before touching children and
            // before RecordCollectionChange. Items loaded during deserialization are therefore
            // neither re-linked nor recorded as changes.
            if (IsDeserializing)
            {
                return;
            }
            // A Replace event carries both NewItems and OldItems, so both blocks run for it.
            // Adding an item that already points here just assigns the same reference again.
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Only a removed child that still points here is detached. If the item was
                    // first added to another Formas_de_pago, say B, its reference is already B and
                    // stays B when this collection then removes it.
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                }
            }
            // Runs after the back-references are updated, passing the same event args under the
            // collection name "Alb_compra".
            RecordCollectionChange("Alb_compra", e);
        }

        /// <summary>
        /// Applies the same fixup to cartera_vencimientos, setting or clearing each child's
        /// Formas_de_pago reference.
        /// </summary>
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returning here also skips RecordCollectionChange, so nothing added while
            // deserializing is treated as a change.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Formas_de_pago = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // The reference check leaves a child alone if another payment method has
                    // already claimed it.
                    if (ReferenceEquals(item.Formas_de_pago, this))
                    {
                        item.Formas_de_pago = null;
                    }
                }
            }
            // Recorded last, after the children's references reflect the new membership.
            RecordCollectionChange("cartera_vencimientos", e);
        }

        #endregion
    }
}
