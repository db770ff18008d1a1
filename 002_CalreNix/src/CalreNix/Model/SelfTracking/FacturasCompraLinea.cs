/*
 * Holds a flat, serializable record of values. Each value sits in a private field behind a
 * property whose setter does nothing when the incoming value equals the current one; otherwise it
 * stores the value and calls OnPropertyChanged with the property's own name. Setters of properties
 * whose names begin with Fk_ first pass the property name and the outgoing value to
 * ChangeTracker.RecordOriginalValue, and the Id setter first calls CheckKeyChange; no other setter
 * calls either, so every write follows the order check or record, assign, notify. The DataContract
 * attribute with IsReference set lets DataContractSerializer write a shared instance once and
 * refer back to it. Because each DataMember sits on a property, deserialization runs these same
 * setters, and no setter reads or writes any other member.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class FacturasCompraLinea : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// RecordOriginalValue is passed _fk_empresa before the assignment, so it receives the
        /// outgoing value; moved after the assignment it would receive the new one and the prior
        /// value would be lost. Example: changing 3 to 5 passes 3, stores 5, then raises
        /// "Fk_empresa". Assigning 3 while the field already holds 3 skips all three steps.
        /// Assigning null over 3 counts as a change, because lifted != treats null and any number
        /// as unequal.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        /// <summary>
        /// Only the setter above writes this field in this code; assigning the field directly would
        /// skip both RecordOriginalValue and OnPropertyChanged, leaving no trace of the change.
        /// </summary>
        private int? _fk_empresa;
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning a Utc value whose ticks
        /// match the stored Local value therefore counts as no change: the stored Kind stays as it
        /// was and nothing is raised. Null to a date, or a date to null, is always a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        /// <summary>
        /// Starts as null, and an unchanged new instance keeps it null; the setter is the only
        /// place that gives it a value.
        /// </summary>
        private DateTime? _fecha;
        /// <summary>
        /// The name passed to OnPropertyChanged must match the property exactly, including this
        /// lowercase spelling, or notifications would name a member that does not exist. Strings
        /// compare by value and ordinally, so an equal but distinct instance raises nothing, while
        /// "abc" to "ABC" is a change. Renaming the property also changes its serialized element
        /// name, so data written under the old name would no longer fill it.
        /// </summary>
        [DataMember]
        public string codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("codigo_persona"); } } }
        private string _codigo_persona;
        /// <summary>
        /// Stored exactly as given; this setter does not derive it from codigo_persona, and
        /// changing codigo_persona leaves it untouched.
        /// </summary>
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// Only Id calls CheckKeyChange, and it does so before the field is written, so if that
        /// call throws, _id keeps its old value and no notification is raised. On deserialization
        /// this setter also runs whenever the incoming Id differs from the field's default value,
        /// so CheckKeyChange is called there too.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        /// <summary>
        /// Unlike the Fk_ fields, the outgoing Id is never passed to RecordOriginalValue;
        /// CheckKeyChange gets only the name "Id".
        /// </summary>
        private Guid _id;
        /// <summary>
        /// Setting Serie leaves Desc_serie untouched, and the reverse also holds, so a caller
        /// wanting the two to agree must set both.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Desc_serie { get { return _desc_serie; } set { if (_desc_serie != value) { _desc_serie = value; OnPropertyChanged("Desc_serie"); } } }
        private string _desc_serie;
        /// <summary>
        /// Tracked like Fk_empresa: the prior int? goes to RecordOriginalValue. Null to null or 7
        /// to 7 records nothing; null to 7 records null.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        /// <summary>
        /// Only the Fk_ member of each Fk_/Desc_ pair records its original value; changing
        /// Desc_centro alone only notifies.
        /// </summary>
        [DataMember]
        public string Desc_centro { get { return _desc_centro; } set { if (_desc_centro != value) { _desc_centro = value; OnPropertyChanged("Desc_centro"); } } }
        private string _desc_centro;
        /// <summary>
        /// Numero is a non-nullable long that starts at 0 and cannot hold null. An incoming 0
        /// during deserialization equals the default, so the setter body and its notification are
        /// skipped.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Linea is a short, so it holds -32768 to 32767. An int must be cast to assign it, and an
        /// unchecked cast of 40000 wraps to 40000 - 65536 = -25536, which the setter stores without
        /// complaint.
        /// </summary>
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        /// <summary>
        /// Any string, including null, is accepted and stored unchanged; the setter does no
        /// trimming or validation.
        /// </summary>
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        /// <summary>
        /// Being a non-nullable bool, it starts false, and only a true/false flip raises
        /// "No_inventariable".
        /// </summary>
        [DataMember]
        public bool No_inventariable { get { return _no_inventariable; } set { if (_no_inventariable != value) { _no_inventariable = value; OnPropertyChanged("No_inventariable"); } } }
        private bool _no_inventariable;
        [DataMember]
        public string Articulo_kit { get { return _articulo_kit; } set { if (_articulo_kit != value) { _articulo_kit = value; OnPropertyChanged("Articulo_kit"); } } }
        private string _articulo_kit;
        /// <summary>
        /// Unlike Linea, Linea_kit is nullable, so null and 0 are distinct values and switching
        /// between them notifies.
        /// </summary>
        [DataMember]
        public short? Linea_kit { get { return _linea_kit; } set { if (_linea_kit != value) { _linea_kit = value; OnPropertyChanged("Linea_kit"); } } }
        private short? _linea_kit;
        /// <summary>
        /// Decimal equality ignores scale: 10.5m and 10.50m are equal. Assigning 10.50 over a
        /// stored 10.5 therefore changes nothing, keeps 10.5 with its one decimal place, and raises
        /// no notification, so formatted output still shows 10.5.
        /// </summary>
        [DataMember]
        public decimal? Precio_tarifa { get { return _precio_tarifa; } set { if (_precio_tarifa != value) { _precio_tarifa = value; OnPropertyChanged("Precio_tarifa"); } } }
        private decimal? _precio_tarifa;
        [DataMember]
        public decimal? Precio_con_dtos_linea { get { return _precio_con_dtos_linea; } set { if (_precio_con_dtos_linea != value) { _precio_con_dtos_linea = value; OnPropertyChanged("Precio_con_dtos_linea"); } } }
        /// <summary>
        /// Stored independently of Precio_tarifa; this setter computes nothing from it, and setting
        /// either price leaves the other as it was.
        /// </summary>
        private decimal? _precio_con_dtos_linea;
        [DataMember]
        public decimal? Precio_coste_articulo { get { return _precio_coste_articulo; } set { if (_precio_coste_articulo != value) { _precio_coste_articulo = value; OnPropertyChanged("Precio_coste_articulo"); } } }
        private decimal? _precio_coste_articulo;
        [DataMember]
        public decimal? Precio_bruto { get { return _precio_bruto; } set { if (_precio_bruto != value) { _precio_bruto = value; OnPropertyChanged("Precio_bruto"); } } }
        private decimal? _precio_bruto;
        [DataMember]
        public decimal? Precio_neto { get { return _precio_neto; } set { if (_precio_neto != value) { _precio_neto = value; OnPropertyChanged("Precio_neto"); } } }
        private decimal? _precio_neto;
        /// <summary>
        /// Each quantity setter stands alone: setting Bultos leaves Cantidad and Cantidad_por_bulto
        /// untouched, whatever their values.
        /// </summary>
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        /// <summary>
        /// Any decimal is accepted, negative or zero included; the setter compares, stores and
        /// notifies, with no bounds check.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// Stored as given. No setter here recomputes Importe_neto, Importe_total_linea or any
        /// other amount when this one changes, so callers must keep related amounts consistent
        /// themselves.
        /// </summary>
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        /// <summary>
        /// Like every amount here, null differs from 0 under lifted !=, so setting 0 over null is a
        /// change and notifies.
        /// </summary>
        [DataMember]
        public decimal? Imp_dto_pp { get { return _imp_dto_pp; } set { if (_imp_dto_pp != value) { _imp_dto_pp = value; OnPropertyChanged("Imp_dto_pp"); } } }
        private decimal? _imp_dto_pp;
        [DataMember]
        public decimal? Imp_dto_esp { get { return _imp_dto_esp; } set { if (_imp_dto_esp != value) { _imp_dto_esp = value; OnPropertyChanged("Imp_dto_esp"); } } }
        private decimal? _imp_dto_esp;
        /// <summary>
        /// A byte? holds 0 to 255 or null. An unchecked cast of 300 to byte yields 300 - 256 = 44,
        /// which is stored as is.
        /// </summary>
        [DataMember]
        public byte? Tipo_calculo_dto1 { get { return _tipo_calculo_dto1; } set { if (_tipo_calculo_dto1 != value) { _tipo_calculo_dto1 = value; OnPropertyChanged("Tipo_calculo_dto1"); } } }
        private byte? _tipo_calculo_dto1;
        /// <summary>
        /// Valor_dto1 and Importe_dto1 are separate stored values; neither setter derives the
        /// other, so both must be assigned.
        /// </summary>
        [DataMember]
        public decimal? Valor_dto1 { get { return _valor_dto1; } set { if (_valor_dto1 != value) { _valor_dto1 = value; OnPropertyChanged("Valor_dto1"); } } }
        private decimal? _valor_dto1;
        [DataMember]
        public decimal? Importe_dto1 { get { return _importe_dto1; } set { if (_importe_dto1 != value) { _importe_dto1 = value; OnPropertyChanged("Importe_dto1"); } } }
        private decimal? _importe_dto1;
        /// <summary>
        /// Same byte? range as Tipo_calculo_dto1; the two discount slots share no state and are
        /// compared and notified separately.
        /// </summary>
        [DataMember]
        public byte? Tipo_calculo_dto2 { get { return _tipo_calculo_dto2; } set { if (_tipo_calculo_dto2 != value) { _tipo_calculo_dto2 = value; OnPropertyChanged("Tipo_calculo_dto2"); } } }
        private byte? _tipo_calculo_dto2;
        /// <summary>
        /// Stored independently of Tipo_calculo_dto2 and Valor_dto2; no setter here reads one to
        /// adjust another.
        /// </summary>
        [DataMember]
        public byte? Aplicacion_dto2 { get { return _aplicacion_dto2; } set { if (_aplicacion_dto2 != value) { _aplicacion_dto2 = value; OnPropertyChanged("Aplicacion_dto2"); } } }
        private byte? _aplicacion_dto2;
        [DataMember]
        public decimal? Valor_dto2 { get { return _valor_dto2; } set { if (_valor_dto2 != value) { _valor_dto2 = value; OnPropertyChanged("Valor_dto2"); } } }
        private decimal? _valor_dto2;
        [DataMember]
        public decimal? Importe_dto2 { get { return _importe_dto2; } set { if (_importe_dto2 != value) { _importe_dto2 = value; OnPropertyChanged("Importe_dto2"); } } }
        private decimal? _importe_dto2;
        /// <summary>
        /// The first slot is named Tipo_calculo_comisiones while the others are numbered 2 to 5.
        /// Each notification uses its own exact name, so code listening for
        /// "Tipo_calculo_comision1" would never see this one.
        /// </summary>
        [DataMember]
        public byte? Tipo_calculo_comisiones { get { return _tipo_calculo_comisiones; } set { if (_tipo_calculo_comisiones != value) { _tipo_calculo_comisiones = value; OnPropertyChanged("Tipo_calculo_comisiones"); } } }
        private byte? _tipo_calculo_comisiones;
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
        /// <summary>
        /// Each of the five Valor_/Importe_comision pairs is stored and notified on its own;
        /// changing one slot leaves the other four untouched.
        /// </summary>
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
        /// <summary>
        /// Same compare, store and notify pattern as the other commission slots; the index appears
        /// only in the name.
        /// </summary>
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
        /// <summary>
        /// Importe_base and Importe_base_incrementado are independent fields; neither setter
        /// updates the other.
        /// </summary>
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Importe_base_incrementado { get { return _importe_base_incrementado; } set { if (_importe_base_incrementado != value) { _importe_base_incrementado = value; OnPropertyChanged("Importe_base_incrementado"); } } }
        private decimal? _importe_base_incrementado;
        /// <summary>
        /// Setting 0 over null counts as a change and raises "Valor_iva", because lifted != treats
        /// null and 0 as unequal, while null over null raises nothing.
        /// </summary>
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        /// <summary>
        /// Not derived from Valor_iva and Importe_base; it holds whatever value was last assigned.
        /// </summary>
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Valor_recargo { get { return _valor_recargo; } set { if (_valor_recargo != value) { _valor_recargo = value; OnPropertyChanged("Valor_recargo"); } } }
        private decimal? _valor_recargo;
        [DataMember]
        public decimal? Importe_recargo { get { return _importe_recargo; } set { if (_importe_recargo != value) { _importe_recargo = value; OnPropertyChanged("Importe_recargo"); } } }
        private decimal? _importe_recargo;
        /// <summary>
        /// Valor_irpf and Importe_irpf are separate stored values with no computed link between
        /// them in these setters.
        /// </summary>
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_otros_impuestos { get { return _importe_otros_impuestos; } set { if (_importe_otros_impuestos != value) { _importe_otros_impuestos = value; OnPropertyChanged("Importe_otros_impuestos"); } } }
        private decimal? _importe_otros_impuestos;
        /// <summary>
        /// Holds only the last assigned value; changing any other amount leaves it unchanged until
        /// a caller sets it again.
        /// </summary>
        [DataMember]
        public decimal? Importe_total_linea { get { return _importe_total_linea; } set { if (_importe_total_linea != value) { _importe_total_linea = value; OnPropertyChanged("Importe_total_linea"); } } }
        private decimal? _importe_total_linea;
        /// <summary>
        /// Despite holding an int? that looks like a key, this setter calls no RecordOriginalValue;
        /// only properties named with the Fk_ prefix do.
        /// </summary>
        [DataMember]
        public int? Centro_analitico1 { get { return _centro_analitico1; } set { if (_centro_analitico1 != value) { _centro_analitico1 = value; OnPropertyChanged("Centro_analitico1"); } } }
        private int? _centro_analitico1;
        [DataMember]
        public int? Centro_analitico2 { get { return _centro_analitico2; } set { if (_centro_analitico2 != value) { _centro_analitico2 = value; OnPropertyChanged("Centro_analitico2"); } } }
        private int? _centro_analitico2;
        /// <summary>
        /// short? range -32768 to 32767 or null; untracked, so only OnPropertyChanged sees the
        /// change.
        /// </summary>
        [DataMember]
        public short? Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short? _codigo_iva;
        [DataMember]
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }
        private byte? _aplicacion_irpf;
        /// <summary>
        /// The associated-document fields are set one by one; changing Tipo_doc_asociado does not
        /// clear or refresh Serie_doc_asociado, Numero_doc_asociado or Id_doc_asociado.
        /// </summary>
        [DataMember]
        public string Tipo_doc_asociado { get { return _tipo_doc_asociado; } set { if (_tipo_doc_asociado != value) { _tipo_doc_asociado = value; OnPropertyChanged("Tipo_doc_asociado"); } } }
        private string _tipo_doc_asociado;
        [DataMember]
        public string Serie_doc_asociado { get { return _serie_doc_asociado; } set { if (_serie_doc_asociado != value) { _serie_doc_asociado = value; OnPropertyChanged("Serie_doc_asociado"); } } }
        private string _serie_doc_asociado;
        [DataMember]
        public long? Numero_doc_asociado { get { return _numero_doc_asociado; } set { if (_numero_doc_asociado != value) { _numero_doc_asociado = value; OnPropertyChanged("Numero_doc_asociado"); } } }
        private long? _numero_doc_asociado;
        /// <summary>
        /// A nullable Guid, but unlike Fk_expediente its setter records no original value, and
        /// unlike Id it calls no CheckKeyChange.
        /// </summary>
        [DataMember]
        public Guid? Id_doc_asociado { get { return _id_doc_asociado; } set { if (_id_doc_asociado != value) { _id_doc_asociado = value; OnPropertyChanged("Id_doc_asociado"); } } }
        private Guid? _id_doc_asociado;
        /// <summary>
        /// Cantidad_anulada is not checked against Cantidad, so any value, including one larger
        /// than Cantidad, is stored.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_anulada { get { return _cantidad_anulada; } set { if (_cantidad_anulada != value) { _cantidad_anulada = value; OnPropertyChanged("Cantidad_anulada"); } } }
        private decimal? _cantidad_anulada;
        /// <summary>
        /// Non-nullable bool that starts false; flipping it alters no other member.
        /// </summary>
        [DataMember]
        public bool Anular_restante { get { return _anular_restante; } set { if (_anular_restante != value) { _anular_restante = value; OnPropertyChanged("Anular_restante"); } } }
        private bool _anular_restante;
        /// <summary>
        /// No length or content limit is applied; null and every string value are stored exactly as
        /// assigned.
        /// </summary>
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Observaciones_internas { get { return _observaciones_internas; } set { if (_observaciones_internas != value) { _observaciones_internas = value; OnPropertyChanged("Observaciones_internas"); } } }
        private string _observaciones_internas;
        /// <summary>
        /// Tracked with RecordOriginalValue like the other Fk_ members. The comparison is ordinal,
        /// so changing "a" to "A" records "a" and notifies. If the field was never set, the value
        /// recorded is null.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public string Desc_cuenta_contable { get { return _desc_cuenta_contable; } set { if (_desc_cuenta_contable != value) { _desc_cuenta_contable = value; OnPropertyChanged("Desc_cuenta_contable"); } } }
        private string _desc_cuenta_contable;
        /// <summary>
        /// short? ordering value; nothing here keeps it unique or contiguous, so duplicate values
        /// are accepted.
        /// </summary>
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        /// <summary>
        /// Peso_bruto and Peso_neto are stored separately; the setters do not compare them or
        /// require one to be at least the other.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public string Descripcion_dto1 { get { return _descripcion_dto1; } set { if (_descripcion_dto1 != value) { _descripcion_dto1 = value; OnPropertyChanged("Descripcion_dto1"); } } }
        private string _descripcion_dto1;
        [DataMember]
        public string Descripcion_dto2 { get { return _descripcion_dto2; } set { if (_descripcion_dto2 != value) { _descripcion_dto2 = value; OnPropertyChanged("Descripcion_dto2"); } } }
        private string _descripcion_dto2;
        /// <summary>
        /// Plain bool flag that starts false; changing it leaves the prices and amounts as they
        /// were.
        /// </summary>
        [DataMember]
        public bool Promocion { get { return _promocion; } set { if (_promocion != value) { _promocion = value; OnPropertyChanged("Promocion"); } } }
        private bool _promocion;
        /// <summary>
        /// The backing field is _pVP, but the notified name is "PVP", matching the property rather
        /// than the field.
        /// </summary>
        [DataMember]
        public decimal? PVP { get { return _pVP; } set { if (_pVP != value) { _pVP = value; OnPropertyChanged("PVP"); } } }
        private decimal? _pVP;
        [DataMember]
        public decimal? Importe_impuestos_incluidos { get { return _importe_impuestos_incluidos; } set { if (_importe_impuestos_incluidos != value) { _importe_impuestos_incluidos = value; OnPropertyChanged("Importe_impuestos_incluidos"); } } }
        private decimal? _importe_impuestos_incluidos;
        [DataMember]
        public decimal? Importe_neto { get { return _importe_neto; } set { if (_importe_neto != value) { _importe_neto = value; OnPropertyChanged("Importe_neto"); } } }
        private decimal? _importe_neto;
        /// <summary>
        /// Guid? key tracked with RecordOriginalValue. Serie_expediente and Numero_expediente below
        /// are not updated when it changes, and neither are the separate Expediente_serie and
        /// Expediente_numero members.
        /// </summary>
        [DataMember]
        public Guid? Fk_expediente { get { return _fk_expediente; } set { if (_fk_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente); _fk_expediente = value; OnPropertyChanged("Fk_expediente"); } } }
        private Guid? _fk_expediente;
        [DataMember]
        public string Serie_expediente { get { return _serie_expediente; } set { if (_serie_expediente != value) { _serie_expediente = value; OnPropertyChanged("Serie_expediente"); } } }
        private string _serie_expediente;
        [DataMember]
        public long? Numero_expediente { get { return _numero_expediente; } set { if (_numero_expediente != value) { _numero_expediente = value; OnPropertyChanged("Numero_expediente"); } } }
        private long? _numero_expediente;
        /// <summary>
        /// Setting this flag does not convert or recalculate any stored price; the amounts keep the
        /// values they were given.
        /// </summary>
        [DataMember]
        public bool Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }
        private bool _tarifa_iva_incluido;
        /// <summary>
        /// Num_pales and Num_pisos_pale are decimal? values stored as given; fractional values are
        /// accepted.
        /// </summary>
        [DataMember]
        public decimal? Num_pales { get { return _num_pales; } set { if (_num_pales != value) { _num_pales = value; OnPropertyChanged("Num_pales"); } } }
        private decimal? _num_pales;
        [DataMember]
        public decimal? Num_pisos_pale { get { return _num_pisos_pale; } set { if (_num_pisos_pale != value) { _num_pisos_pale = value; OnPropertyChanged("Num_pisos_pale"); } } }
        private decimal? _num_pisos_pale;
        /// <summary>
        /// Tracked string key: the outgoing code goes to RecordOriginalValue before the new one is
        /// stored, while Desc_codigo_arancelario is left as it was.
        /// </summary>
        [DataMember]
        public string Fk_codigo_arancelario { get { return _fk_codigo_arancelario; } set { if (_fk_codigo_arancelario != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_arancelario", _fk_codigo_arancelario); _fk_codigo_arancelario = value; OnPropertyChanged("Fk_codigo_arancelario"); } } }
        private string _fk_codigo_arancelario;
        [DataMember]
        public string Desc_codigo_arancelario { get { return _desc_codigo_arancelario; } set { if (_desc_codigo_arancelario != value) { _desc_codigo_arancelario = value; OnPropertyChanged("Desc_codigo_arancelario"); } } }
        private string _desc_codigo_arancelario;
        /// <summary>
        /// Same tracked-key pattern: RecordOriginalValue, assign, notify; the matching Desc_color
        /// is set separately and is untracked.
        /// </summary>
        [DataMember]
        public string Fk_color { get { return _fk_color; } set { if (_fk_color != value) { ChangeTracker.RecordOriginalValue("Fk_color", _fk_color); _fk_color = value; OnPropertyChanged("Fk_color"); } } }
        private string _fk_color;
        [DataMember]
        public string Desc_color { get { return _desc_color; } set { if (_desc_color != value) { _desc_color = value; OnPropertyChanged("Desc_color"); } } }
        private string _desc_color;
        /// <summary>
        /// Any decimal is accepted, including negative values; the setter only compares, stores and
        /// notifies.
        /// </summary>
        [DataMember]
        public decimal? Grado_alcoholico { get { return _grado_alcoholico; } set { if (_grado_alcoholico != value) { _grado_alcoholico = value; OnPropertyChanged("Grado_alcoholico"); } } }
        private decimal? _grado_alcoholico;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        /// <summary>
        /// short? key tracked like the other Fk_ members; null and 0 are different values, so
        /// switching between them records and notifies.
        /// </summary>
        [DataMember]
        public short? Fk_articulo_tipo { get { return _fk_articulo_tipo; } set { if (_fk_articulo_tipo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_tipo", _fk_articulo_tipo); _fk_articulo_tipo = value; OnPropertyChanged("Fk_articulo_tipo"); } } }
        private short? _fk_articulo_tipo;
        [DataMember]
        public decimal? Cantidad_por_bulto { get { return _cantidad_por_bulto; } set { if (_cantidad_por_bulto != value) { _cantidad_por_bulto = value; OnPropertyChanged("Cantidad_por_bulto"); } } }
        private decimal? _cantidad_por_bulto;
        /// <summary>
        /// Tracked with RecordOriginalValue; Desc_articulo_agrupacion below is not, and it is not
        /// refreshed when this key changes.
        /// </summary>
        [DataMember]
        public string Fk_articulo_agrupacion { get { return _fk_articulo_agrupacion; } set { if (_fk_articulo_agrupacion != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_agrupacion", _fk_articulo_agrupacion); _fk_articulo_agrupacion = value; OnPropertyChanged("Fk_articulo_agrupacion"); } } }
        private string _fk_articulo_agrupacion;
        [DataMember]
        public string Desc_articulo_agrupacion { get { return _desc_articulo_agrupacion; } set { if (_desc_articulo_agrupacion != value) { _desc_articulo_agrupacion = value; OnPropertyChanged("Desc_articulo_agrupacion"); } } }
        private string _desc_articulo_agrupacion;
        [DataMember]
        public string Su_referencia_doc_asociado { get { return _su_referencia_doc_asociado; } set { if (_su_referencia_doc_asociado != value) { _su_referencia_doc_asociado = value; OnPropertyChanged("Su_referencia_doc_asociado"); } } }
        private string _su_referencia_doc_asociado;
        [DataMember]
        public decimal? Capacidad { get { return _capacidad; } set { if (_capacidad != value) { _capacidad = value; OnPropertyChanged("Capacidad"); } } }
        private decimal? _capacidad;
        /// <summary>
        /// Same DateTime rule as Fecha: values with equal ticks but a different Kind count as
        /// unchanged and leave the stored Kind in place.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_doc_asociado { get { return _fecha_doc_asociado; } set { if (_fecha_doc_asociado != value) { _fecha_doc_asociado = value; OnPropertyChanged("Fecha_doc_asociado"); } } }
        private DateTime? _fecha_doc_asociado;
        [DataMember]
        public string Codigo_secundario { get { return _codigo_secundario; } set { if (_codigo_secundario != value) { _codigo_secundario = value; OnPropertyChanged("Codigo_secundario"); } } }
        private string _codigo_secundario;
        /// <summary>
        /// Fito_categoria is a plain short?, not tracked despite looking like a code; Fito_registro
        /// beside it is an untracked string.
        /// </summary>
        [DataMember]
        public short? Fito_categoria { get { return _fito_categoria; } set { if (_fito_categoria != value) { _fito_categoria = value; OnPropertyChanged("Fito_categoria"); } } }
        private short? _fito_categoria;
        [DataMember]
        public string Fito_registro { get { return _fito_registro; } set { if (_fito_registro != value) { _fito_registro = value; OnPropertyChanged("Fito_registro"); } } }
        private string _fito_registro;
        [DataMember]
        public string Desc_articulo_traduccion { get { return _desc_articulo_traduccion; } set { if (_desc_articulo_traduccion != value) { _desc_articulo_traduccion = value; OnPropertyChanged("Desc_articulo_traduccion"); } } }
        private string _desc_articulo_traduccion;
        [DataMember]
        public string Ref_articulo_persona { get { return _ref_articulo_persona; } set { if (_ref_articulo_persona != value) { _ref_articulo_persona = value; OnPropertyChanged("Ref_articulo_persona"); } } }
        private string _ref_articulo_persona;
        [DataMember]
        public string Desc_ref_articulo_persona { get { return _desc_ref_articulo_persona; } set { if (_desc_ref_articulo_persona != value) { _desc_ref_articulo_persona = value; OnPropertyChanged("Desc_ref_articulo_persona"); } } }
        private string _desc_ref_articulo_persona;
        [DataMember]
        public string Desc_unidad_breve { get { return _desc_unidad_breve; } set { if (_desc_unidad_breve != value) { _desc_unidad_breve = value; OnPropertyChanged("Desc_unidad_breve"); } } }
        private string _desc_unidad_breve;
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 can be stored. A change from 1
        /// to 2 notifies like any other, and it starts at 0.
        /// </summary>
        [DataMember]
        public int EsFitosanitario { get { return _esFitosanitario; } set { if (_esFitosanitario != value) { _esFitosanitario = value; OnPropertyChanged("EsFitosanitario"); } } }
        private int _esFitosanitario;
        /// <summary>
        /// Three states: null, false and true. A move from null to false is a change and notifies,
        /// even though both could read as "not set".
        /// </summary>
        [DataMember]
        public bool? Reparto_completo { get { return _reparto_completo; } set { if (_reparto_completo != value) { _reparto_completo = value; OnPropertyChanged("Reparto_completo"); } } }
        private bool? _reparto_completo;
        [DataMember]
        public string Desc_do { get { return _desc_do; } set { if (_desc_do != value) { _desc_do = value; OnPropertyChanged("Desc_do"); } } }
        private string _desc_do;
        /// <summary>
        /// Tracked short? key whose outgoing value goes to RecordOriginalValue; Desc_do above is
        /// set on its own and records nothing.
        /// </summary>
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        [DataMember]
        public string Expediente_serie { get { return _expediente_serie; } set { if (_expediente_serie != value) { _expediente_serie = value; OnPropertyChanged("Expediente_serie"); } } }
        private string _expediente_serie;
        /// <summary>
        /// Non-nullable long that starts at 0, unlike the nullable Numero_expediente; the two are
        /// separate fields and never synchronized.
        /// </summary>
        [DataMember]
        public long Expediente_numero { get { return _expediente_numero; } set { if (_expediente_numero != value) { _expediente_numero = value; OnPropertyChanged("Expediente_numero"); } } }
        private long _expediente_numero;
        [DataMember]
        public bool No_imprimir_caducidad_docs { get { return _no_imprimir_caducidad_docs; } set { if (_no_imprimir_caducidad_docs != value) { _no_imprimir_caducidad_docs = value; OnPropertyChanged("No_imprimir_caducidad_docs"); } } }
        private bool _no_imprimir_caducidad_docs;
        /// <summary>
        /// The identifier contains a non-ASCII letter, which C# allows. Because DataMember sets no
        /// Name, the serialized element name carries the same letter, and the notified name must
        /// match it character for character.
        /// </summary>
        [DataMember]
        public bool? No_mostrar_añada_en_docs { get { return _no_mostrar_añada_en_docs; } set { if (_no_mostrar_añada_en_docs != value) { _no_mostrar_añada_en_docs = value; OnPropertyChanged("No_mostrar_añada_en_docs"); } } }
        private bool? _no_mostrar_añada_en_docs;
        /// <summary>
        /// Cantidad2 and Precio2 are independent of Cantidad and the other price fields; no setter
        /// multiplies or copies between them.
        /// </summary>
        [DataMember]
        public decimal? Cantidad2 { get { return _cantidad2; } set { if (_cantidad2 != value) { _cantidad2 = value; OnPropertyChanged("Cantidad2"); } } }
        private decimal? _cantidad2;
        [DataMember]
        public decimal? Precio2 { get { return _precio2; } set { if (_precio2 != value) { _precio2 = value; OnPropertyChanged("Precio2"); } } }
        private decimal? _precio2;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        [DataMember]
        public string Desc_articulo_original { get { return _desc_articulo_original; } set { if (_desc_articulo_original != value) { _desc_articulo_original = value; OnPropertyChanged("Desc_articulo_original"); } } }
        private string _desc_articulo_original;
        /// <summary>
        /// An int? that is not tracked: only OnPropertyChanged is called, and no original value is
        /// recorded.
        /// </summary>
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        /// <summary>
        /// Non-nullable bool starting false; only a flip between true and false notifies.
        /// </summary>
        [DataMember]
        public bool No_incluir_pesos_listados { get { return _no_incluir_pesos_listados; } set { if (_no_incluir_pesos_listados != value) { _no_incluir_pesos_listados = value; OnPropertyChanged("No_incluir_pesos_listados"); } } }
        private bool _no_incluir_pesos_listados;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        /// <summary>
        /// The name is used as it stands. As a bool? it holds null, false or true, and each
        /// transition between them raises "Autoconsumo0_excedido1".
        /// </summary>
        [DataMember]
        public bool? Autoconsumo0_excedido1 { get { return _autoconsumo0_excedido1; } set { if (_autoconsumo0_excedido1 != value) { _autoconsumo0_excedido1 = value; OnPropertyChanged("Autoconsumo0_excedido1"); } } }
        private bool? _autoconsumo0_excedido1;
        /// <summary>
        /// Tracked with RecordOriginalValue; Desc_art_agrup_autoconsumo is independent and keeps
        /// its value when this key changes.
        /// </summary>
        [DataMember]
        public string Fk_art_agrup_autoconsumo { get { return _fk_art_agrup_autoconsumo; } set { if (_fk_art_agrup_autoconsumo != value) { ChangeTracker.RecordOriginalValue("Fk_art_agrup_autoconsumo", _fk_art_agrup_autoconsumo); _fk_art_agrup_autoconsumo = value; OnPropertyChanged("Fk_art_agrup_autoconsumo"); } } }
        private string _fk_art_agrup_autoconsumo;
        [DataMember]
        public string Desc_art_agrup_autoconsumo { get { return _desc_art_agrup_autoconsumo; } set { if (_desc_art_agrup_autoconsumo != value) { _desc_art_agrup_autoconsumo = value; OnPropertyChanged("Desc_art_agrup_autoconsumo"); } } }
        private string _desc_art_agrup_autoconsumo;
        /// <summary>
        /// Cantidad_litros and Cantidad_Kg are stored apart from Cantidad; none of the three is
        /// derived from the others here.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_litros { get { return _cantidad_litros; } set { if (_cantidad_litros != value) { _cantidad_litros = value; OnPropertyChanged("Cantidad_litros"); } } }
        private decimal? _cantidad_litros;
        [DataMember]
        public decimal? Cantidad_Kg { get { return _cantidad_Kg; } set { if (_cantidad_Kg != value) { _cantidad_Kg = value; OnPropertyChanged("Cantidad_Kg"); } } }
        private decimal? _cantidad_Kg;
        /// <summary>
        /// A nullable Guid that goes through neither CheckKeyChange nor RecordOriginalValue, so
        /// changing it only notifies.
        /// </summary>
        [DataMember]
        public Guid? Id_cabecera { get { return _id_cabecera; } set { if (_id_cabecera != value) { _id_cabecera = value; OnPropertyChanged("Id_cabecera"); } } }
        private Guid? _id_cabecera;
        [DataMember]
        public string Id_validacion1 { get { return _id_validacion1; } set { if (_id_validacion1 != value) { _id_validacion1 = value; OnPropertyChanged("Id_validacion1"); } } }
        private string _id_validacion1;
        [DataMember]
        public string Id_validacion2 { get { return _id_validacion2; } set { if (_id_validacion2 != value) { _id_validacion2 = value; OnPropertyChanged("Id_validacion2"); } } }
        private string _id_validacion2;
        /// <summary>
        /// Last of the tracked keys: the outgoing int? goes to RecordOriginalValue before the new
        /// value replaces it.
        /// </summary>
        [DataMember]
        public int? Fk_campana { get { return _fk_campana; } set { if (_fk_campana != value) { ChangeTracker.RecordOriginalValue("Fk_campana", _fk_campana); _fk_campana = value; OnPropertyChanged("Fk_campana"); } } }
        private int? _fk_campana;
        /// <summary>
        /// Clasificacion_ECO and Desc_clasificacion_Eco use different casing, and each notification
        /// carries its own property's exact spelling.
        /// </summary>
        [DataMember]
        public byte? Clasificacion_ECO { get { return _clasificacion_ECO; } set { if (_clasificacion_ECO != value) { _clasificacion_ECO = value; OnPropertyChanged("Clasificacion_ECO"); } } }
        private byte? _clasificacion_ECO;
        [DataMember]
        public string Desc_clasificacion_Eco { get { return _desc_clasificacion_Eco; } set { if (_desc_clasificacion_Eco != value) { _desc_clasificacion_Eco = value; OnPropertyChanged("Desc_clasificacion_Eco"); } } }
        private string _desc_clasificacion_Eco;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public decimal? Articulo_peso_neto { get { return _articulo_peso_neto; } set { if (_articulo_peso_neto != value) { _articulo_peso_neto = value; OnPropertyChanged("Articulo_peso_neto"); } } }
        private decimal? _articulo_peso_neto;
        [DataMember]
        public bool? No_imprimir_cant_precios_componentes { get { return _no_imprimir_cant_precios_componentes; } set { if (_no_imprimir_cant_precios_componentes != value) { _no_imprimir_cant_precios_componentes = value; OnPropertyChanged("No_imprimir_cant_precios_componentes"); } } }
        private bool? _no_imprimir_cant_precios_componentes;
        [DataMember]
        public bool? No_imprimir_componentes { get { return _no_imprimir_componentes; } set { if (_no_imprimir_componentes != value) { _no_imprimir_componentes = value; OnPropertyChanged("No_imprimir_componentes"); } } }
        private bool? _no_imprimir_componentes;
        /// <summary>
        /// Location and contact strings are stored as given, with no format check, trimming or case
        /// change.
        /// </summary>
        [DataMember]
        public string Pais { get { return _pais; } set { if (_pais != value) { _pais = value; OnPropertyChanged("Pais"); } } }
        private string _pais;
        [DataMember]
        public string Fis_municipio { get { return _fis_municipio; } set { if (_fis_municipio != value) { _fis_municipio = value; OnPropertyChanged("Fis_municipio"); } } }
        private string _fis_municipio;
        [DataMember]
        public string Fis_provincia { get { return _fis_provincia; } set { if (_fis_provincia != value) { _fis_provincia = value; OnPropertyChanged("Fis_provincia"); } } }
        private string _fis_provincia;
        [DataMember]
        public string PaisEnv { get { return _paisEnv; } set { if (_paisEnv != value) { _paisEnv = value; OnPropertyChanged("PaisEnv"); } } }
        private string _paisEnv;
        [DataMember]
        public string Persona_telefono1 { get { return _persona_telefono1; } set { if (_persona_telefono1 != value) { _persona_telefono1 = value; OnPropertyChanged("Persona_telefono1"); } } }
        private string _persona_telefono1;
        [DataMember]
        public string Persona_email1 { get { return _persona_email1; } set { if (_persona_email1 != value) { _persona_email1 = value; OnPropertyChanged("Persona_email1"); } } }
        private string _persona_email1;
        /// <summary>
        /// Tipo_identificacion_cliente and Identificacion_cliente are independent; setting one
        /// neither validates nor clears the other.
        /// </summary>
        [DataMember]
        public string Tipo_identificacion_cliente { get { return _tipo_identificacion_cliente; } set { if (_tipo_identificacion_cliente != value) { _tipo_identificacion_cliente = value; OnPropertyChanged("Tipo_identificacion_cliente"); } } }
        private string _tipo_identificacion_cliente;
        [DataMember]
        public string Identificacion_cliente { get { return _identificacion_cliente; } set { if (_identificacion_cliente != value) { _identificacion_cliente = value; OnPropertyChanged("Identificacion_cliente"); } } }
        private string _identificacion_cliente;
        /// <summary>
        /// May hold a negative or positive decimal; the setter computes it from nothing and only
        /// stores what it is given.
        /// </summary>
        [DataMember]
        public decimal? Dif_precio_tarifa { get { return _dif_precio_tarifa; } set { if (_dif_precio_tarifa != value) { _dif_precio_tarifa = value; OnPropertyChanged("Dif_precio_tarifa"); } } }
        private decimal? _dif_precio_tarifa;
        /// <summary>
        /// Any string, including null, is stored unchanged; the setter keeps no length limit.
        /// </summary>
        [DataMember]
        public string Texto_alb_fac { get { return _texto_alb_fac; } set { if (_texto_alb_fac != value) { _texto_alb_fac = value; OnPropertyChanged("Texto_alb_fac"); } } }
        private string _texto_alb_fac;
        [DataMember]
        public string Id_finca { get { return _id_finca; } set { if (_id_finca != value) { _id_finca = value; OnPropertyChanged("Id_finca"); } } }
        private string _id_finca;
        /// <summary>
        /// No order is enforced between the readings: setting Lectura_actual below Lectura_anterior
        /// is accepted, and no difference between them is stored or computed here.
        /// </summary>
        [DataMember]
        public decimal? Lectura_anterior { get { return _lectura_anterior; } set { if (_lectura_anterior != value) { _lectura_anterior = value; OnPropertyChanged("Lectura_anterior"); } } }
        private decimal? _lectura_anterior;
        /// <summary>
        /// Like every setter here, it compares first, so assigning the current reading again raises
        /// no notification.
        /// </summary>
        [DataMember]
        public decimal? Lectura_actual { get { return _lectura_actual; } set { if (_lectura_actual != value) { _lectura_actual = value; OnPropertyChanged("Lectura_actual"); } } }
        private decimal? _lectura_actual;
        #endregion
    }
}
