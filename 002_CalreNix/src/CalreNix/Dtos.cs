/*
 * Carries query rows, filters and import records between the data layer and its callers as plain
 * auto-properties. The one method,
 * LineaPreciosImportesOperacionesViewModel.ActualizaPreciosImportes, builds a BelteFen.DivisasDto
 * from a Divisa and passes the recalculation to the wrapped BelteFen line model. Several types
 * nest into trees: the HiOffice invoice, albaran and cash records hold lists of lines, taxes and
 * payments, LiquidacionCampos holds lines and parameters, Dto_Modelo_190 pairs a header with
 * lines, and MovimientoIterativo holds its own children. Only Dto_Modelo_190.Cabecera and
 * MovimientoIterativo.ListMovimientosHijos have initializers, so the other collections are null
 * until a caller assigns them. Nullable value types keep "not given" apart from zero, while
 * non-nullable ones start at 0, false, DateTime.MinValue or Guid.Empty.
 */
using System;
using System.Collections.Generic;

// Data carriers of the data layer (query rows, filters, import files), with the members their
// callers use.
namespace CalreNix
{
    public partial class AbcVentasGenerico
    {
        /// <summary>
        /// A null Bultos, Importe, Litros, Quilos or Unidades means the row had no value.
        /// Arithmetic on decimal? is lifted, so any null operand makes the result null: Importe 120
        /// plus a null Importe gives null, not 120. Totals over rows need ?? 0 or a LINQ Sum, which
        /// skips nulls.
        /// </summary>
        public decimal? Bultos { get; set; }
        /// <summary>
        /// ClaseDataSetAbcVentas repeats these three numbered codes and gives each measure three
        /// numbered copies.
        /// </summary>
        public string Codigo_g1 { get; set; }
        public string Codigo_g2 { get; set; }
        public string Codigo_g3 { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Litros { get; set; }
        public decimal? Quilos { get; set; }
        public decimal? Unidades { get; set; }
    }

    public partial class AbcVentasParametros
    {
        /// <summary>
        /// CompraVenta, OrdenAbc and TipoAbcFacturasOAlbaranes are non-nullable enums, so an unset
        /// one holds its enum's zero value rather than null. NumPeriodos is int?, so callers must
        /// decide what an absent count means.
        /// </summary>
        public VentaCompraEnum CompraVenta { get; set; }
        public int? NumPeriodos { get; set; }
        public TipoOrdenAbc OrdenAbc { get; set; }
        /// <summary>
        /// Left unset, this is Albaranes, the zero value of TipoAbcAlbaranesOFacturas, so only
        /// Facturas (1) has to be assigned explicitly.
        /// </summary>
        public TipoAbcAlbaranesOFacturas TipoAbcFacturasOAlbaranes { get; set; }
    }

    public partial class ActMasiva
    {
        /// <summary>
        /// CampoClave1..4, TipoValor1..4 and the Valor1..Valor4 of each CamposClaveValor line up by
        /// their digit. NumeroCamposClave is a non-nullable int that reads 0 when unset.
        /// </summary>
        public string CampoAActualizar { get; set; }
        public string CampoClave1 { get; set; }
        public string CampoClave2 { get; set; }
        public string CampoClave3 { get; set; }
        public string CampoClave4 { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a list is assigned.
        /// </summary>
        public List<CamposClaveValor> ListaValores { get; set; }
        public string NombreTabla { get; set; }
        public int NumeroCamposClave { get; set; }
        public Globales.TipoValorEnum TipoValor1 { get; set; }
        public Globales.TipoValorEnum TipoValor2 { get; set; }
        public Globales.TipoValorEnum TipoValor3 { get; set; }
        public Globales.TipoValorEnum TipoValor4 { get; set; }
        public string Valor { get; set; }
    }

    public partial class ActivoSaldoDTO
    {
        /// <summary>
        /// Every date here is DateTime?, so a missing purchase, start, end or movement date is
        /// null. The money figures from Valor_nominal through Importe_amortizacion_rev96 are
        /// decimal?.
        /// </summary>
        public string Activo { get; set; }
        public string Descripcion { get; set; }
        public DateTime? Fecha_compra { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public string En_curso { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public decimal? Valor_nominal { get; set; }
        public decimal? Valor_compra { get; set; }
        public decimal? Valor_regularizado { get; set; }
        /// <summary>
        /// This is text, not a number, so any calculation with it must parse it first. En_curso is
        /// text as well.
        /// </summary>
        public string Tasa_actual { get; set; }
        public decimal? Saldo { get; set; }
        public decimal? Importe_amortizado { get; set; }
        public decimal? Importe_rev96 { get; set; }
        public decimal? Importe_amortizacion_rev96 { get; set; }
        public DateTime? FechaUltimaAmortizacion { get; set; }
        public DateTime? FechaUltimoMovimiento { get; set; }
    }

    public partial class AlbaranVentaLineaFito
    {
        public string Fk_articulo { get; set; }
        public string IdentificadorProveedor { get; set; }
        public string Lote { get; set; }
    }

    public partial class Albaran_HiOffice
    {
        /// <summary>
        /// Date and time are held apart: AlbaranFecha is a nullable DateTime and AlbaranHora is
        /// text. Rebuilding one point in time means parsing the hour string and adding it to the
        /// date.
        /// </summary>
        public DateTime? AlbaranFecha { get; set; }
        public string AlbaranHora { get; set; }
        public string AlbaranNumero { get; set; }
        public string AlbaranSerie { get; set; }
        /// <summary>
        /// Neither list has an initializer, so an albaran read without taxes or lines may hold null
        /// instead of an empty list. The tax list uses FacturaImpuestoLinea_HiOffice, the same
        /// element type used by invoices and by both kinds of line.
        /// </summary>
        public List<FacturaImpuestoLinea_HiOffice> AlbaranesImpuestos { get; set; }
        public List<AlbaranLinea_HiOffice> AlbaranesLineas { get; set; }
        /// <summary>
        /// ArqueoNum, CodigoEstablecimiento, NombreFichero, NumeroRemesaExterna and Terminal appear
        /// with the same names and types on Factura_HiOffice, CierreCaja_HiOffice and
        /// MovimientoCajaCabecera_HiOffice, so the same copying code fits all four records.
        /// </summary>
        public string ArqueoNum { get; set; }
        public string ClienteCodigo { get; set; }
        public string CodigoEstablecimiento { get; set; }
        /// <summary>
        /// A plain bool, so a record that never sets it reads false.
        /// </summary>
        public bool ImpuestosIncluidos { get; set; }
        public string NombreFichero { get; set; }
        public string NumeroRemesaExterna { get; set; }
        public string ReferenciaCliente { get; set; }
        public int? Terminal { get; set; }
        /// <summary>
        /// Holds the document total as its own field. Nothing here checks it against the lines in
        /// AlbaranesLineas.
        /// </summary>
        public decimal? TotalDocumentoCab { get; set; }
    }

    public partial class AnexoIE_MesDTO
    {
        /// <summary>
        /// Each row is one day, keyed by Dia (int?). Every quantity is decimal?, so a day with no
        /// entry or milling reads null rather than 0.
        /// </summary>
        public decimal? Aceitunas_entrada { get; set; }
        public decimal? Aceitunas_molturada { get; set; }
        public int? Dia { get; set; }
        public decimal? Obtenido_aceite { get; set; }
        public decimal? Obtenido_orujo { get; set; }
        public decimal? Salida_aceite { get; set; }
        public decimal? Salida_orujo { get; set; }
    }

    public partial class AnexoIF_DatosGeneralesDTO
    {
        /// <summary>
        /// The four campaign figures are independent decimal? values. A check such as
        /// Existencias_inicio + Entradas_campaña - Salidas_campaña against Existencias_final must
        /// replace nulls first, because a single null makes the whole expression null.
        /// </summary>
        public decimal? Entradas_campaña { get; set; }
        public decimal? Existencias_final { get; set; }
        public decimal? Existencias_inicio { get; set; }
        public decimal? Salidas_campaña { get; set; }
    }

    public partial class AnexoIF_MesDTO
    {
        /// <summary>
        /// Entradas and Salidas are long?, so they hold whole numbers only, while Existencias is
        /// decimal?. In a mixed expression the long converts to decimal implicitly: Existencias
        /// 10.5 plus Entradas 3 gives 13.5.
        /// </summary>
        public int? Dia { get; set; }
        public long? Entradas { get; set; }
        public decimal? Existencias { get; set; }
        public long? Salidas { get; set; }
    }

    public partial class AnexoIIDTO
    {
        /// <summary>
        /// Apart from Mes and the text Desc_mes, every figure is decimal?. Many Env_ figures come
        /// in pairs ending _v and _ve, and the two halves of each pair are independent properties.
        /// </summary>
        public decimal? Aceituna_entrada { get; set; }
        public decimal? Aceituna_molturada { get; set; }
        public decimal? Alm_entrada_aceite_adquirido_deposito { get; set; }
        public decimal? Alm_entrada_aceite_producido { get; set; }
        public decimal? Alm_entrada_ajustes { get; set; }
        public decimal? Alm_exis_fin_mes_terceros { get; set; }
        public decimal? Alm_exis_inicio_mes_terceros { get; set; }
        public decimal? Alm_existencias_final_mes { get; set; }
        public decimal? Alm_existencias_iniciales { get; set; }
        public decimal? Alm_existencias_iniciales_mes { get; set; }
        public decimal? Alm_salida_ajustes { get; set; }
        public decimal? Alm_salida_envasadora_propia { get; set; }
        public decimal? Alm_salida_exportacion { get; set; }
        public decimal? Alm_salida_nacional { get; set; }
        public decimal? Alm_total_entradas_mes { get; set; }
        public decimal? Alm_total_salidas_mes { get; set; }
        public string Desc_mes { get; set; }
        public decimal? Env_aceite_adquirido_v_granel { get; set; }
        public decimal? Env_aceite_adquirido_ve_granel { get; set; }
        public decimal? Env_ajustes_entradas_v_envasado { get; set; }
        public decimal? Env_ajustes_entradas_v_granel { get; set; }
        public decimal? Env_ajustes_entradas_ve_envasado { get; set; }
        public decimal? Env_ajustes_entradas_ve_granel { get; set; }
        public decimal? Env_ajustes_salidas_v_envasado { get; set; }
        public decimal? Env_ajustes_salidas_v_granel { get; set; }
        public decimal? Env_ajustes_salidas_ve_envasado { get; set; }
        public decimal? Env_ajustes_salidas_ve_granel { get; set; }
        public decimal? Env_entrada_almazara_v { get; set; }
        public decimal? Env_entrada_almazara_ve { get; set; }
        public decimal? Env_envasado_mes_v { get; set; }
        public decimal? Env_envasado_mes_ve { get; set; }
        public decimal? Env_existencias_final_envasado_v { get; set; }
        public decimal? Env_existencias_final_envasado_ve { get; set; }
        public decimal? Env_existencias_final_granel_v { get; set; }
        public decimal? Env_existencias_final_granel_ve { get; set; }
        public decimal? Env_granel_gastado_envasar_v { get; set; }
        public decimal? Env_granel_gastado_envasar_v_detalle_adquirido { get; set; }
        public decimal? Env_granel_gastado_envasar_v_detalle_propio { get; set; }
        public decimal? Env_granel_gastado_envasar_ve { get; set; }
        public decimal? Env_granel_gastado_envasar_ve_detalle_adquirido { get; set; }
        public decimal? Env_granel_gastado_envasar_ve_detalle_propio { get; set; }
        public decimal? Env_inicial_envasado_v { get; set; }
        public decimal? Env_inicial_envasado_ve { get; set; }
        public decimal? Env_inicial_granel_v { get; set; }
        public decimal? Env_inicial_granel_ve { get; set; }
        public decimal? Env_mermas_granel_al_envasar_v { get; set; }
        public decimal? Env_mermas_granel_al_envasar_ve { get; set; }
        public decimal? Env_salida_envasado_exportacion_v { get; set; }
        public decimal? Env_salida_envasado_exportacion_ve { get; set; }
        public decimal? Env_salida_envasado_nacional_v { get; set; }
        public decimal? Env_salida_envasado_nacional_ve { get; set; }
        public decimal? Env_salida_granel_exportacion_v { get; set; }
        public decimal? Env_salida_granel_exportacion_ve { get; set; }
        public decimal? Env_salida_granel_nacional_v { get; set; }
        public decimal? Env_salida_granel_nacional_ve { get; set; }
        public decimal? Env_total_compras_internas { get; set; }
        public decimal? Env_total_entradas_mes_v { get; set; }
        public decimal? Env_total_entradas_mes_ve { get; set; }
        public decimal? Env_total_final_mes_v { get; set; }
        public decimal? Env_total_final_mes_ve { get; set; }
        public decimal? Env_total_inicial_mes_v { get; set; }
        public decimal? Env_total_inicial_mes_ve { get; set; }
        public decimal? Env_total_salidas_mes_v { get; set; }
        public decimal? Env_total_salidas_mes_ve { get; set; }
        public decimal? Env_total_ventas_internas { get; set; }
        /// <summary>
        /// Mes is non-nullable, so an unset row reports month 0, which matches no calendar month.
        /// </summary>
        public int Mes { get; set; }
        public decimal? Orujo_producido { get; set; }
        public decimal? Orujo_salido { get; set; }
    }

    public partial class ArticuloLoteCantidadPreciosDTO
    {
        /// <summary>
        /// Pmp and PmpLote are separate nullable values, and nothing here falls back from one to
        /// the other. To prefer the lot figure and fall back to the general one, write PmpLote ??
        /// Pmp.
        /// </summary>
        public decimal? Pmp { get; set; }
        public decimal? PmpLote { get; set; }
    }

    public partial class ArticuloPrecio
    {
        public decimal? Aplicacion_dto2 { get; set; }
        public decimal? CodigoIva { get; set; }
        public decimal? Dto1 { get; set; }
        public decimal? Dto2 { get; set; }
        public decimal? Estoc { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_persona { get; set; }
        /// <summary>
        /// The only non-nullable price figure: an ArticuloPrecio that never received a price reads
        /// 0, while the discount, tax and stock figures stay null until set.
        /// </summary>
        public decimal Precio { get; set; }
        /// <summary>
        /// Has three states: true, false and null for not given. A bool? cannot serve directly as
        /// an if condition, so test it with == true or GetValueOrDefault.
        /// </summary>
        public bool? TarifaIvaIncluido { get; set; }
        public decimal? Tipo_dto1 { get; set; }
        public decimal? Tipo_dto2 { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Valor_iva { get; set; }
        public decimal? Valor_recargo { get; set; }
        /// <summary>
        /// Non-nullable, so an unset row carries the zero value of VentaCompraEnum.
        /// </summary>
        public VentaCompraEnum VentaCompra { get; set; }
    }

    public partial class AutoConsumoDTO
    {
        /// <summary>
        /// Cantidad_autoconsumo and Cantidad_entrada are both decimal?. A difference or ratio of
        /// the two is null if either is missing, and dividing a decimal by a Cantidad_entrada of 0
        /// throws DivideByZeroException.
        /// </summary>
        public string Fk_persona { get; set; }
        public string Fk_articulo { get; set; }
        public int? Fk_campana { get; set; }
        public decimal? Cantidad_autoconsumo { get; set; }
        public decimal? Cantidad_entrada { get; set; }
    }

    public partial class CamposClaveValor
    {
        /// <summary>
        /// All four values are strings, whatever column they feed. Each pairs with the ActMasiva
        /// TipoValor of the same digit.
        /// </summary>
        public string Valor1 { get; set; }
        public string Valor2 { get; set; }
        public string Valor3 { get; set; }
        public string Valor4 { get; set; }
    }

    public partial class CierreCaja_HiOffice
    {
        /// <summary>
        /// Declarado, Entrada and Salida are decimal?, but Descuadre and Venta are text and must be
        /// parsed before any comparison with them. FechaArqueo and Hora keep date and time apart,
        /// as in the other HiOffice records.
        /// </summary>
        public string ArqueoNum { get; set; }
        public string CodigoEstablecimiento { get; set; }
        public decimal? Declarado { get; set; }
        public string Descuadre { get; set; }
        public string Empleado { get; set; }
        public decimal? Entrada { get; set; }
        public DateTime? FechaArqueo { get; set; }
        public string Hora { get; set; }
        public string NombreFichero { get; set; }
        public string NumeroRemesaExterna { get; set; }
        public decimal? Salida { get; set; }
        public int? Terminal { get; set; }
        public string Venta { get; set; }
    }

    public partial class ClaseDataSetAbcVentas
    {
        /// <summary>
        /// Each measure appears three times, with suffixes _c1, _c2 and _c3, beside three codes and
        /// three Orden_ ints. Every member is nullable, so any column of a row can be null.
        /// </summary>
        public decimal? Bultos1_c1 { get; set; }
        public decimal? Bultos1_c2 { get; set; }
        public decimal? Bultos1_c3 { get; set; }
        public string Codigo_g1 { get; set; }
        public string Codigo_g2 { get; set; }
        public string Codigo_g3 { get; set; }
        public decimal? Importe_c1 { get; set; }
        public decimal? Importe_c2 { get; set; }
        public decimal? Importe_c3 { get; set; }
        public decimal? Litros_c1 { get; set; }
        public decimal? Litros_c2 { get; set; }
        public decimal? Litros_c3 { get; set; }
        /// <summary>
        /// These are int?. OrderBy with the default comparer puts a null Orden before every number.
        /// </summary>
        public int? Orden_g1 { get; set; }
        public int? Orden_g2 { get; set; }
        public int? Orden_g3 { get; set; }
        public decimal? Quilos_c1 { get; set; }
        public decimal? Quilos_c2 { get; set; }
        public decimal? Quilos_c3 { get; set; }
        public decimal? Unidades_c1 { get; set; }
        public decimal? Unidades_c2 { get; set; }
        public decimal? Unidades_c3 { get; set; }
    }

    public partial class ClaseDataSetAbcVentasGrupo
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// A bool?, so a group can be true, false or neither. Code that counts only true as set
        /// should test == true.
        /// </summary>
        public bool? Detalle { get; set; }
    }

    public partial class CodigosOrdenAgrupadoDTO
    {
        /// <summary>
        /// Two pairs, Codigo_g1 with Valor_g1 and Codigo_g2 with Valor_g2. Each value is nullable.
        /// </summary>
        public string Codigo_g1 { get; set; }
        public string Codigo_g2 { get; set; }
        public decimal? Valor_g1 { get; set; }
        public decimal? Valor_g2 { get; set; }
    }

    public partial class ComprasVentasInternas
    {
        public decimal? Cantidad_Kg { get; set; }
    }

    public partial class ConsultaAutoconsumoDTO
    {
        /// <summary>
        /// Campaña, Centro and seccion are int? and may be null. FechaInicio and FechaFin are
        /// independent nullable dates, and their order is not checked here.
        /// </summary>
        public int? Campaña { get; set; }
        public int? Centro { get; set; }
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaInicio { get; set; }
        public string Personas { get; set; }
        /// <summary>
        /// A plain bool that reads false unless a caller sets it.
        /// </summary>
        public bool RepetirLiquidados { get; set; }
        public int? seccion { get; set; }
    }

    public partial class ConsultaPlantillasDTO
    {
        /// <summary>
        /// Both bounds are nullable and their order is not checked. The other filters are single
        /// strings.
        /// </summary>
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public string Fk_almacen { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_plantilla { get; set; }
        public string Lote { get; set; }
    }

    public partial class CrmCondicion
    {
        /// <summary>
        /// The dates are nullable, while año and mes are non-nullable ints that read 0 when unset.
        /// None of the three lists has an initializer, so an untouched condition carries null
        /// lists, not empty ones.
        /// </summary>
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        public List<string> ListClientes { get; set; }
        public List<string> ListProyectos { get; set; }
        public List<string> ListUsuarios { get; set; }
        public int año { get; set; }
        public int mes { get; set; }
    }

    public partial class CuentaRepartoImporte
    {
        /// <summary>
        /// Importe is a non-nullable decimal, so every CuentaRepartoImporte carries an amount, 0
        /// when unset. The three codes are strings.
        /// </summary>
        public string CodigoCuenta { get; set; }
        public string CodigoProductoAnalitica { get; set; }
        public string CodigoSeccionAnalitica { get; set; }
        public decimal Importe { get; set; }
    }

    public partial class DTOGetPlantillaLiqRend
    {
        public string Codigo_plantilla_precios_persona { get; set; }
        public int? campaña { get; set; }
        public int? seccion { get; set; }
    }

    public partial class DTO_Actualizacion_tarifas_articulo
    {
        public DateTime? Fecha { get; set; }
        public string Fk_articulo { get; set; }
        public long? Id { get; set; }
    }

    public partial class DTO_Alb_Liq_Albaran_Variedad_Particion_Cantidades
    {
    }

    public partial class DTO_Auto_fac_alb__OE_lin
    {
    }

    public partial class DTO_Auto_fac_alb_compra_y_OE
    {
        /// <summary>
        /// Every member can be left null: Centro and Empresa are int?, the dates are DateTime?, and
        /// SeriesOrigen and TarifaPorDefecto are strings.
        /// </summary>
        public int? Centro { get; set; }
        public int? Empresa { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public string SeriesOrigen { get; set; }
        public string TarifaPorDefecto { get; set; }
    }

    public partial class DTO_Braririx_MO30_Suma_Meses
    {
        /// <summary>
        /// Id is long? and Campaña is int?. Total_kg_entrats_moli is the only decimal; the figures
        /// from Oli_altres_entitats_inscrites to Difer are strings and need parsing before any
        /// arithmetic.
        /// </summary>
        public long? Id { get; set; }
        public string Entitat { get; set; }
        public string NomEntitat { get; set; }
        public int? Campaña { get; set; }
        public string Desc_campanya { get; set; }
        public decimal? Total_kg_entrats_moli { get; set; }
        public string Oli_altres_entitats_inscrites { get; set; }
        public string Oli_produit { get; set; }
        public string Rendiment { get; set; }
        public string Sortida_cisternes { get; set; }
        public string Sortida_cisternes_2_grau { get; set; }
        public string Sortida_cisternes_DOP { get; set; }
        public string Sortida_comerc { get; set; }
        public string Sortida_altres { get; set; }
        public string Existencies_inicials { get; set; }
        public string Existencies_finals { get; set; }
        public string Difer { get; set; }
    }

    public partial class DTO_CONTABILIZACION_MONEDERO
    {
        /// <summary>
        /// The origin is given by two strings, SerieTipoDoc_origen and SerieTipoMov_origen, plus
        /// NumeroMov_origen, a nullable long. Importe is decimal?.
        /// </summary>
        public string Contrapartida_pagos { get; set; }
        public string Desc_contrapartida_pagos { get; set; }
        public string Cuenta_contable_cliente { get; set; }
        public string Desc_cc_cliente { get; set; }
        public decimal? Importe { get; set; }
        public string SerieTipoDoc_origen { get; set; }
        public string SerieTipoMov_origen { get; set; }
        public long? NumeroMov_origen { get; set; }
    }

    public partial class DTO_Campaña_socio_articulo_importe
    {
        /// <summary>
        /// Shares Empresa, Desc_empresa, Socio, Clasificacion_ECO and Importe_base with
        /// DTO_Facturas_empresa_cc_socio_clasif_eco_importe. This type adds an int? Campaña and the
        /// article; that one adds Ejercicio_contable and an account.
        /// </summary>
        public string Empresa { get; set; }
        public string Desc_empresa { get; set; }
        public int? Campaña { get; set; }
        public string Desc_campaña { get; set; }
        public string Socio { get; set; }
        public string Clasificacion_ECO { get; set; }
        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }
        public decimal? Importe_base { get; set; }
    }

    public partial class DTO_ComprasLiquidacionesDocPersonaImportes
    {
        public string NombreCompleto { get; set; }
        public string Desc_centro { get; set; }
    }

    public partial class DTO_ComprasLiquidacionesDocPersonaImportesLineas
    {
    }

    public partial class DTO_Contratos_cosechas_pedientes
    {
        public decimal? Cantidad_contratos { get; set; }
    }

    public partial class DTO_FACTURA_VENTAS_SII
    {
        /// <summary>
        /// Numero is a non-nullable long, so every row has a number, 0 if unset. ImporteTotal,
        /// BaseIVA, Valor_iva and Importe_iva are independent nullable fields, and no relation
        /// between them is enforced here.
        /// </summary>
        public string NIF_Cliente { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Nombre_Razon_Cliente { get; set; }
        public DateTime? FechaExpedicion { get; set; }
        public decimal? ImporteTotal { get; set; }
        public decimal? BaseIVA { get; set; }
        public decimal? Valor_iva { get; set; }
        public decimal? Importe_iva { get; set; }
    }

    public partial class DTO_Fac_compra_braririx
    {
        /// <summary>
        /// Numero is a non-nullable long, while Fecha_factura and Fecha_pago are nullable. Iban and
        /// Nif_emisor are plain strings with no format check here.
        /// </summary>
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Emisor { get; set; }
        public string Nif_emisor { get; set; }
        public string Concepto_factura { get; set; }
        public DateTime? Fecha_factura { get; set; }
        public string Forma_pago { get; set; }
        public DateTime? Fecha_pago { get; set; }
        public string Su_referencia { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public string Iban { get; set; }
    }

    public partial class DTO_Facturas_Articulo
    {
        /// <summary>
        /// Pmp is decimal? but Margen is a string, so the margin needs parsing before any
        /// comparison with Pmp.
        /// </summary>
        public decimal? Pmp { get; set; }
        public string Margen { get; set; }
    }

    public partial class DTO_Facturas_empresa_cc_socio_clasif_eco_importe
    {
        public string Empresa { get; set; }
        public string Desc_empresa { get; set; }
        /// <summary>
        /// A string here, unlike the int? Campaña of DTO_Campaña_socio_articulo_importe, so
        /// comparing values across the two types means converting one side.
        /// </summary>
        public string Ejercicio_contable { get; set; }
        public string Cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public string Socio { get; set; }
        public string Clasificacion_ECO { get; set; }
        public decimal? Importe_base { get; set; }
    }

    public partial class DTO_Generar_otra_empresa
    {
        /// <summary>
        /// RepetirChecked is a plain bool, false when unset, and the three dates are independent
        /// nullable fields. Empresa is a string here, unlike the int? Empresa of
        /// DTO_Auto_fac_alb_compra_y_OE.
        /// </summary>
        public int? Centro { get; set; }
        public string CodigoClienteAlbSalida { get; set; }
        public string Empresa { get; set; }
        public DateTime? FechaAlbaranSalida { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public bool RepetirChecked { get; set; }
        public string SerieAlbSalida { get; set; }
        public string SerieLiquidacion { get; set; }
    }

    public partial class DTO_INVENTARIO_RESUMEN_DIFERENCIAS
    {
        /// <summary>
        /// Every figure is decimal?. A difference such as Cantidad_inventario - Cantidad_estoc is
        /// null when either side is null: 8 - null is null, not 8. Use ?? 0 first where a missing
        /// count means zero.
        /// </summary>
        public string Fk_articulo { get; set; }
        public decimal? PmpFinal { get; set; }
        public decimal? Cantidad_estoc { get; set; }
        public decimal? Importe_estoc { get; set; }
        public decimal? Cantidad_inventario { get; set; }
        public decimal? Importe_inventario { get; set; }
        public decimal? Diferencia_importe { get; set; }
        public decimal? Diferencia_cantidad { get; set; }
    }

    public partial class DTO_Inventario_y_consumos
    {
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Has no initializer and is null until assigned. Its elements repeat Fk_articulo and Lote,
        /// so the header pair and each line pair are separate values.
        /// </summary>
        public List<DTO_Inventario_y_consumos_lineas> LineasConsumos { get; set; }
        public string Lote { get; set; }
    }

    public partial class DTO_Inventario_y_consumos_lineas
    {
        /// <summary>
        /// Etiqueta_desde is long?, but Etiqueta_hasta is a string, so comparing the two needs a
        /// parse of Etiqueta_hasta first. Adding the decimal? Etiqueta_cantidad_salto to
        /// Etiqueta_desde converts the long to decimal: 100 + 5 gives 105.
        /// </summary>
        public decimal? Etiqueta_cantidad_salto { get; set; }
        public long? Etiqueta_desde { get; set; }
        public string Etiqueta_hasta { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
    }

    public partial class DTO_LinRendimientoIndustrial
    {
        public string Articulo { get; set; }
        public DateTime? Fecha { get; set; }
        public string Lote { get; set; }
    }

    public partial class DTO_Op_planificacion
    {
        /// <summary>
        /// Fecha_inicio, Fecha_fin and Fecha_entrega are independent nullable dates. Numero_op is
        /// long?, Orden is int? and Cantidad_original_op is decimal?.
        /// </summary>
        public string Aux_anterior { get; set; }
        public decimal? Cantidad_original_op { get; set; }
        public DateTime? Fecha_entrega { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public int? Fk_centro { get; set; }
        public string Fk_maquina { get; set; }
        public string Notas_planificacion { get; set; }
        public long? Numero_op { get; set; }
        public string Observaciones { get; set; }
        public int? Orden { get; set; }
        public string Serie_op { get; set; }
    }

    public partial class DTO_Persona_CodigoGrupo_Precio
    {
        /// <summary>
        /// A short? holds 16 bits. Storing an int in it needs an explicit cast, which in an
        /// unchecked context wraps silently: (short)40000 gives -25536.
        /// </summary>
        public short? Codigo { get; set; }
        public string CodigoGrupo { get; set; }
        public decimal? Precio { get; set; }
    }

    public partial class DTO_Persona_Seccion_Campaña_Cantidades
    {
        /// <summary>
        /// Importe_liquidaciones, Importe_pagos and Importe_limite are independent nullable
        /// amounts, so any test against the limit must decide what null means. Lifted comparisons
        /// with null are false both ways: 500 &gt; null and 500 &lt;= null are both false.
        /// </summary>
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Fk_persona { get; set; }
        public decimal? Importe_liquidaciones { get; set; }
        public decimal? Importe_pagos { get; set; }
        public decimal? Importe_limite { get; set; }
    }

    public partial class DTO_Pistachos_comprobacion
    {
        /// <summary>
        /// Two serie/number pairs sit side by side, Serie with Numero and SerieCopage with
        /// NumeroCopage, and each number is long?. Precintos is a single string.
        /// </summary>
        public string Articulo { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public string Copage { get; set; }
        public string Fk_persona { get; set; }
        public string Lote { get; set; }
        public long? Numero { get; set; }
        public long? NumeroCopage { get; set; }
        public string Precintos { get; set; }
        public string Serie { get; set; }
        public string SerieCopage { get; set; }
    }

    public partial class DTO_PlanificacionPedidosOps
    {
        public string NombreCompleto { get; set; }
        public string Desc_articulo { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
    }

    public partial class DTO_PlanificacionTirajes
    {
        /// <summary>
        /// Numero is a non-nullable long, while Id is long?. Fecha_lote, Fecha_cierre and
        /// Cantidad_cierre are nullable.
        /// </summary>
        public long? Id { get; set; }
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public DateTime? Fecha_cierre { get; set; }
        public decimal? Cantidad_cierre { get; set; }
    }

    public partial class DTO_ProyectosClientesHorasEstados
    {
        /// <summary>
        /// The amount figures and Valoracion_horas are decimal?, but Horas_acumulado,
        /// Diferencia_horas and Pc_desviacion_horas are strings. Comparing Valoracion_horas with
        /// Horas_acumulado needs the string parsed first.
        /// </summary>
        public string Fk_proyecto { get; set; }
        public string Desc_proyecto { get; set; }
        public string Fk_cliente { get; set; }
        public string Nombre_cliente { get; set; }
        public string Desc_estado { get; set; }
        public decimal? Valoracion_importe { get; set; }
        public decimal? Importe_acumulado { get; set; }
        public decimal? Diferencia_importe { get; set; }
        public decimal? Pc_desviacion_importe { get; set; }
        public decimal? Valoracion_horas { get; set; }
        public string Horas_acumulado { get; set; }
        public string Diferencia_horas { get; set; }
        public string Pc_desviacion_horas { get; set; }
        public decimal? Precio_hora_efectivo { get; set; }
        public string Fk_grupo_persona { get; set; }
        public string Desc_grupo_persona { get; set; }
    }

    public partial class DTO_ProyectosInfoAñoMesCliente
    {
        /// <summary>
        /// CantFactura and DifHorasFact are strings, while ImporteFacturado and PrecioHoraFacturada
        /// are decimal?.
        /// </summary>
        public string CantFactura { get; set; }
        public decimal? ImporteFacturado { get; set; }
        public decimal? PrecioHoraFacturada { get; set; }
        public string DifHorasFact { get; set; }
    }

    public partial class DTO_Repartir_albaran
    {
        /// <summary>
        /// Numero is a non-nullable long and Linea is int?. Km0 is a bool? with three states.
        /// Cantidad * Precio is null if either one is missing.
        /// </summary>
        public string Articulo { get; set; }
        public string Articulo_cambio { get; set; }
        public decimal? Cantidad { get; set; }
        public string Desc_articulo { get; set; }
        public bool? Km0 { get; set; }
        public int? Linea { get; set; }
        public long Numero { get; set; }
        public decimal? Precio { get; set; }
        public string Serie { get; set; }
    }

    public partial class DTO_Salidas_Entradas_Mes_Año
    {
        /// <summary>
        /// Año is non-nullable and reads 0 when unset.
        /// </summary>
        public int Año { get; set; }
        public string Fk_articulo { get; set; }
    }

    public partial class DTO_Utiles_cosecha
    {
        public int? Campaña { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public string Parametro { get; set; }
        public int? Seccion { get; set; }
    }

    public partial class DTO_V_PerfilesTrabajadoReal
    {
    }

    public partial class Dto_Alb_liq_asignacion
    {
        public string CuentaAlbs { get; set; }
        public string CuentaAlbsConAnalisis { get; set; }
    }

    public partial class Dto_Dun
    {
        /// <summary>
        /// Regim_tinenca is a non-nullable byte (0 to 255) that reads 0 when unset, unlike the
        /// nullable Parcela, Plantilla_conversion and Superficie. A parsed value above 255 needs an
        /// explicit cast to fit, and that cast wraps in an unchecked context.
        /// </summary>
        public string Codi { get; set; }
        public DateTime? Fecha_hora_importacion { get; set; }
        public string Nif { get; set; }
        public string Nom { get; set; }
        public int? Parcela { get; set; }
        public int? Plantilla_conversion { get; set; }
        public string Recinte { get; set; }
        public byte Regim_tinenca { get; set; }
        public string SIGPAC { get; set; }
        public string Sistema_explotacio { get; set; }
        public decimal? Superficie { get; set; }
        public string Tipo_seccion { get; set; }
        public string Usuario { get; set; }
        public string Varietat { get; set; }
    }

    public partial class Dto_Hioffice
    {
        /// <summary>
        /// TipoFtp is a non-nullable int, but PuertoFtp is a string and must be parsed before use
        /// as a number. No_importar_movimientos_caja is a bool that reads false unless set.
        /// </summary>
        public int? Forma_pago_TPV { get; set; }
        public string IpFtp { get; set; }
        public string LoteDefectoSelManual { get; set; }
        public bool No_importar_movimientos_caja { get; set; }
        public string Password { get; set; }
        public string PuertoFtp { get; set; }
        public string RutaParcialFtp { get; set; }
        public string RutaServidor { get; set; }
        public int TipoFtp { get; set; }
        public string TratarFifoComoManual { get; set; }
        public string Usuario { get; set; }
    }

    public partial class Dto_Modelo_190
    {
        /// <summary>
        /// Created with the object, so its fields can be set at once without a null check unless a
        /// caller assigns null to it. Lineas has no initializer and stays null until a list is
        /// assigned.
        /// </summary>
        public Dto_modelo_190_cabecera Cabecera { get; set; } = new Dto_modelo_190_cabecera();
        public List<Dto_modelo_190_lineas> Lineas { get; set; }
    }

    public partial class Dto_Newrvc
    {
        /// <summary>
        /// Cava_guarda_superior is a bool?, while Param1 is a plain bool that reads false when
        /// unset.
        /// </summary>
        public bool? Cava_guarda_superior { get; set; }
        public string Codi { get; set; }
        /// <summary>
        /// Desti_produccio and Qualificacio are non-nullable bytes that read 0 when unset.
        /// </summary>
        public byte Desti_produccio { get; set; }
        public string Dos_codis { get; set; }
        public DateTime? Fecha_hora_importacion { get; set; }
        public string Lliuradors { get; set; }
        /// <summary>
        /// Marc_plantacio_H and Marc_plantacio_V are the only double members here, while Superficie
        /// is decimal?. C# has no implicit conversion between double and decimal, so mixing them
        /// needs an explicit cast.
        /// </summary>
        public double? Marc_plantacio_H { get; set; }
        public double? Marc_plantacio_V { get; set; }
        public string Municipi { get; set; }
        public int? Nombre_ceps { get; set; }
        public bool Param1 { get; set; }
        public string Propietaris { get; set; }
        public byte Qualificacio { get; set; }
        public string SIGPAC { get; set; }
        public decimal? Superficie { get; set; }
        public string Tipus_reg { get; set; }
        public string Usuario { get; set; }
        public string Varietat { get; set; }
    }

    public partial class Dto_articulo_datos_precios_compra
    {
        /// <summary>
        /// Precio_ultima_compra and UltPrecioAlbaranOFactura are separate nullable prices, and
        /// Fecha_ultima_compra is a separate nullable date. Nothing here ties that date to either
        /// price.
        /// </summary>
        public DateTime? Fecha_ultima_compra { get; set; }
        public decimal? Precio_ultima_compra { get; set; }
        public decimal? UltPrecioAlbaranOFactura { get; set; }
        public string Articulo { get; set; }
    }

    public partial class Dto_coaliment_articulo
    {
        /// <summary>
        /// The two accounts are strings. The two IVA group fields, Precio_venta and
        /// Unidades_caja_venta are decimal?.
        /// </summary>
        public string Articulo { get; set; }
        public string Cuenta_contable_compras { get; set; }
        public string Cuenta_contable_ventas { get; set; }
        public string Descripcion { get; set; }
        public decimal? Grupo_iva_compras { get; set; }
        public decimal? Grupo_iva_ventas { get; set; }
        public decimal? Precio_venta { get; set; }
        public decimal? Unidades_caja_venta { get; set; }
    }

    public partial class Dto_coaliment_ean
    {
        public string Articulo { get; set; }
        /// <summary>
        /// As a string, the code keeps any leading zeros that a numeric type would drop. A lookup
        /// compares text, so "0123" and "123" are different keys.
        /// </summary>
        public string Codigo_ean { get; set; }
    }

    public partial class Dto_coaliment_ofertas
    {
        public string Articulo { get; set; }
        /// <summary>
        /// Both bounds are nullable, and no order between them is enforced. With lifted
        /// comparisons, a test that a date falls inside the offer is false when either bound is
        /// null, since d &gt;= null is false.
        /// </summary>
        public DateTime? Fecha_fin_venta { get; set; }
        public DateTime? Fecha_inicio_venta { get; set; }
        public decimal? PVP { get; set; }
    }

    public partial class Dto_cond_tarifas_hioffice
    {
        public DateTime? FechaAltaActualizacion { get; set; }
        /// <summary>
        /// Has no initializer and is null until assigned. FechaAltaActualizacion is nullable.
        /// </summary>
        public List<string> ListaTarifasSeleccionadas { get; set; }
    }

    public partial class Dto_documento_info
    {
        public string SerieTipoDoc { get; set; }
    }

    public partial class Dto_fichero_reto
    {
        public long? Id { get; set; }
    }

    public partial class Dto_filtro_coaliment
    {
        /// <summary>
        /// The types are mixed. Actualizar_precios_solo_tarifa_0 and the stock limits are decimal?,
        /// GrupoArticulo is short?, the three Sel_lotes_ members are byte? and Margen_venta is a
        /// string. No_actualizar_precios_desde_articulos is a plain bool that reads false when
        /// unset.
        /// </summary>
        public decimal? Actualizar_precios_solo_tarifa_0 { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public short? GrupoArticulo { get; set; }
        public string LotePorDefecto { get; set; }
        public string Margen_venta { get; set; }
        public bool No_actualizar_precios_desde_articulos { get; set; }
        public byte? Sel_lotes_compras { get; set; }
        public byte? Sel_lotes_ventas { get; set; }
        public byte? Sel_lotes_ventas_tpv { get; set; }
        public string Tarifa { get; set; }
    }

    public partial class Dto_modelo_190_lineas
    {
        /// <summary>
        /// A string, while RetencionPracticada is decimal?, so summing this amount across
        /// Dto_Modelo_190.Lineas means parsing each string first.
        /// </summary>
        public string PercepcionIntegra { get; set; }
        public decimal? RetencionPracticada { get; set; }
    }

    public partial class EstandarDTO
    {
    }

    public partial class ExportacionesOpcionesDTO
    {
        public string IdFincaEmpiezaPor { get; set; }
        public string TipoSeccion { get; set; }
    }

    public partial class FacturaImpuestoLinea_HiOffice
    {
        /// <summary>
        /// All four amount and percentage fields are decimal?, and CodigoTipoImpuesto is int?.
        /// Document-level tax lists and the per-line LineasImpuestos lists both use this type.
        /// </summary>
        public decimal? TotalImporteImpuesto { get; set; }
        public int? CodigoTipoImpuesto { get; set; }
        public decimal? PorcentajeImpuesto { get; set; }
        public decimal? PorcentajeImpuestoLin { get; set; }
        public decimal? TotalImporteImpuestoLin { get; set; }
    }

    public partial class Factura_HiOffice
    {
        /// <summary>
        /// Like Albaran_HiOffice, but adds DocumentoTipo (int?) and FormasPago. FacturaFecha is a
        /// nullable date and Hora is separate text.
        /// </summary>
        public string ArqueoNum { get; set; }
        public string ClienteCodigo { get; set; }
        public string CodigoEstablecimiento { get; set; }
        public int? DocumentoTipo { get; set; }
        public DateTime? FacturaFecha { get; set; }
        /// <summary>
        /// None of the three lists has an initializer, so each may be null when the source gives no
        /// entries.
        /// </summary>
        public List<FacturaImpuestoLinea_HiOffice> FacturaImpuestos { get; set; }
        public List<FacturaLinea_HiOffice> FacturaLineas { get; set; }
        public string FacturaNumero { get; set; }
        public string FacturaSerie { get; set; }
        /// <summary>
        /// The ImporteFormaPago values are not checked against TotalDocumento here. A lifted sum
        /// that meets a null ImporteFormaPago becomes null.
        /// </summary>
        public List<FormaPago_HiOffice> FormasPago { get; set; }
        public string Hora { get; set; }
        public bool ImpuestosIncluidos { get; set; }
        public string NombreFichero { get; set; }
        public string NumeroRemesaExterna { get; set; }
        public string ReferenciaCliente { get; set; }
        public int? Terminal { get; set; }
        public decimal? TotalDocumento { get; set; }
    }

    public partial class FiltroBusqueda
    {
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaInicio { get; set; }
    }

    public partial class FiltroVisitas
    {
        /// <summary>
        /// Fecha is a non-nullable DateTime, so an unset filter holds DateTime.MinValue, while
        /// Centro is int? and may be null.
        /// </summary>
        public int? Centro { get; set; }
        public DateTime Fecha { get; set; }
    }

    public partial class FincasCombo
    {
        /// <summary>
        /// The code appears twice, as the int Codigo and the string CodigoStr. Nothing here keeps
        /// the two in step, so a caller that changes one must set the other.
        /// </summary>
        public int Codigo { get; set; }
        public string CodigoStr { get; set; }
        public string Descripcion { get; set; }
        public string Id_finca { get; set; }
        public string Parcela { get; set; }
        public string Poligono { get; set; }
    }

    public partial class FincasDto
    {
    }

    public partial class FincasParcelasCombo
    {
        /// <summary>
        /// Id_finca is long? here but a string in FincasCombo, so matching the two needs a
        /// conversion; long.Parse throws FormatException on non-digit text. Id_parcela and
        /// Id_parcelaStr are another int/string pair.
        /// </summary>
        public string Descripcion { get; set; }
        public long? Id_finca { get; set; }
        public int Id_parcela { get; set; }
        public string Id_parcelaStr { get; set; }
        public string Tipo_seccion { get; set; }
    }

    public partial class GetLotesPlanificacionTirajesCondicion
    {
        /// <summary>
        /// Año and Mes are non-nullable ints, 0 when unset. SelectedCentros has no initializer,
        /// while SelectedRimas is a single string.
        /// </summary>
        public int Año { get; set; }
        public int Mes { get; set; }
        public List<int> SelectedCentros { get; set; }
        public string SelectedRimas { get; set; }
    }

    public partial class ImportesFacturasAlbaranesVenta
    {
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
    }

    public partial class InformeSegurosMes
    {
        /// <summary>
        /// AltasNetas, Importe, ImporteTotal, NoRenovados, Seguros and SegurosTotales are
        /// non-nullable and read 0 when unset. The TAM and previous-year amounts are nullable.
        /// NoRenovadosPreviousYear, SegurosPreviousYear and the Visitas counts except VisitasTAM
        /// are strings.
        /// </summary>
        public decimal AltasNetas { get; set; }
        public decimal Importe { get; set; }
        public decimal? ImportePreviousYear { get; set; }
        public decimal? ImporteTAM { get; set; }
        public decimal ImporteTotal { get; set; }
        public string MesDescripcion { get; set; }
        public int Month { get; set; }
        public decimal NoRenovados { get; set; }
        public string NoRenovadosPreviousYear { get; set; }
        public decimal Seguros { get; set; }
        public string SegurosPreviousYear { get; set; }
        public decimal? SegurosTAM { get; set; }
        public decimal SegurosTotales { get; set; }
        public string Visitas { get; set; }
        public string VisitasNetas { get; set; }
        public string VisitasPreviousYear { get; set; }
        public int? VisitasTAM { get; set; }
        public int Year { get; set; }
    }

    public partial class InformeSegurosTotal
    {
        /// <summary>
        /// Neither list has an initializer, so both must be assigned before any iteration.
        /// </summary>
        public List<InformeSegurosMes> InformesSeguros { get; set; }
        public List<InformeVisitasCliente> InformesVisitas { get; set; }
    }

    public partial class InformeVisitasCliente
    {
        /// <summary>
        /// The three visit counts are strings, so ordering clients by them compares text unless
        /// they are parsed first: "9" sorts after "10".
        /// </summary>
        public string Fk_cliente { get; set; }
        public string Municipio { get; set; }
        public string NombreCompleto { get; set; }
        public string Visitas { get; set; }
        public string VisitasPreviousYear { get; set; }
        public string VisitasTwoYearsAgo { get; set; }
    }

    public partial class IvasPorcentajes
    {
        /// <summary>
        /// Aplicacion_irpf and both percentages are decimal?, keyed by the Articulo string.
        /// </summary>
        public decimal? Aplicacion_irpf { get; set; }
        public string Articulo { get; set; }
        public decimal? Porcentaje_irpf { get; set; }
        public decimal? Porcentaje_iva { get; set; }
    }

    public partial class JSonArticulo_HiOffice
    {
        /// <summary>
        /// Articulo and CodigoArticulo are two separate strings, and Iva is decimal?.
        /// </summary>
        public string Articulo { get; set; }
        public string CodigoArticulo { get; set; }
        public decimal? Iva { get; set; }
    }

    public partial class JSonCliente_HiOffice
    {
    }

    public partial class JSonTarifas_HiOffice
    {
    }

    public partial class LineaConsultaLote
    {
    }

    public partial class LineaPreciosImportesOperacionesViewModel
    {
        /// <summary>
        /// Not created with the object, so it must be assigned before ActualizaPreciosImportes
        /// runs. The method uses it without a check, and a null DTO throws NullReferenceException.
        /// </summary>
        public LineaPreciosImportesViewModel DTO { get; set; }

        /// <summary>
        /// Recomputes the prices and amounts of DTO with the document's prompt-payment and special
        /// discounts, to the decimals of its currency (none: those Doc_lineasDM falls back to).
        /// </summary>
        public void ActualizaPreciosImportes(decimal? Dto_pp, decimal? Dto_esp, Divisa divisa)
        {
            // Copies the four decimal counts field by field, and a null divisa stays null rather
            // than being given defaults. A Divisa with Decimales_precio 4 and Decimales_importes 2
            // gives a DivisasDto with 4 and 2 in the same fields.
            BelteFen.DivisasDto divisaDto = divisa == null ? null : new BelteFen.DivisasDto
            {
                Decimales_precio = divisa.Decimales_precio,
                Decimales_importes = divisa.Decimales_importes,
                Decimales_total_doc = divisa.Decimales_total_doc,
                Decimales_pvp = divisa.Decimales_pvp
            };
            // The VAT-included flag comes from the line, not from a parameter, so a caller changes
            // it by setting DTO.Tarifa_iva_incluido first. Here the currency goes before the two
            // discounts, the opposite of this method's own parameter order.
            DTO.ActualizaPreciosImportes(DTO.Tarifa_iva_incluido, divisaDto, Dto_pp, Dto_esp);
        }
    }

    /// <summary>The prices and amounts of a document line: BelteFen's line model under the name the TPV code uses.</summary>
    public partial class LineaPreciosImportesViewModel : BelteFen.Doc_lineasDM
    {
    }

    public partial class LineasMovimientos
    {
        /// <summary>
        /// Id is a non-nullable Guid, Guid.Empty when unset. NuevoPrecio and Precio are both
        /// decimal?, and Numero (long?) and Linea (int?) are nullable.
        /// </summary>
        public string Almacen { get; set; }
        public string Articulo { get; set; }
        public string ArticuloDescripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public int? Centro { get; set; }
        public DateTime? Fecha { get; set; }
        public Guid Id { get; set; }
        public int? Linea { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? NuevoPrecio { get; set; }
        public long? Numero { get; set; }
        public decimal? Precio { get; set; }
        public string Serie { get; set; }
        public string SerieTipoDoc { get; set; }
    }

    public partial class LiquidacionAgrupadaDTO
    {
        /// <summary>
        /// An IEnumerable, not a list. If a deferred query is assigned, every enumeration runs it
        /// again and Count() walks the whole sequence, so use ToList when it will be read more than
        /// once.
        /// </summary>
        public int? ClaseLiquidacion { get; set; }
        public string DescClaseLiquidacion { get; set; }
        public string DescripcionCampaña { get; set; }
        public string DescripcionSeccion { get; set; }
        public DateTime? Fecha { get; set; }
        public int? Fk_Campaña { get; set; }
        public int? Fk_seccion { get; set; }
        public IEnumerable<Liquidacione> Liquidaciones { get; set; }
        public string Texto { get; set; }
    }

    public partial class LiquidacionCampos
    {
        /// <summary>
        /// The shipping address has Dir_envio_pais, which has no fiscal counterpart, so copying one
        /// address group onto the other leaves the country with no target. Clase_liquidacion is
        /// int?, while Tipo_liquidacion is short?.
        /// </summary>
        public int? Clase_liquidacion { get; set; }
        public string Dir_envio_cp { get; set; }
        public string Dir_envio_direccion { get; set; }
        public string Dir_envio_municipio { get; set; }
        public string Dir_envio_numero { get; set; }
        public string Dir_envio_pais { get; set; }
        public string Dir_envio_piso { get; set; }
        public string Dir_envio_provincia { get; set; }
        public string Dir_envio_puerta { get; set; }
        public string Dir_envio_via { get; set; }
        public string Dir_fiscal_cp { get; set; }
        public string Dir_fiscal_direccion { get; set; }
        public string Dir_fiscal_municipio { get; set; }
        public string Dir_fiscal_numero { get; set; }
        public string Dir_fiscal_piso { get; set; }
        public string Dir_fiscal_provincia { get; set; }
        public string Dir_fiscal_puerta { get; set; }
        public string Dir_fiscal_via { get; set; }
        public DateTime? Fecha { get; set; }
        public string Fk_persona { get; set; }
        public long? Id { get; set; }
        public decimal? Importe_final { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both are null until assigned.
        /// </summary>
        public List<LiquidacionCamposLineas> ListLineas { get; set; }
        public List<LiquidacionCamposParametros> ListParametros { get; set; }
        public long? Numero { get; set; }
        public long? Numero_factura_socio { get; set; }
        public string Seccion_Campaña { get; set; }
        public string Serie { get; set; }
        public short? Tipo_liquidacion { get; set; }
    }

    public partial class LiquidacionCamposLineas
    {
        /// <summary>
        /// Each line refers to an albaran line through Serie_albaran, Numero_albaran and
        /// Linea_albaran, all nullable. Precio and Precio_base are separate decimal? figures.
        /// </summary>
        public string Articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public int? Linea { get; set; }
        public int? Linea_albaran { get; set; }
        public long? Numero_albaran { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Precio_base { get; set; }
        public string Serie_albaran { get; set; }
        public decimal? Valor_irpf { get; set; }
        public decimal? Valor_iva { get; set; }
    }

    public partial class LiquidacionCamposParametros
    {
        /// <summary>
        /// Fk_parametro and Linea are int?, and Valor and Valor_precio are separate decimal?
        /// values.
        /// </summary>
        public int? Fk_parametro { get; set; }
        public int? Linea { get; set; }
        public string Parametro_descripcion { get; set; }
        public decimal? Valor { get; set; }
        public decimal? Valor_precio { get; set; }
    }

    public partial class LiquidacionImportesPendientesDTO
    {
        public decimal? Importe_base { get; set; }
    }

    /// <summary>
    /// The only member is 1, so default(Liquidaciones_retenciones_tipo), the value an unset field
    /// holds, is 0 and matches no name. Enum.IsDefined returns false for it, and ToString gives
    /// "0".
    /// </summary>
    public enum Liquidaciones_retenciones_tipo
    {
        DespuesImpuestos = 1
    }

    public partial class MovimientoCajaCabecera_HiOffice
    {
        public string ArqueoNum { get; set; }
        public string CodigoEstablecimiento { get; set; }
        /// <summary>
        /// Has no initializer. Each MovimientoCaja_HiOffice carries its own date, time text, amount
        /// and type.
        /// </summary>
        public List<MovimientoCaja_HiOffice> MovimientosCaja { get; set; }
        public string NombreFichero { get; set; }
        public string NumeroRemesaExterna { get; set; }
        public int? Terminal { get; set; }
    }

    /// <summary>A stock movement as a node of a traceability tree (Id_Report numbers the nodes, Id_padre points at the parent's).</summary>
    public partial class MovimientoIterativo
    {
        /// <summary>
        /// Id starts as Guid.Empty, and Id_Report, Id_padre, Nivel and Fk_centro are ints that read
        /// 0 when unset, so an Id_padre of 0 looks the same as a parent never assigned. For
        /// example, a root with Id_Report 1 has children with Id_Report 2 and 3 and Id_padre 1.
        /// </summary>
        public Guid Id { get; set; }
        public int Id_Report { get; set; }
        public int Id_padre { get; set; }
        public int Nivel { get; set; }
        public DateTime? Fecha { get; set; }
        public int Fk_centro { get; set; }
        public string Fk_almacen { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie_tipo_mov { get; set; }
        public long? Num_movimiento { get; set; }
        public decimal? Cantidad { get; set; }
        public string E_S_N { get; set; }
        /// <summary>
        /// Starts as an empty list, so a recursive walk can iterate children without a null check
        /// unless a caller replaces it with null. Nothing here limits depth, and a node added as
        /// its own descendant would make such a walk never end.
        /// </summary>
        public List<MovimientoIterativo> ListMovimientosHijos { get; set; } = new List<MovimientoIterativo>();
    }

    public partial class NecesidadesLinea
    {
    }

    public partial class NecesidadesProductosLinea
    {
        /// <summary>
        /// Cantidad_disponible, Cantidad_estoc, Cantidad_virtual_futura and the two stock limits
        /// are decimal?. The production, supplier-order, pending-sales and reserved quantities are
        /// strings, so each needs parsing before the figures can be added together.
        /// </summary>
        public decimal? Cantidad_disponible { get; set; }
        public string Cantidad_en_produccion { get; set; }
        public decimal? Cantidad_estoc { get; set; }
        public string Cantidad_pedida_a_proveedor { get; set; }
        public string Cantidad_pendiente_pedidos_venta { get; set; }
        public string Cantidad_reservada_produccion { get; set; }
        public decimal? Cantidad_virtual_futura { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public string Fk_articulo { get; set; }
    }

    public partial class OpCierresProductoLEtiquetaDTO
    {
        /// <summary>
        /// Every quantity is decimal?. A lifted ratio with a null CantidadComponenteTeorica is
        /// null, and a value of 0 makes decimal division throw DivideByZeroException.
        /// </summary>
        public int? Centro { get; set; }
        public string Desc_centro { get; set; }
        public string Fk_articulo_op { get; set; }
        public string Desc_articulo_op { get; set; }
        public string Fk_articulo_componente { get; set; }
        public string Desc_articulo_componente { get; set; }
        public decimal? CantidadComponente { get; set; }
        public string Lote_etiqueta_comp { get; set; }
        public decimal? CantidadComponenteTeorica { get; set; }
        public decimal? Mermas { get; set; }
        public decimal? Porcentaje_mermas { get; set; }
    }

    public partial class OpComponentesProveedorMermaDTO
    {
        public string Componente { get; set; }
        public string Desc_componente { get; set; }
        public string Tipo_componente { get; set; }
        public string Lote_componente { get; set; }
        public string Lote_etiqueta_componente { get; set; }
        /// <summary>
        /// C_teorica_componente and C_componente are strings, while Merma, Estoc_actual and
        /// Cantidad_producida are decimal?, so comparing theory with use means parsing first.
        /// </summary>
        public string C_teorica_componente { get; set; }
        public string C_componente { get; set; }
        public decimal? Merma { get; set; }
        public decimal? Estoc_actual { get; set; }
        public decimal? Cantidad_producida { get; set; }
        public string Lote_etiqueta_cierre { get; set; }
        public string Desc_articulo_producido { get; set; }
        public string Codigo_suministrador { get; set; }
        public string Nombre_suministrador { get; set; }
        public string Referencia_suministrador { get; set; }
        public string Articulo_deposito { get; set; }
    }

    public partial class OpOperacionesOperariosDTO
    {
        /// <summary>
        /// Both lists hold OpOperacionesOperariosLineaDTO, and neither has an initializer.
        /// </summary>
        public List<OpOperacionesOperariosLineaDTO> ColDeleted { get; set; }
        public List<OpOperacionesOperariosLineaDTO> ColOperacionesOperarios { get; set; }
    }

    public partial class Op_PlanificacionCondicion
    {
        /// <summary>
        /// Año is int? here, unlike the non-nullable Año of GetLotesPlanificacionTirajesCondicion.
        /// SemanaDesde and SemanaHasta are strings, and ListCentros has no initializer.
        /// </summary>
        public int? Año { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public List<int> ListCentros { get; set; }
        public string SemanaDesde { get; set; }
        public string SemanaHasta { get; set; }
    }

    public enum Pagos_cuenta_tipo_cuenta
    {
        /// <summary>
        /// As the only member it is implicitly 0, so it is also the default: an unset field of this
        /// type reads a_cuenta.
        /// </summary>
        a_cuenta
    }

    public partial class PeriodicidadClientes
    {
        /// <summary>
        /// ClientesComprado and ClientesNuevos are non-nullable decimals, ClientesInactivos is int?
        /// and ClientesTAM is decimal?. When unset, Fecha holds DateTime.MinValue, and Mes and Year
        /// hold 0.
        /// </summary>
        public decimal ClientesComprado { get; set; }
        public int? ClientesInactivos { get; set; }
        public decimal ClientesNuevos { get; set; }
        public decimal? ClientesTAM { get; set; }
        public DateTime Fecha { get; set; }
        public int Mes { get; set; }
        public string MesDescripcion { get; set; }
        public int Year { get; set; }
    }

    public partial class PlanificacionCondicion
    {
        /// <summary>
        /// SelectedCentros is a List&lt;int&gt; and SelectedMaquinas a List&lt;string&gt;, and
        /// neither has an initializer. The article and grouping filters are single strings.
        /// </summary>
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaInicio { get; set; }
        public string SelectedArtAgrupacion { get; set; }
        public string SelectedArticulo { get; set; }
        public List<int> SelectedCentros { get; set; }
        public List<string> SelectedMaquinas { get; set; }
    }

    public partial class ProduccionCondicion
    {
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaInicio { get; set; }
        public List<string> ListSeries { get; set; }
    }

    public partial class SafatasCondicion
    {
        /// <summary>
        /// NumeroDesde and NumeroHasta are long?. Nothing here keeps NumeroDesde at or below
        /// NumeroHasta, or FechaDesde before FechaHasta.
        /// </summary>
        public string Cooperativa { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public long? NumeroDesde { get; set; }
        public long? NumeroHasta { get; set; }
        public string Serie { get; set; }
    }

    public partial class SerieNumeroLinea
    {
    }

    /// <summary>
    /// Albaranes is 0 and Facturas is 1 by position, so inserting a member above Facturas would
    /// renumber it and change the meaning of any stored number.
    /// </summary>
    public enum TipoAbcAlbaranesOFacturas
    {
        Albaranes,
        Facturas
    }

    /// <summary>
    /// Has no members, so every value of this type is unnamed. The default is 0, and any int can be
    /// cast to it.
    /// </summary>
    public enum TipoHuella
    {

    }

    public enum TipoParametroEnum
    {
        /// <summary>
        /// Grado is implicitly 0, so it is also the default, and an unset property of this type
        /// cannot be told apart from Grado.
        /// </summary>
        Grado
    }

    public enum Tipo_loteEnum
    {
        /// <summary>
        /// Basico is implicitly 0, so an unset field of this type reads Basico.
        /// </summary>
        Basico
    }

    public enum TiposDocumentosSerieEnum
    {
        /// <summary>
        /// FS is implicitly 0, so an unset field of this type reads FS.
        /// </summary>
        FS
    }

    public partial class VEstocLote
    {
        public string Almacen { get; set; }
        public string Articulo { get; set; }
        public int? Centro { get; set; }
        public string Lote { get; set; }
    }

    public partial class V_IncidenciaControl
    {
        /// <summary>
        /// Fecha is non-nullable here but DateTime? on V_IncidenciaControlDetail, so copying a
        /// detail's date up needs ?? or .Value, and .Value throws InvalidOperationException when
        /// the detail has no date. ListIncidencias has no initializer.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Fk_proyecto { get; set; }
        public string Fk_tipo_incidencia { get; set; }
        public long Id { get; set; }
        public List<V_IncidenciaControlDetail> ListIncidencias { get; set; }
        public string Nota { get; set; }
        public string Proyecto { get; set; }
        public string Tipo_incidencia { get; set; }
    }

    public partial class V_IncidenciaControlDetail
    {
        public DateTime? Fecha { get; set; }
        public string Fk_proyecto { get; set; }
        public string Fk_tipo_incidencia { get; set; }
        public long Id { get; set; }
        /// <summary>
        /// A plain bool, so every detail reads unchecked until set.
        /// </summary>
        public bool IsChecked { get; set; }
        public string Nota { get; set; }
        public string Proyecto { get; set; }
        public string Tipo_incidencia { get; set; }
    }

    public partial class V_PersonasNombreDto
    {
    }

    public partial class V_PersonasShortDto
    {
    }

    public partial class V_ProductesComercialitzatsDTO
    {
        /// <summary>
        /// Shares most members with V_ProductesEntrantsDTO. This type adds import and Existencies,
        /// both strings, and uses codi_unitat_s where the other has codi_unitat_e, so one
        /// name-based mapping cannot fill the unit code of both.
        /// </summary>
        public long? numero_entrada { get; set; }
        public string codi_cooperativa { get; set; }
        public string descripcio { get; set; }
        public string codi_campanya { get; set; }
        public string DescCampanya { get; set; }
        public DateTime? data_actualitzacio { get; set; }
        public string codi_seccio { get; set; }
        public string DescSeccio { get; set; }
        public string codi_subseccio { get; set; }
        public string DescSubSeccio { get; set; }
        public string codi_producte { get; set; }
        /// <summary>
        /// valor is decimal?, while import is a string.
        /// </summary>
        public decimal? valor { get; set; }
        public string import { get; set; }
        public string Existencies { get; set; }
        public string DescProducte { get; set; }
        public string codi_postal { get; set; }
        public string comarca { get; set; }
        public string poblacio { get; set; }
        public string provincia { get; set; }
        public string codi_grau { get; set; }
        public DateTime? data_alta { get; set; }
        public DateTime? data_baixa { get; set; }
        public string federada { get; set; }
        /// <summary>
        /// A decimal?, not a bool, so any test on it compares numbers.
        /// </summary>
        public decimal? activa { get; set; }
        public string localitat { get; set; }
        public string TipusEmpresa { get; set; }
        public string tipus_empresa_altres { get; set; }
        public string Alias { get; set; }
        public string codi_unitat_s { get; set; }
        public string DescUnitats { get; set; }
    }

    public partial class V_ProductesEntrantsDTO
    {
        public long? numero_entrada { get; set; }
        public string codi_cooperativa { get; set; }
        public string descripcio { get; set; }
        public string codi_campanya { get; set; }
        public string DescCampanya { get; set; }
        public DateTime? data_actualitzacio { get; set; }
        public string codi_seccio { get; set; }
        public string DescSeccio { get; set; }
        public string codi_subseccio { get; set; }
        public string DescSubSeccio { get; set; }
        public string codi_producte { get; set; }
        public decimal? valor { get; set; }
        public string DescProducte { get; set; }
        public string codi_postal { get; set; }
        public string comarca { get; set; }
        public string poblacio { get; set; }
        public string provincia { get; set; }
        public string codi_grau { get; set; }
        public DateTime? data_alta { get; set; }
        public DateTime? data_baixa { get; set; }
        public string federada { get; set; }
        public decimal? activa { get; set; }
        public string localitat { get; set; }
        public string TipusEmpresa { get; set; }
        public string tipus_empresa_altres { get; set; }
        public string Alias { get; set; }
        /// <summary>
        /// Same names and types as the matching members of V_ProductesComercialitzatsDTO, but the
        /// unit code is held here as codi_unitat_e.
        /// </summary>
        public string codi_unitat_e { get; set; }
        public string DescUnitats { get; set; }
    }

    public partial class VentasClienteArticulo
    {
        public string CodigoArticulo { get; set; }
        public string CodigoPersona { get; set; }
        public string DescripcionArticulo { get; set; }
        public string NombreCompleto { get; set; }
        /// <summary>
        /// Each of the two periods has importe, precio and unidades as decimal?. Nothing here
        /// derives a price, so computing Periodo1_importe / Periodo1_unidades must guard against
        /// null and 0: 150 / 10 gives 15.
        /// </summary>
        public decimal? Periodo1_importe { get; set; }
        public decimal? Periodo1_precio { get; set; }
        public decimal? Periodo1_unidades { get; set; }
        public decimal? Periodo2_importe { get; set; }
        public decimal? Periodo2_precio { get; set; }
        public decimal? Periodo2_unidades { get; set; }
    }

    public partial class VentasClienteArticuloPeriodo
    {
        /// <summary>
        /// Importe and Importe_total are separate nullable amounts, and Bultos, Cantidad and
        /// Unidades are separate nullable counts, for one CodigoPersona and CodigoArticulo.
        /// </summary>
        public decimal? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public string CodigoArticulo { get; set; }
        public string CodigoPersona { get; set; }
        public string DescripcionArticulo { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Importe_total { get; set; }
        public string NombreCompleto { get; set; }
        public decimal? Unidades { get; set; }
    }

    public partial class VentasInforme
    {
        /// <summary>
        /// Mes and Year are non-nullable, while TAM, VentasMes and VentasMesPreviousYear are
        /// nullable. A ratio VentasMes / VentasMesPreviousYear such as 150 / 120 = 1.25 is null if
        /// either value is null, and throws if the previous year is 0.
        /// </summary>
        public int Mes { get; set; }
        public string MesDescripcion { get; set; }
        public decimal? TAM { get; set; }
        public decimal? VentasMes { get; set; }
        public decimal? VentasMesPreviousYear { get; set; }
        public int Year { get; set; }
    }

    public partial class MovimientoCaja_HiOffice
    {
        /// <summary>
        /// The date is nullable and the time is separate text in HoraMovimiento. TipoMovimiento is
        /// text and Importe is decimal?.
        /// </summary>
        public DateTime? FechaMovimiento { get; set; }
        public string HoraMovimiento { get; set; }
        public decimal? Importe { get; set; }
        public string Observaciones { get; set; }
        public string TipoMovimiento { get; set; }
    }

    public partial class FacturaLinea_HiOffice
    {
        /// <summary>
        /// BancoLinea is int? and CodigoAnalitica is a string, neither of which exists on albaran
        /// lines.
        /// </summary>
        public string Articulo { get; set; }
        public int? BancoLinea { get; set; }
        public string CodigoAnalitica { get; set; }
        /// <summary>
        /// ImporteDto, ImporteDtoImpIncluidos and PorcentajeDto are separate nullable values, and
        /// nothing here computes one from another.
        /// </summary>
        public decimal? ImporteBaseImponible { get; set; }
        public decimal? ImporteDto { get; set; }
        public decimal? ImporteDtoImpIncluidos { get; set; }
        public decimal? ImporteTotal { get; set; }
        /// <summary>
        /// Spelled NumeroLinia here but NumeroLinea on AlbaranLinea_HiOffice, so mapping between
        /// the two types must name each property.
        /// </summary>
        public long? NumeroLinia { get; set; }
        public decimal? PorcentajeDto { get; set; }
        public decimal? Precio { get; set; }
        public string ReferenciaArticulo { get; set; }
        public decimal? Unidades { get; set; }
        /// <summary>
        /// albaranNumero and albaranSerie are strings, the same types as
        /// Albaran_HiOffice.AlbaranNumero and AlbaranSerie.
        /// </summary>
        public string albaranNumero { get; set; }
        public string albaranSerie { get; set; }
        /// <summary>
        /// Has no initializer and may be null for a line without taxes.
        /// </summary>
        public List<FacturaImpuestoLinea_HiOffice> LineasImpuestos { get; set; }
    }

    public partial class FormaPago_HiOffice
    {
        /// <summary>
        /// Both members are nullable, and CodFormaPago is int?.
        /// </summary>
        public decimal? ImporteFormaPago { get; set; }
        public int? CodFormaPago { get; set; }
    }

    public partial class AlbaranLinea_HiOffice
    {
        /// <summary>
        /// Has the same amount, price and unit fields as FacturaLinea_HiOffice, without BancoLinea,
        /// CodigoAnalitica or the albaran fields.
        /// </summary>
        public string Articulo { get; set; }
        public decimal? ImporteBaseImponible { get; set; }
        public decimal? ImporteDto { get; set; }
        public decimal? ImporteDtoImpIncluidos { get; set; }
        public decimal? ImporteTotal { get; set; }
        public List<FacturaImpuestoLinea_HiOffice> LineasImpuestos { get; set; }
        public long? NumeroLinea { get; set; }
        public decimal? PorcentajeDto { get; set; }
        public decimal? Precio { get; set; }
        public string ReferenciaArticulo { get; set; }
        public decimal? Unidades { get; set; }
    }

    /// <summary>Header of the tax form 190 (withholdings): the declarant and the totals.</summary>
    public partial class Dto_modelo_190_cabecera
    {
        /// <summary>
        /// Ejercicio and NumRegistros are int?, and the two totals are decimal?. Nothing here keeps
        /// NumRegistros equal to Dto_Modelo_190.Lineas.Count or any total in step with the lines,
        /// so whoever fills the header must set them.
        /// </summary>
        public int? Ejercicio { get; set; }
        public string Nif_declarante { get; set; }
        public string Razon_social { get; set; }
        public string ApellidosyNombre { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public int? NumRegistros { get; set; }
        public decimal? ImporteTotal { get; set; }
        public decimal? Importe_retenciones_ingresos_a_cuenta { get; set; }
    }

    /// <summary>An operator assigned to an operation of a production order, as edited by the client.</summary>
    public partial class OpOperacionesOperariosLineaDTO
    {
        /// <summary>
        /// A non-nullable Guid, Guid.Empty until assigned. Orden_operaciones_operarios is short?,
        /// and the start date is nullable.
        /// </summary>
        public Guid Id_operaciones_operarios { get; set; }
        public string Fk_op_operaciones { get; set; }
        public string Fk_operario { get; set; }
        public short? Orden_operaciones_operarios { get; set; }
        public DateTime? Fecha_inicio_operaciones_operarios { get; set; }
    }
}
