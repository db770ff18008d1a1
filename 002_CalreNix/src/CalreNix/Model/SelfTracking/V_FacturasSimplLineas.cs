/*
 * Holds one line of a simplified invoice, with article, quantity, price, two discounts, VAT, lot
 * and kit data, as a DataContract-serializable object. Each property is backed by a private field,
 * and its setter returns on an equal value or otherwise stores the value and raises
 * OnPropertyChanged. Only Id calls CheckKeyChange before assigning. Fk_articulo,
 * Fk_cuenta_contable and Fk_articulo_kit record their old value through
 * ChangeTracker.RecordOriginalValue first. The amounts are independent stored values: changing
 * Cantidad, PVP or a discount does not recompute any importe, so callers that change one must set
 * the dependent amounts themselves.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_FacturasSimplLineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is a non-nullable Guid and the only property here that runs CheckKeyChange. If that
        /// hook throws, the old Id is kept and no event is raised.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Unlike in the invoice header, Serie and Numero here are ordinary members. Numero is also
        /// nullable, so changes to them only raise OnPropertyChanged, with no key check or
        /// original-value recording.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public short? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short? _linea;
        /// <summary>
        /// The previous article code is recorded before overwrite. Articulo_descripcion is a
        /// separate field and is not updated when the article changes.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// PVP is stored exactly as assigned. Decimales_pvp is a separate byte? and nothing here
        /// rounds PVP to that many places. A PVP change from 1.2 to 1.20 is not a change because
        /// decimal equality ignores scale.
        /// </summary>
        [DataMember]
        public decimal? PVP { get { return _pVP; } set { if (_pVP != value) { _pVP = value; OnPropertyChanged("PVP"); } } }
        private decimal? _pVP;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public decimal? Precio_neto { get { return _precio_neto; } set { if (_precio_neto != value) { _precio_neto = value; OnPropertyChanged("Precio_neto"); } } }
        private decimal? _precio_neto;
        [DataMember]
        public bool? Imprimir_lote_fac_simpl { get { return _imprimir_lote_fac_simpl; } set { if (_imprimir_lote_fac_simpl != value) { _imprimir_lote_fac_simpl = value; OnPropertyChanged("Imprimir_lote_fac_simpl"); } } }
        private bool? _imprimir_lote_fac_simpl;
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        /// <summary>
        /// Importe_neto, Importe_total_linea and Importe_bruto are set independently. For example,
        /// changing Cantidad from 2 to 3 leaves all three at their previous values.
        /// </summary>
        [DataMember]
        public decimal? Importe_neto { get { return _importe_neto; } set { if (_importe_neto != value) { _importe_neto = value; OnPropertyChanged("Importe_neto"); } } }
        private decimal? _importe_neto;
        [DataMember]
        public decimal? Importe_total_linea { get { return _importe_total_linea; } set { if (_importe_total_linea != value) { _importe_total_linea = value; OnPropertyChanged("Importe_total_linea"); } } }
        private decimal? _importe_total_linea;
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        /// <summary>
        /// Valor_dto1, Importe_dto1 and Tipo_calculo_dto1 are three unrelated fields, and the same
        /// holds for the dto2 set. No code here picks a calculation by Tipo_calculo or fills
        /// Importe_dto from Valor_dto.
        /// </summary>
        [DataMember]
        public decimal? Valor_dto1 { get { return _valor_dto1; } set { if (_valor_dto1 != value) { _valor_dto1 = value; OnPropertyChanged("Valor_dto1"); } } }
        private decimal? _valor_dto1;
        [DataMember]
        public decimal? Valor_dto2 { get { return _valor_dto2; } set { if (_valor_dto2 != value) { _valor_dto2 = value; OnPropertyChanged("Valor_dto2"); } } }
        private decimal? _valor_dto2;
        [DataMember]
        public decimal? Importe_dto1 { get { return _importe_dto1; } set { if (_importe_dto1 != value) { _importe_dto1 = value; OnPropertyChanged("Importe_dto1"); } } }
        private decimal? _importe_dto1;
        [DataMember]
        public decimal? Importe_dto2 { get { return _importe_dto2; } set { if (_importe_dto2 != value) { _importe_dto2 = value; OnPropertyChanged("Importe_dto2"); } } }
        private decimal? _importe_dto2;
        [DataMember]
        public byte? Tipo_calculo_dto1 { get { return _tipo_calculo_dto1; } set { if (_tipo_calculo_dto1 != value) { _tipo_calculo_dto1 = value; OnPropertyChanged("Tipo_calculo_dto1"); } } }
        private byte? _tipo_calculo_dto1;
        [DataMember]
        public byte? Tipo_calculo_dto2 { get { return _tipo_calculo_dto2; } set { if (_tipo_calculo_dto2 != value) { _tipo_calculo_dto2 = value; OnPropertyChanged("Tipo_calculo_dto2"); } } }
        private byte? _tipo_calculo_dto2;
        /// <summary>
        /// Bultos is a nullable int on this line type, so whole numbers only. The same name
        /// elsewhere holds a decimal.
        /// </summary>
        [DataMember]
        public int? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private int? _bultos;
        /// <summary>
        /// The old account code is recorded before assignment, following the same ordering rule as
        /// the other Fk_ members.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public string Fito_registro { get { return _fito_registro; } set { if (_fito_registro != value) { _fito_registro = value; OnPropertyChanged("Fito_registro"); } } }
        private string _fito_registro;
        [DataMember]
        public short? Fito_categoria { get { return _fito_categoria; } set { if (_fito_categoria != value) { _fito_categoria = value; OnPropertyChanged("Fito_categoria"); } } }
        private short? _fito_categoria;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        /// <summary>
        /// Linea_kit is a plain nullable short, while Fk_articulo_kit records its original value.
        /// Changing one does not touch the other.
        /// </summary>
        [DataMember]
        public short? Linea_kit { get { return _linea_kit; } set { if (_linea_kit != value) { _linea_kit = value; OnPropertyChanged("Linea_kit"); } } }
        private short? _linea_kit;
        [DataMember]
        public string Fk_articulo_kit { get { return _fk_articulo_kit; } set { if (_fk_articulo_kit != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_kit", _fk_articulo_kit); _fk_articulo_kit = value; OnPropertyChanged("Fk_articulo_kit"); } } }
        private string _fk_articulo_kit;
        /// <summary>
        /// These bool? flags have three distinct states: null, false and true. Going from null to
        /// false counts as a change and raises the event.
        /// </summary>
        [DataMember]
        public bool? No_imprimir_cant_precios_componentes { get { return _no_imprimir_cant_precios_componentes; } set { if (_no_imprimir_cant_precios_componentes != value) { _no_imprimir_cant_precios_componentes = value; OnPropertyChanged("No_imprimir_cant_precios_componentes"); } } }
        private bool? _no_imprimir_cant_precios_componentes;
        [DataMember]
        public bool? No_imprimir_componentes { get { return _no_imprimir_componentes; } set { if (_no_imprimir_componentes != value) { _no_imprimir_componentes = value; OnPropertyChanged("No_imprimir_componentes"); } } }
        private bool? _no_imprimir_componentes;
        [DataMember]
        public bool? Km0 { get { return _km0; } set { if (_km0 != value) { _km0 = value; OnPropertyChanged("Km0"); } } }
        private bool? _km0;
        [DataMember]
        public byte? Decimales_pvp { get { return _decimales_pvp; } set { if (_decimales_pvp != value) { _decimales_pvp = value; OnPropertyChanged("Decimales_pvp"); } } }
        private byte? _decimales_pvp;
        #endregion
    }
}
