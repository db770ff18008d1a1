/*
 * Holds one line of a document as a serializable self-tracking entity. It has scalar columns for
 * keys, quantities, prices, discounts, commissions and taxes, and references to a parent
 * Alb_compra, an Articulo, two Centros_analiticos, an Iva and three child collections. Every
 * scalar setter returns early when the new value equals the stored one; otherwise it stores the
 * value and raises OnPropertyChanged, and several key-like setters first pass the old value to
 * ChangeTracker.RecordOriginalValue. Each reference setter stores the new object and then runs a
 * Fixup method that moves this line between inverse collections, copies the referenced key into a
 * scalar and records the change. Collection fixups run on CollectionChanged and point added
 * children back at this line, and every fixup returns at once while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_compra_lineas_impuestos))]
    [KnownType(typeof(Alb_compra_lineas_lotes))]
    [KnownType(typeof(Alb_compra_repartos))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centros_analiticos))]
    [KnownType(typeof(Iva))]
    public partial class Alb_compra_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only Id calls CheckKeyChange, and it calls it before the field is overwritten, so the
        /// base class sees the change while the old key is still in place; no other setter makes
        /// that call.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Serie is overwritten from the parent whenever Alb_compra is set to a non-null object, so
        /// a value assigned here before attaching the line to a parent is replaced; no original
        /// value is recorded for it.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero is copied from Alb_compra.Numero together with Serie in FixupAlb_compra; both
        /// keep their last values when the parent is set to null.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Nothing in this class assigns or validates Linea; it changes only through this setter.
        /// </summary>
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        /// <summary>
        /// The old code goes to ChangeTracker.RecordOriginalValue before the field changes.
        /// FixupArticulo writes this from Articulo.Codigo, or null when Articulo is cleared;
        /// assigning Fk_articulo directly does not touch the Articulo reference, so the two can
        /// differ until one is realigned.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// The != test on strings compares contents ordinally, so a change of letter case alone
        /// counts as a change and raises the event, while assigning an equal string held by another
        /// instance does nothing.
        /// </summary>
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public bool No_inventariable { get { return _no_inventariable; } set { if (_no_inventariable != value) { _no_inventariable = value; OnPropertyChanged("No_inventariable"); } } }
        private bool _no_inventariable;
        /// <summary>
        /// Fk_articulo_kit records its original value like the other key columns, but no navigation
        /// property in this class writes it, so it changes only through this setter.
        /// </summary>
        [DataMember]
        public string Fk_articulo_kit { get { return _fk_articulo_kit; } set { if (_fk_articulo_kit != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_kit", _fk_articulo_kit); _fk_articulo_kit = value; OnPropertyChanged("Fk_articulo_kit"); } } }
        private string _fk_articulo_kit;
        /// <summary>
        /// The lifted != on nullables treats null and 0 as different: going from null to 0 stores 0
        /// and raises PropertyChanged, while 0 to 0 does nothing. The same holds for every nullable
        /// column here.
        /// </summary>
        [DataMember]
        public short? Linea_kit { get { return _linea_kit; } set { if (_linea_kit != value) { _linea_kit = value; OnPropertyChanged("Linea_kit"); } } }
        private short? _linea_kit;
        [DataMember]
        public decimal? Precio_coste_articulo { get { return _precio_coste_articulo; } set { if (_precio_coste_articulo != value) { _precio_coste_articulo = value; OnPropertyChanged("Precio_coste_articulo"); } } }
        private decimal? _precio_coste_articulo;
        /// <summary>
        /// Decimal equality compares numeric value, not scale. If Precio_bruto holds 1.0m,
        /// assigning 1.00m counts as no change, so 1.0m is kept and no event is raised.
        /// </summary>
        [DataMember]
        public decimal? Precio_bruto { get { return _precio_bruto; } set { if (_precio_bruto != value) { _precio_bruto = value; OnPropertyChanged("Precio_bruto"); } } }
        private decimal? _precio_bruto;
        [DataMember]
        public decimal? Precio_neto { get { return _precio_neto; } set { if (_precio_neto != value) { _precio_neto = value; OnPropertyChanged("Precio_neto"); } } }
        private decimal? _precio_neto;
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        /// <summary>
        /// No setter in this class recomputes another field. After Cantidad or a price changes,
        /// Importe_bruto, Importe_base, Importe_total_linea and the other amounts keep whatever was
        /// last assigned.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public decimal? Imp_dto_pp { get { return _imp_dto_pp; } set { if (_imp_dto_pp != value) { _imp_dto_pp = value; OnPropertyChanged("Imp_dto_pp"); } } }
        private decimal? _imp_dto_pp;
        [DataMember]
        public decimal? Imp_dto_esp { get { return _imp_dto_esp; } set { if (_imp_dto_esp != value) { _imp_dto_esp = value; OnPropertyChanged("Imp_dto_esp"); } } }
        private decimal? _imp_dto_esp;
        /// <summary>
        /// Stored without range checks; any byte value or null is accepted, as for the other
        /// Tipo_calculo and Aplicacion codes.
        /// </summary>
        [DataMember]
        public byte? Tipo_calculo_dto1 { get { return _tipo_calculo_dto1; } set { if (_tipo_calculo_dto1 != value) { _tipo_calculo_dto1 = value; OnPropertyChanged("Tipo_calculo_dto1"); } } }
        private byte? _tipo_calculo_dto1;
        [DataMember]
        public decimal? Valor_dto1 { get { return _valor_dto1; } set { if (_valor_dto1 != value) { _valor_dto1 = value; OnPropertyChanged("Valor_dto1"); } } }
        private decimal? _valor_dto1;
        [DataMember]
        public decimal? Importe_dto1 { get { return _importe_dto1; } set { if (_importe_dto1 != value) { _importe_dto1 = value; OnPropertyChanged("Importe_dto1"); } } }
        private decimal? _importe_dto1;
        [DataMember]
        public byte? Tipo_calculo_dto2 { get { return _tipo_calculo_dto2; } set { if (_tipo_calculo_dto2 != value) { _tipo_calculo_dto2 = value; OnPropertyChanged("Tipo_calculo_dto2"); } } }
        private byte? _tipo_calculo_dto2;
        [DataMember]
        public byte? Aplicacion_dto2 { get { return _aplicacion_dto2; } set { if (_aplicacion_dto2 != value) { _aplicacion_dto2 = value; OnPropertyChanged("Aplicacion_dto2"); } } }
        private byte? _aplicacion_dto2;
        [DataMember]
        public decimal? Valor_dto2 { get { return _valor_dto2; } set { if (_valor_dto2 != value) { _valor_dto2 = value; OnPropertyChanged("Valor_dto2"); } } }
        private decimal? _valor_dto2;
        [DataMember]
        public decimal? Importe_dto2 { get { return _importe_dto2; } set { if (_importe_dto2 != value) { _importe_dto2 = value; OnPropertyChanged("Importe_dto2"); } } }
        private decimal? _importe_dto2;
        [DataMember]
        public byte? Tipo_calculo_comisiones { get { return _tipo_calculo_comisiones; } set { if (_tipo_calculo_comisiones != value) { _tipo_calculo_comisiones = value; OnPropertyChanged("Tipo_calculo_comisiones"); } } }
        private byte? _tipo_calculo_comisiones;
        [DataMember]
        public decimal? Valor_comision1 { get { return _valor_comision1; } set { if (_valor_comision1 != value) { _valor_comision1 = value; OnPropertyChanged("Valor_comision1"); } } }
        private decimal? _valor_comision1;
        [DataMember]
        public decimal? Importe_comision1 { get { return _importe_comision1; } set { if (_importe_comision1 != value) { _importe_comision1 = value; OnPropertyChanged("Importe_comision1"); } } }
        private decimal? _importe_comision1;
        [DataMember]
        public decimal? Valor_comision2 { get { return _valor_comision2; } set { if (_valor_comision2 != value) { _valor_comision2 = value; OnPropertyChanged("Valor_comision2"); } } }
        private decimal? _valor_comision2;
        [DataMember]
        public decimal? Importe_comision2 { get { return _importe_comision2; } set { if (_importe_comision2 != value) { _importe_comision2 = value; OnPropertyChanged("Importe_comision2"); } } }
        private decimal? _importe_comision2;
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
        public decimal? Importe_otros_impuestos { get { return _importe_otros_impuestos; } set { if (_importe_otros_impuestos != value) { _importe_otros_impuestos = value; OnPropertyChanged("Importe_otros_impuestos"); } } }
        private decimal? _importe_otros_impuestos;
        [DataMember]
        public decimal? Importe_total_linea { get { return _importe_total_linea; } set { if (_importe_total_linea != value) { _importe_total_linea = value; OnPropertyChanged("Importe_total_linea"); } } }
        private decimal? _importe_total_linea;
        /// <summary>
        /// Centro_analitico1 is the key that FixupCentros_analiticos writes for the reference
        /// without a suffix, and its old value is recorded before it changes.
        /// </summary>
        [DataMember]
        public int? Centro_analitico1 { get { return _centro_analitico1; } set { if (_centro_analitico1 != value) { ChangeTracker.RecordOriginalValue("Centro_analitico1", _centro_analitico1); _centro_analitico1 = value; OnPropertyChanged("Centro_analitico1"); } } }
        private int? _centro_analitico1;
        /// <summary>
        /// Centro_analitico2 pairs with the Centros_analiticos1 reference: FixupCentros_analiticos1
        /// writes it from that object's Codigo, or null when the reference is cleared.
        /// </summary>
        [DataMember]
        public int? Centro_analitico2 { get { return _centro_analitico2; } set { if (_centro_analitico2 != value) { ChangeTracker.RecordOriginalValue("Centro_analitico2", _centro_analitico2); _centro_analitico2 = value; OnPropertyChanged("Centro_analitico2"); } } }
        private int? _centro_analitico2;
        /// <summary>
        /// Codigo_iva is set from Iva.Codigo by FixupIva and becomes null when Iva is cleared; its
        /// previous value is recorded first.
        /// </summary>
        [DataMember]
        public short? Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva); _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short? _codigo_iva;
        [DataMember]
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }
        private byte? _aplicacion_irpf;
        [DataMember]
        public string Tipo_doc_asociado { get { return _tipo_doc_asociado; } set { if (_tipo_doc_asociado != value) { _tipo_doc_asociado = value; OnPropertyChanged("Tipo_doc_asociado"); } } }
        private string _tipo_doc_asociado;
        [DataMember]
        public string Serie_doc_asociado { get { return _serie_doc_asociado; } set { if (_serie_doc_asociado != value) { _serie_doc_asociado = value; OnPropertyChanged("Serie_doc_asociado"); } } }
        private string _serie_doc_asociado;
        [DataMember]
        public long? Numero_doc_asociado { get { return _numero_doc_asociado; } set { if (_numero_doc_asociado != value) { _numero_doc_asociado = value; OnPropertyChanged("Numero_doc_asociado"); } } }
        private long? _numero_doc_asociado;
        [DataMember]
        public Guid? Id_doc_asociado { get { return _id_doc_asociado; } set { if (_id_doc_asociado != value) { _id_doc_asociado = value; OnPropertyChanged("Id_doc_asociado"); } } }
        private Guid? _id_doc_asociado;
        [DataMember]
        public decimal? Cantidad_anulada { get { return _cantidad_anulada; } set { if (_cantidad_anulada != value) { _cantidad_anulada = value; OnPropertyChanged("Cantidad_anulada"); } } }
        private decimal? _cantidad_anulada;
        [DataMember]
        public bool Anular_restante { get { return _anular_restante; } set { if (_anular_restante != value) { _anular_restante = value; OnPropertyChanged("Anular_restante"); } } }
        private bool _anular_restante;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        /// <summary>
        /// Fk_cuenta_contable records an original value, but no navigation property in this class
        /// writes it, so only this setter changes it.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        /// <summary>
        /// Fk_do follows the same pattern as Fk_cuenta_contable: its original value is recorded,
        /// and only this setter changes it.
        /// </summary>
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta have independent setters; nothing here compares the pair
        /// or keeps them in any order.
        /// </summary>
        [DataMember]
        public long? Num_eti_desde { get { return _num_eti_desde; } set { if (_num_eti_desde != value) { _num_eti_desde = value; OnPropertyChanged("Num_eti_desde"); } } }
        private long? _num_eti_desde;
        [DataMember]
        public long? Num_eti_hasta { get { return _num_eti_hasta; } set { if (_num_eti_hasta != value) { _num_eti_hasta = value; OnPropertyChanged("Num_eti_hasta"); } } }
        private long? _num_eti_hasta;
        [DataMember]
        public bool Promocion { get { return _promocion; } set { if (_promocion != value) { _promocion = value; OnPropertyChanged("Promocion"); } } }
        private bool _promocion;
        [DataMember]
        public decimal? PVP { get { return _pVP; } set { if (_pVP != value) { _pVP = value; OnPropertyChanged("PVP"); } } }
        private decimal? _pVP;
        [DataMember]
        public decimal? Importe_impuestos_incluidos { get { return _importe_impuestos_incluidos; } set { if (_importe_impuestos_incluidos != value) { _importe_impuestos_incluidos = value; OnPropertyChanged("Importe_impuestos_incluidos"); } } }
        private decimal? _importe_impuestos_incluidos;
        [DataMember]
        public decimal? Importe_neto { get { return _importe_neto; } set { if (_importe_neto != value) { _importe_neto = value; OnPropertyChanged("Importe_neto"); } } }
        private decimal? _importe_neto;
        [DataMember]
        public bool Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }
        private bool _tarifa_iva_incluido;
        [DataMember]
        public decimal? Precio_tarifa { get { return _precio_tarifa; } set { if (_precio_tarifa != value) { _precio_tarifa = value; OnPropertyChanged("Precio_tarifa"); } } }
        private decimal? _precio_tarifa;
        [DataMember]
        public decimal? Precio_con_dtos_linea { get { return _precio_con_dtos_linea; } set { if (_precio_con_dtos_linea != value) { _precio_con_dtos_linea = value; OnPropertyChanged("Precio_con_dtos_linea"); } } }
        private decimal? _precio_con_dtos_linea;
        [DataMember]
        public decimal? Cantidad2 { get { return _cantidad2; } set { if (_cantidad2 != value) { _cantidad2 = value; OnPropertyChanged("Cantidad2"); } } }
        private decimal? _cantidad2;
        [DataMember]
        public decimal? Precio2 { get { return _precio2; } set { if (_precio2 != value) { _precio2 = value; OnPropertyChanged("Precio2"); } } }
        private decimal? _precio2;
        /// <summary>
        /// Fk_persona_tercero records its original value, and no navigation property in this class
        /// assigns it.
        /// </summary>
        [DataMember]
        public string Fk_persona_tercero { get { return _fk_persona_tercero; } set { if (_fk_persona_tercero != value) { ChangeTracker.RecordOriginalValue("Fk_persona_tercero", _fk_persona_tercero); _fk_persona_tercero = value; OnPropertyChanged("Fk_persona_tercero"); } } }
        private string _fk_persona_tercero;
        /// <summary>
        /// Cantidad_con_Tara, Cantidad_tara and Cantidad are stored separately, and this class
        /// derives none of them from the others.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_con_Tara { get { return _cantidad_con_Tara; } set { if (_cantidad_con_Tara != value) { _cantidad_con_Tara = value; OnPropertyChanged("Cantidad_con_Tara"); } } }
        private decimal? _cantidad_con_Tara;
        [DataMember]
        public decimal? Cantidad_tara { get { return _cantidad_tara; } set { if (_cantidad_tara != value) { _cantidad_tara = value; OnPropertyChanged("Cantidad_tara"); } } }
        private decimal? _cantidad_tara;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        /// <summary>
        /// Fk_articulo2 records its original value like Fk_articulo, but unlike Fk_articulo it has
        /// no navigation property here that keeps it in step.
        /// </summary>
        [DataMember]
        public string Fk_articulo2 { get { return _fk_articulo2; } set { if (_fk_articulo2 != value) { ChangeTracker.RecordOriginalValue("Fk_articulo2", _fk_articulo2); _fk_articulo2 = value; OnPropertyChanged("Fk_articulo2"); } } }
        private string _fk_articulo2;
        [DataMember]
        public DateTime? Anexo_x_listado { get { return _anexo_x_listado; } set { if (_anexo_x_listado != value) { _anexo_x_listado = value; OnPropertyChanged("Anexo_x_listado"); } } }
        private DateTime? _anexo_x_listado;
        [DataMember]
        public decimal? Precio_fac_venta { get { return _precio_fac_venta; } set { if (_precio_fac_venta != value) { _precio_fac_venta = value; OnPropertyChanged("Precio_fac_venta"); } } }
        private decimal? _precio_fac_venta;
        [DataMember]
        public decimal? Margen_fac_venta { get { return _margen_fac_venta; } set { if (_margen_fac_venta != value) { _margen_fac_venta = value; OnPropertyChanged("Margen_fac_venta"); } } }
        private decimal? _margen_fac_venta;
        [DataMember]
        public decimal? Valor_comision3 { get { return _valor_comision3; } set { if (_valor_comision3 != value) { _valor_comision3 = value; OnPropertyChanged("Valor_comision3"); } } }
        private decimal? _valor_comision3;
        [DataMember]
        public decimal? Importe_comision3 { get { return _importe_comision3; } set { if (_importe_comision3 != value) { _importe_comision3 = value; OnPropertyChanged("Importe_comision3"); } } }
        private decimal? _importe_comision3;
        [DataMember]
        public decimal? Valor_comision4 { get { return _valor_comision4; } set { if (_valor_comision4 != value) { _valor_comision4 = value; OnPropertyChanged("Valor_comision4"); } } }
        private decimal? _valor_comision4;
        [DataMember]
        public decimal? Importe_comision4 { get { return _importe_comision4; } set { if (_importe_comision4 != value) { _importe_comision4 = value; OnPropertyChanged("Importe_comision4"); } } }
        private decimal? _importe_comision4;
        [DataMember]
        public decimal? Valor_comision5 { get { return _valor_comision5; } set { if (_valor_comision5 != value) { _valor_comision5 = value; OnPropertyChanged("Valor_comision5"); } } }
        private decimal? _valor_comision5;
        [DataMember]
        public decimal? Importe_comision5 { get { return _importe_comision5; } set { if (_importe_comision5 != value) { _importe_comision5 = value; OnPropertyChanged("Importe_comision5"); } } }
        private decimal? _importe_comision5;
        [DataMember]
        public byte? Tipo_calculo_comision2 { get { return _tipo_calculo_comision2; } set { if (_tipo_calculo_comision2 != value) { _tipo_calculo_comision2 = value; OnPropertyChanged("Tipo_calculo_comision2"); } } }
        private byte? _tipo_calculo_comision2;
        [DataMember]
        public byte? Tipo_calculo_comision3 { get { return _tipo_calculo_comision3; } set { if (_tipo_calculo_comision3 != value) { _tipo_calculo_comision3 = value; OnPropertyChanged("Tipo_calculo_comision3"); } } }
        private byte? _tipo_calculo_comision3;
        [DataMember]
        public byte? Tipo_calculo_comision4 { get { return _tipo_calculo_comision4; } set { if (_tipo_calculo_comision4 != value) { _tipo_calculo_comision4 = value; OnPropertyChanged("Tipo_calculo_comision4"); } } }
        private byte? _tipo_calculo_comision4;
        [DataMember]
        public byte? Tipo_calculo_comision5 { get { return _tipo_calculo_comision5; } set { if (_tipo_calculo_comision5 != value) { _tipo_calculo_comision5 = value; OnPropertyChanged("Tipo_calculo_comision5"); } } }
        private byte? _tipo_calculo_comision5;
        [DataMember]
        public bool Comisiones_manual { get { return _comisiones_manual; } set { if (_comisiones_manual != value) { _comisiones_manual = value; OnPropertyChanged("Comisiones_manual"); } } }
        private bool _comisiones_manual;
        /// <summary>
        /// Tipo_linea is a non-nullable byte, so a new instance starts at 0 and the value can never
        /// be cleared to null.
        /// </summary>
        [DataMember]
        public byte Tipo_linea { get { return _tipo_linea; } set { if (_tipo_linea != value) { _tipo_linea = value; OnPropertyChanged("Tipo_linea"); } } }
        private byte _tipo_linea;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// [DataMember] sends this reference through DataContractSerializer, where IsReference =
        /// true on the class keeps shared objects and back-references as single instances, and
        /// [XmlIgnore] leaves it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Alb_compra Alb_compra
        {
            get { return _alb_compra; }
            set
            {
                // ReferenceEquals makes only the exact same object a no-op; a different instance
                // with the same key still runs the fixup and raises the navigation event.
                if (!ReferenceEquals(_alb_compra, value))
                {
                    // The old parent is captured before the field is overwritten so that
                    // FixupAlb_compra can remove this line from that parent's collection.
                    var previousValue = _alb_compra;
                    _alb_compra = value;
                    // The fixup runs after the assignment because it reads Alb_compra to find the
                    // new parent. The navigation event is raised last, so listeners see Serie and
                    // Numero already copied.
                    FixupAlb_compra(previousValue);
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private Alb_compra _alb_compra;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos
        {
            get
            {
                // The collection is created on first read and subscribed to
                // FixupAlb_compra_lineas_impuestos at once. The getter therefore never returns
                // null, and every later add or remove on it reaches the fixup.
                if (_alb_compra_lineas_impuestos == null)
                {
                    _alb_compra_lineas_impuestos = new TrackableCollection<Alb_compra_lineas_impuestos>();
                    _alb_compra_lineas_impuestos.CollectionChanged += FixupAlb_compra_lineas_impuestos;
                }
                return _alb_compra_lineas_impuestos;
            }
            // Replacing the whole collection goes through SetCollection with the same handler, so
            // a replacement collection is wired to the fixup in the same place.
            set { SetCollection(ref _alb_compra_lineas_impuestos, value, FixupAlb_compra_lineas_impuestos, "Alb_compra_lineas_impuestos"); }
        }
        private TrackableCollection<Alb_compra_lineas_impuestos> _alb_compra_lineas_impuestos;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes
        {
            get
            {
                // The collection is created on first read and wired to its fixup, the same way as
                // the tax collection above; ClearNavigationProperties relies on this getter
                // returning a non-null collection.
                if (_alb_compra_lineas_lotes == null)
                {
                    _alb_compra_lineas_lotes = new TrackableCollection<Alb_compra_lineas_lotes>();
                    _alb_compra_lineas_lotes.CollectionChanged += FixupAlb_compra_lineas_lotes;
                }
                return _alb_compra_lineas_lotes;
            }
            set { SetCollection(ref _alb_compra_lineas_lotes, value, FixupAlb_compra_lineas_lotes, "Alb_compra_lineas_lotes"); }
        }
        private TrackableCollection<Alb_compra_lineas_lotes> _alb_compra_lineas_lotes;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_repartos> Alb_compra_repartos
        {
            get
            {
                // The collection is created on first read and wired to FixupAlb_compra_repartos;
                // reading the property is enough to make it exist.
                if (_alb_compra_repartos == null)
                {
                    _alb_compra_repartos = new TrackableCollection<Alb_compra_repartos>();
                    _alb_compra_repartos.CollectionChanged += FixupAlb_compra_repartos;
                }
                return _alb_compra_repartos;
            }
            set { SetCollection(ref _alb_compra_repartos, value, FixupAlb_compra_repartos, "Alb_compra_repartos"); }
        }
        private TrackableCollection<Alb_compra_repartos> _alb_compra_repartos;

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Assigning the same Articulo again returns here, so Fk_articulo, the inverse
                // collection and the tracker are left alone.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // FixupArticulo rewrites Fk_articulo, so this setter raises a PropertyChanged
                    // for Fk_articulo before the "Articulo" navigation event.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos
        {
            get { return _centros_analiticos; }
            set
            {
                if (!ReferenceEquals(_centros_analiticos, value))
                {
                    var previousValue = _centros_analiticos;
                    _centros_analiticos = value;
                    // The previous center is passed so this line can leave its Alb_compra_lineas
                    // collection before joining the new one.
                    FixupCentros_analiticos(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos");
                }
            }
        }
        private Centros_analiticos _centros_analiticos;

        [DataMember]
        [XmlIgnore]
        public Centros_analiticos Centros_analiticos1
        {
            get { return _centros_analiticos1; }
            set
            {
                if (!ReferenceEquals(_centros_analiticos1, value))
                {
                    var previousValue = _centros_analiticos1;
                    _centros_analiticos1 = value;
                    // Centros_analiticos1 has its own fixup and uses the center's
                    // Alb_compra_lineas1 collection, so the same center can be linked through both
                    // references of one line without the two interfering.
                    FixupCentros_analiticos1(previousValue);
                    OnNavigationPropertyChanged("Centros_analiticos1");
                }
            }
        }
        private Centros_analiticos _centros_analiticos1;

        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    // FixupIva moves this line between the old and new Iva objects and keeps
                    // Codigo_iva equal to the new object's Codigo.
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Assigning null through the public setters, not the fields, runs each fixup. This line
        /// leaves the old objects' inverse collections, and Fk_articulo, Centro_analitico1,
        /// Centro_analitico2 and Codigo_iva become null. Serie and Numero keep their values because
        /// FixupAlb_compra copies them only for a non-null parent. The collections are read through
        /// their getters, which create empty ones if needed, so Clear never runs on null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Alb_compra = null;
            Alb_compra_lineas_impuestos.Clear();
            Alb_compra_lineas_lotes.Clear();
            Alb_compra_repartos.Clear();
            Articulo = null;
            Centros_analiticos = null;
            Centros_analiticos1 = null;
            Iva = null;
        }

        private void FixupAlb_compra(Alb_compra previousValue)
        {
            // While the entity is being deserialized the method returns before touching either
            // side. Inverse collections, Serie, Numero and the tracker are left as read.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so a line already missing from the old parent's
            // collection leads to no Remove call.
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
            if (Alb_compra != null)
            {
                // Example: moving a line from parent A (Serie "A", Numero 1) to parent B (Serie
                // "B", Numero 7). The line leaves A's collection and joins B's, Serie becomes "B",
                // Numero becomes 7, and the change is recorded with A as old and B as new.
                Alb_compra.Alb_compra_lineas.Add(this);
                Serie = Alb_compra.Serie;
                Numero = Alb_compra.Numero;
            }
            // The change is recorded even when the new parent is null, so detaching is tracked as
            // well as attaching.
            RecordReferenceChange("Alb_compra", previousValue, Alb_compra);
        }

        /// <summary>
        /// Runs on each CollectionChanged of the tax collection and keeps every child's
        /// Alb_compra_lineas reference in step with its membership.
        /// </summary>
        private void FixupAlb_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // NewItems is null for changes that add nothing, such as a plain removal, hence the
            // check before iterating.
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas_impuestos item in e.NewItems)
                {
                    // Each added item gets its reference pointed at this line, so adding to the
                    // collection is enough to link both sides.
                    item.Alb_compra_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas_impuestos item in e.OldItems)
                {
                    // Only items that still point at this line are detached. An item already
                    // reassigned to another line keeps that link when it is removed here.
                    if (ReferenceEquals(item.Alb_compra_lineas, this))
                    {
                        item.Alb_compra_lineas = null;
                    }
                }
            }
            // The collection change is recorded last, after both sides agree, and never while
            // deserializing.
            RecordCollectionChange("Alb_compra_lineas_impuestos", e);
        }

        /// <summary>
        /// Applies the same add and remove linking as the tax fixup to the lotes collection, under
        /// its own property name in the tracker.
        /// </summary>
        private void FixupAlb_compra_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas_lotes item in e.NewItems)
                {
                    item.Alb_compra_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_compra_lineas, this))
                    {
                        item.Alb_compra_lineas = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra_lineas_lotes", e);
        }

        /// <summary>
        /// Applies the same add and remove linking to the repartos collection, recording changes
        /// under "Alb_compra_repartos".
        /// </summary>
        private void FixupAlb_compra_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Alb_compra_repartos item in e.NewItems)
                {
                    item.Alb_compra_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra_repartos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Alb_compra_lineas, this))
                    {
                        item.Alb_compra_lineas = null;
                    }
                }
            }
            RecordCollectionChange("Alb_compra_repartos", e);
        }

        /// <summary>
        /// Moves this line from the previous Articulo's Alb_compra_lineas to the new one's and
        /// keeps Fk_articulo equal to the new object's Codigo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Alb_compra_lineas.Add(this);
                // Example: if Articulo.Codigo is "X1", Fk_articulo becomes "X1" through its
                // setter, which records the previous code as the original value.
                Fk_articulo = Articulo.Codigo;
            }
            else
            {
                // Clearing the reference also clears the key, so Fk_articulo never points at an
                // article this line no longer references.
                Fk_articulo = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        private void FixupCentros_analiticos(Centros_analiticos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
            if (Centros_analiticos != null)
            {
                Centros_analiticos.Alb_compra_lineas.Add(this);
                // The center's Codigo is copied into Centro_analitico1; its setter records the
                // previous value before the change.
                Centro_analitico1 = Centros_analiticos.Codigo;
            }
            else
            {
                // Clearing the reference clears Centro_analitico1, unlike Serie and Numero, which
                // survive a null parent.
                Centro_analitico1 = null;
            }
            RecordReferenceChange("Centros_analiticos", previousValue, Centros_analiticos);
        }

        private void FixupCentros_analiticos1(Centros_analiticos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // This relationship uses the center's Alb_compra_lineas1 collection, not
            // Alb_compra_lineas, so membership in the other relationship is left untouched.
            if (previousValue != null && previousValue.Alb_compra_lineas1.Contains(this))
            {
                previousValue.Alb_compra_lineas1.Remove(this);
            }
            if (Centros_analiticos1 != null)
            {
                Centros_analiticos1.Alb_compra_lineas1.Add(this);
                // The second center's Codigo goes into Centro_analitico2, not Centro_analitico1.
                Centro_analitico2 = Centros_analiticos1.Codigo;
            }
            else
            {
                Centro_analitico2 = null;
            }
            RecordReferenceChange("Centros_analiticos1", previousValue, Centros_analiticos1);
        }

        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra_lineas.Contains(this))
            {
                previousValue.Alb_compra_lineas.Remove(this);
            }
            if (Iva != null)
            {
                Iva.Alb_compra_lineas.Add(this);
                // Iva.Codigo is copied into Codigo_iva after this line joins the new Iva's
                // collection, so both sides and the key agree before the change is recorded.
                Codigo_iva = Iva.Codigo;
            }
            else
            {
                // With no Iva, Codigo_iva becomes null and its previous code is kept as the
                // original value.
                Codigo_iva = null;
            }
            // Recorded for both assignment and clearing, with the previous and current Iva
            // objects.
            RecordReferenceChange("Iva", previousValue, Iva);
        }

        #endregion
    }
}
