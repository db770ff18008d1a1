/*
 * Declares the WCF service contract through which clients reach every remote operation of the
 * service: lookups, existence checks, saves, paged searches, stock queries and report data.
 * Entity-specific methods take their own keys, such as a series string with a long number, a Guid,
 * or a code string. A generic group takes a TipoObjeto discriminator with an ObjGlobal payload.
 * Results come back as entities, lists, dictionaries, DataSets, a Stream, or ObjGlobal and
 * ClsEstado wrappers. The contract holds no state and imposes no call order; each operation is an
 * independent request-reply message exchange.
 */
using BelteFen;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.ServiceModel;
using Globales;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Web.Administration;

namespace ZalriNex
{
    /// <summary>
    /// Only members marked OperationContract are exposed, and every method here carries it.
    /// Operation names default to method names, and WCF rejects a contract where two operations
    /// share a name unless Name is set. Any new method therefore needs a distinct name, not an
    /// overload.
    /// </summary>
    [ServiceContract]
    public interface ISolrelorService

    {
        /// <summary>
        /// IsOneWay is not set, so this void operation is still request-reply. The caller waits for
        /// an empty reply, and any service-side exception reaches it as a fault.
        /// </summary>
        [OperationContract]
        void CompruebaCadenaConexion(string usuario, string pwd, string bd, string server, string nombreAplicacion);

        /// <summary>
        /// HasNewVersion, GetVersion, RefreshVersion and DownloadSetup sit together without any
        /// call order enforced by the contract. A client decides whether to fetch the stream after
        /// checking the other three.
        /// </summary>
        [OperationContract]
        ObjGlobal HasNewVersion();

        [OperationContract]
        string GetVersion();

        [OperationContract]
        ClsEstado<bool> RefreshVersion();

        /// <summary>
        /// The Stream is the whole reply body, which WCF allows because the operation has no other
        /// body parts. It is sent in pieces only if the binding's TransferMode permits streamed
        /// responses; otherwise WCF buffers all of it first.
        /// </summary>
        [OperationContract]
        Stream DownloadSetup();

        /// <summary>
        /// This returns nothing, so a caller learns of success only by the absence of a fault.
        /// </summary>
        [OperationContract]
        void SetDatabase(string BaseDades);

        [OperationContract]
        ObjGlobal ObjGlobalConsultaSql(string Sql, bool Simulacion);

        /// <summary>
        /// The two nullable parameters, centro and AFecha, travel as nil when null. How nil is
        /// treated is decided by the implementing class, not by this contract.
        /// </summary>
        [OperationContract]
        DataSet GetDatasetConsultaValidaEstoc(
            TipoSerie TipoTemporal,
            bool ConsultarTrue_ValidarFalse,
            string usuario,
            string almacen,
            string articulo,
            string lote,
            int? centro,
            bool mostrarEtiquetas,
            DateTime? AFecha);

        /// <summary>
        /// A DataSet crosses the wire as XML together with its schema, so the client receives typed
        /// columns without sharing row classes with the service.
        /// </summary>
        [OperationContract]
        DataSet TornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND);

        [OperationContract]
        DataSet TornaDataSetCamposTabla(string NombreTabla);

        #region Persona

        #region Direcciones

        [OperationContract]
        CalreNix.Personas_direcciones GetDireccionPersona(string CodigoPersona, Guid CodigoDireccion);

        /// <summary>
        /// The false default exists only for C# callers compiled against this interface. WCF
        /// metadata does not carry default values, so a proxy generated from it must pass
        /// incluirInactivas explicitly.
        /// </summary>
        [OperationContract]
        List<CalreNix.Personas_direcciones> GetDireccionesPersona(string CodigoPersona, bool incluirInactivas = false);

        #endregion Direcciones

        [OperationContract]
        CalreNix.Persona Persona_GetByIdExternoDni(string idExterno, string dni);

        [OperationContract]
        CalreNix.Persona Persona_GetByIdentificacion(string dni);

        [OperationContract]
        CalreNix.Persona Persona_GetByIdExterno(string idExterno);

        [OperationContract]
        CalreNix.Persona Persona_GetByCodigoIncludeDireccionesCuentas(string codigo);

        [OperationContract]
        int? Persona_GetFormaPagoByCodigo(string codigo, bool cliente);

        /// <summary>
        /// The personas sequence is enumerated once while the request message is built. A lazy
        /// query is therefore executed at send time on the client.
        /// </summary>
        [OperationContract]
        List<ContactoViewModel> Personas_GetContactos(IEnumerable<string> personas, List<int> listCargos, bool getEmail2);

        #endregion Persona

        #region Alb_liq

        [OperationContract]
        bool Alb_liq_ExistsSerieNumero(string serie, long numero);

        [OperationContract]
        CalreNix.Alb_liq Alb_liq_GetByIdIncludesTotal(string serie, long numero);

        /// <summary>
        /// This takes exactly the same ten filters as Alb_liq_GetTransportistasByCampanaSeccion.
        /// One set of values can feed both requests.
        /// </summary>
        [OperationContract]
        List<V_PersonasShortDto> Alb_liq_GetV_PersonasByCampanaSeccion(
            int? seccion,
            int campana,
            int? centro,
            int? empresa,
            short? tipoliquidacion,
            DateTime fechaInicio,
            DateTime fechaFin,
            List<string> colSeries,
            bool? repetirLiquidados,
            byte? claseLiquidacion);

        [OperationContract]
        List<V_PersonasShortDto> Alb_liq_GetTransportistasByCampanaSeccion(
            int? seccion,
            int campana,
            int? centro,
            int? empresa,
            short? tipoliquidacion,
            DateTime fechaInicio,
            DateTime fechaFin,
            List<string> colSeries,
            bool? repetirLiquidados,
            byte? claseLiquidacion);

        /// <summary>
        /// Unlike the two methods above, the date range here is nullable while claseLiquidacion is
        /// a required byte. Values built for those calls must be adapted: a null byte? clase cannot
        /// be passed, and null dates can be.
        /// </summary>
        [OperationContract]
        ObjGlobal Alb_liq_GetAlbaranesByCampanaSeccion(
            SerieNumero serieNumero,
            List<String> personas,
            int? seccion,
            int campana,
            int? centro,
            int? empresa,
            short? tipoliquidacion,
            List<string> colSeries,
            DateTime? fechaInicio,
            DateTime? fechaFin,
            byte claseLiquidacion,
            string idFiltro,
            List<string> transportistas,
            bool? repetirAlbaranesLiquidados);

        [OperationContract]
        CalreNix.Alb_liq Alb_liq_GetByAuxCodigo(string auxCodigo);

        #endregion Alb_liq

        #region Liquidaciones

        /// <summary>
        /// A Dictionary is serialized as a collection of key/value entries. Each key appears at
        /// most once in the reply, even if listPersonas repeats a code.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> Liquidaciones_GetSeriesPersonas(List<string> listPersonas);

        [OperationContract]
        List<IvasPorcentajes> Liquidaciones_Articulos_PorcentajesIvaByPersona(string persona, List<string> articulos);

        [OperationContract]
        ObjGlobal Liquidaciones_UpdateAll(List<CalreNix.Liquidacione> listImportaciones);

        [OperationContract]
        LiquidacionCampos Liquidacione_GetCamposReportBySerieNumero(string serie, long numero);

        /// <summary>
        /// Here tipoliquidacion is a required short, whereas the Alb_liq filters accept a nullable
        /// one. A caller reusing those filters must supply a concrete value.
        /// </summary>
        [OperationContract]
        List<CalreNix.Liquidacione> Liquidaciones_GetLiquidacionesByClase(int seccion, int campana, int? centro, int? empresa, short tipoliquidacion, DateTime? fechaInicio, DateTime? fechaFin, short clase, bool includes, List<string> listPersonas);

        [OperationContract]
        List<CalreNix.Liquidacione> Liquidaciones_GetAllIdsLiquidacion(List<long> listLiquidaciones);

        [OperationContract]
        DateTime Liquidaciones_GetLastFechaLiqDefinitiva();

        [OperationContract]
        bool Liquidaciones_ExistsSerieNumero(string serie, long numero);

        [OperationContract]
        bool Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio);

        [OperationContract]
        CalreNix.Liquidacione Liquidaciones_GetByIdIncludeLineas(string Serie, long Numero);

        /// <summary>
        /// The result is a Dictionary keyed by string. Passing the same code twice in listPersonas
        /// can yield at most one entry for it.
        /// </summary>
        [OperationContract]
        Dictionary<string, PorcentajeTipoIRPF> Personas_GetPorcentajesIRPF(IEnumerable<string> listPersonas);

        /// <summary>
        /// The result is keyed by long. Duplicate ids in listLiquidaciones collapse to a single
        /// dictionary entry.
        /// </summary>
        [OperationContract]
        Dictionary<long, CalreNix.LiquidacionImportesPendientesDTO> Liquidaciones_GetImportesPendientes(List<long> listLiquidaciones);

        #endregion Liquidaciones

        #region Pagos_cuenta

        /// <summary>
        /// Both lists travel in a single request message, so they reach the service together.
        /// </summary>
        [OperationContract]
        ClsEstado<CalreNix.Pagos_cuenta> Pagos_cuenta_UpdateAll(List<CalreNix.Pagos_cuenta> listPagos, List<CalreNix.cartera_vencimientos> listaVencimientos);

        #endregion Pagos_cuenta

        #region Facturas_venta_lineas

        [OperationContract]
        List<CalreNix.Facturas_venta_lineas> Facturas_venta_lineas_GetByFactura(string Serie, long Numero);

        #endregion Facturas_venta_lineas

        #region Facturas_venta
        [OperationContract]
        CalreNix.Facturas_venta Facturas_venta_GetByIdIncludeLineas(string Serie, long Numero);

        [OperationContract]
        CalreNix.Facturas_venta Facturas_venta_GetByIdOnlyTablasFactura(string Serie, long Numero);

        [OperationContract]
        CalreNix.Fac_compra Fac_compra_GetByIdOnlyTablasFactura(string Serie, long Numero);

        [OperationContract]
        List<CalreNix.Fac_compra_lineas> Fac_compra_lineas_GetByFactura(string Serie, long Numero);

        [OperationContract]
        CalreNix.Fac_compra Fac_compra_GetByIdIncludeLineas(string Serie, long Numero);

        /// <summary>
        /// numeroDesde and numeroHasta are decimal, while document numbers elsewhere in the
        /// contract are long. Every long fits exactly in a decimal, so converting, for example,
        /// 123456789012 loses nothing. The two trailing defaults, contratos and hojasCarga, apply
        /// only to callers compiled against this interface.
        /// </summary>
        [OperationContract]

        List<DocumentosEstado> Facturas_venta_GetDocumentosEstados(
            string cliente,
            string serie,
            string articulo,
            int? centro,
            decimal numeroDesde,
            decimal numeroHasta,
            DateTime fechaDesde,
            DateTime fechaHasta,
            bool isVenta,
            bool presupuestos,
            bool pedidos,
            bool albaranes,
            bool contratos = false,
            bool hojasCarga = false);

        /// <summary>
        /// An IEnumerable return is enumerated by the serializer after the method body has
        /// returned. Any exception raised by a deferred query therefore surfaces during reply
        /// serialization, not inside the implementation method.
        /// </summary>
        [OperationContract]
        IEnumerable<DocumentacionElectronicaInfo> Facturas_venta_GetFacturacionElectronicaInformacion(IEnumerable<FacturacionCondicion> ListCondiciones);

        [OperationContract]
        List<VentasClienteArticulo> Facturas_venta_GetVentasClienteArticulo(FacturacionCondicion condicion);

        #endregion Facturas_venta

        #region Facturas_simpl_cabecera
        [OperationContract]
        ClsEstado<CalreNix.Facturas_simpl_cabecera> Facturas_simpl_cabecera_UpdateAll(CalreNix.Facturas_simpl_cabecera obj, string usuario);

        /// <summary>
        /// fk_forma_pago is a plain int, so a caller must always supply a value; there is no null
        /// to send.
        /// </summary>
        [OperationContract]
        ObjGlobal Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(CalreNix.Facturas_simpl_cabecera obj, int fk_forma_pago, string seriePorPc);

        #endregion Facturas_simpl_cabecera
        #region Movimientos_caja

        /// <summary>
        /// All three filters are nullable. The contract itself allows sending none of them.
        /// </summary>
        [OperationContract]
        List<CalreNix.Movimientos_caja> Movimientos_caja_GetByTerminalFecha(short? terminal, DateTime? fechaDesde, DateTime? fechaHasta);

        #endregion Movimientos_caja

        #region Articulo
        [OperationContract]
        CalreNix.Articulo Articulos_GetByIdIncludeDefault(string Codigo);

        [OperationContract]
        CalreNix.Articulo Articulos_GetByAuxCodigo(string auxCodigo);

        [OperationContract]
        List<CalreNix.Articulo> Articulos_GetByIds(List<string> codigosArticulo);

        [OperationContract]
        decimal Articulo_GetPesoTeoricoById(string codigo);

        #endregion Articulo

        #region Asientos_Linea

        [OperationContract]
        CalreNix.Asientos_linea Asientos_Linea_GetByIdIncludesTotal(Guid id);

        #endregion Asientos_Linea

        #region Asientos_cabecera

        /// <summary>
        /// DataContractSerializer writes a char as its numeric character code. tipo arrives as the
        /// same character only when both ends use that serializer.
        /// </summary>
        [OperationContract]
        string GetValoresAsientos(string sqlOperacion, char tipo, DateTime fechaInicio, DateTime fechaFin, short? codigoReparto);

        /// <summary>
        /// numeroAsiento is decimal, while the ejercicio code is a short.
        /// </summary>
        [OperationContract]
        bool Asientos_cartera_ExistsNumAsiento(short codigoEjercicio, decimal numeroAsiento);

        #endregion Asientos_cabecera

        #region cartera_vencimientos

        [OperationContract]
        List<CalreNix.cartera_vencimientos> cartera_vencimientos_GetByIdListIncludes(List<Guid> listIds);

        #endregion cartera_vencimientos

        #region Asientos_linea
        [OperationContract]
        ClsEstado<CalreNix.Asientos_linea> Asientos_linea_Update_Contrapartida(CalreNix.Asientos_linea Entitat, CalreNix.Asientos_linea Contrapartida);

        #endregion
        #region V_AsientosCabecera

        /// <summary>
        /// Both out balances are returned in the reply message alongside the list. A proxy exposes
        /// them as out parameters or as reply fields, depending on how it was generated.
        /// </summary>
        [OperationContract]
        List<CalreNix.V_AsientosCabecera> V_AsientosCabecera_GetByCuenta(out decimal saldoAnterior, out decimal saldoActual, string codigoCuenta, DateTime desde, DateTime hasta);

        #endregion V_AsientosCabecera

        #region Asientos_Linea

        /// <summary>
        /// This takes two independent date ranges: one pair for detail and one pair for accumulated
        /// totals. Each bound is a required DateTime.
        /// </summary>
        [OperationContract]
        List<Globales.LineaBalance> Asientos_Lineas_GetBalance(DateTime fechaInicioDetalle, DateTime fechaFinDetalle, DateTime fechaInicioAcumulado, DateTime fechaFinAcumulado);

        #endregion V_AsientosCabecera
        #region cartera_vencimientos

        [OperationContract]
        List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO> cartera_vencimientos_GetDTOByFechaInicioFechaFin(bool CobradoPagado, DateTime fechaInicio, DateTime fechaFin, DateTime FechaInicioPrevision);
        #endregion cartera_vencimientos
        #region Documentacion

        /// <summary>
        /// ClsEstado&lt;object&gt; carries an object payload. Any non-primitive runtime type put
        /// there must be known to the serializer, or building the reply fails.
        /// </summary>
        [OperationContract]
        ClsEstado<object> Documentacion_GenerateDocumentacionFromFiles();

        [OperationContract]
        ClsEstado<object> Documentacion_DeleteDocumentacionFromDate(DateTime date);

        [OperationContract]
        List<CalreNix.V_Documentacion> Documentacion_GetDocumentacionGeneral();


        #endregion Documentacion


        #region Municipio

        [OperationContract]
        CalreNix.Municipio Municipio_GetByPrimerCodigoPostal(string codigopostal);

        [OperationContract]
        CalreNix.Municipio Municipio_GetByCodigoIne(string codigoIne);



        #endregion Municipio

        #region Codigos_postales

        [OperationContract]
        bool Codigos_postales_Existe(Guid codigoMunicipio, string codigoPostal);
        #endregion Codigos_postales

        #region Movimientos_temporales

        /// <summary>
        /// This is a bool result with two string inputs, taken in the order serieTipoDoc then
        /// usuario.
        /// </summary>
        [OperationContract]
        bool Movimientos_temporales_DeleteAllByTipus(string serieTipoDoc, string usuario);

        #endregion Movimientos_temporales

        #region Campos_usuario

        /// <summary>
        /// cliente_articulo is a byte, so only values 0 to 255 can be sent.
        /// </summary>
        [OperationContract]
        List<CalreNix.Campos_usuario> Campos_usuario_GetAllIncludesByTipo(byte cliente_articulo);

        #endregion Campos_usuario

        #region Tags_descripciones

        [OperationContract]
        List<string> Tags_descripciones_GetAllDesc();

        #endregion Tags_descripciones

        #region V_Personas

        [OperationContract]
        List<CalreNix.V_Personas> V_Personas_GetByIds(List<string> codigosPersona);
        [OperationContract]
        List<CalreNix.V_Personas> PersonasNombre_GetByTipoPersona(TipoPersona tipoPersona);
        #endregion V_Personas
        #region Control_importaciones_N43

        /// <summary>
        /// The whole list is sent in one message and answered with a single ClsEstado.
        /// </summary>
        [OperationContract]
        ClsEstado<CalreNix.Control_importaciones_N43> Control_importaciones_N43_UpdateAll(List<CalreNix.Control_importaciones_N43> listImportaciones);

        #endregion Control_importaciones_N43

        #region Relacion_Conceptos_propios_banco

        [OperationContract]
        bool Relacion_Conceptos_propios_banco_ExistsRelacion(long Id, string fkEntidad, short fkConcepto, string idConceptoBanco);
        #endregion Relacion_Conceptos_propios_banco

        #region Movimientos_N43

        [OperationContract]
        List<CalreNix.V_MovimientosN43Descripciones> Movimientos_N43_GetByEntidad(string entidad, bool isAutomatic);

        /// <summary>
        /// Three entities of different types are passed in one request, so they arrive at the
        /// service as a single unit.
        /// </summary>
        [OperationContract]
        ClsEstado<CalreNix.Movimientos_N43> UpdateMovimientoVencimientos(CalreNix.Movimientos_N43 n43, CalreNix.cartera_pagos p, CalreNix.Asientos_cabecera c);

        #endregion Movimientos_N43

        #region [CalreNix.V_VentasInforme]

        /// <summary>
        /// month is a plain int; the contract places no 1 to 12 limit on it.
        /// </summary>
        [OperationContract]
        List<VentasInforme> VentasInforme_GetByMes(int month);

        #endregion

        #region [Estadisticas]

        [OperationContract]
        List<PeriodicidadClientes> Estadisticas_GetPeriodicidadClientes(int month);

        #endregion

        #region [Inventario_cabecera]

        /// <summary>
        /// This takes a Guid id in addition to the series and number, unlike the other
        /// ExistsSerieNumero checks, which use series and number alone.
        /// </summary>
        [OperationContract]
        bool Inventario_cabecera_ExistsSerieNumero(Guid id, string serie, long numero);

        [OperationContract]
        CalreNix.Inventario_cabecera Inventario_cabecera_GetByIdIncludesAll(Guid codigo);

        #endregion

        #region [CalreNix.Movimientos]

        [OperationContract]
        CalreNix.Movimiento Movimientos_GetByAuxCodigo(string auxCodigo);

        /// <summary>
        /// The return is nullable, so a caller must handle a null reply rather than assume a
        /// number.
        /// </summary>
        [OperationContract]
        int? Movimientos_GetNumeroLineaLibre(string tipoMov);

        #endregion

        #region [VMovimientos]

        [OperationContract]
        List<CalreNix.V_Movimientos> V_Movimientos_GetByLote(string lote);

        [OperationContract]
        List<ExistenciasArticuloFecha> Movimientos_GetExistenciasArticuloFecha(DateTime fecha);

        [OperationContract]
        List<ExistenciasArticuloFechaLote> Movimientos_GetListExistenciasArticuloFechaLote(string codigoArticulo, DateTime fecha, int? fkCentro);

        /// <summary>
        /// Only fk_centro is nullable here; the warehouse, lot, article and end date are all
        /// required parameters.
        /// </summary>
        [OperationContract]
        List<ExistenciasArticuloFechaLoteMovimiento> Movimientos_GetMovimientosArticuloLoteFecha(int? fk_centro, string Fk_almacen, string lote, string Fk_articulo, DateTime fechaHasta);

        [OperationContract]
        List<ExistenciasPmpArticuloLote> V_movimientos_GetEstocPmpAFecha(DateTime fecha);

        #endregion

        #region Productores

        [OperationContract]
        CalreNix.Productore Productore_GetByIdPersonaExterno(int idFinca, string tipoSeccion, string codigoExterno);

        #endregion Productores

        #region Fincas

        [OperationContract]
        CalreNix.Finca Fincas_GetByIdIncludesTotal(int codigo);

        [OperationContract]
        CalreNix.Finca Fincas_GetByIdFinca(string idFinca);

        [OperationContract]
        CalreNix.Fincas_cultivos Fincas_cultivos_GetByIdFincaParcela(int idFinca, int idParcela);

        /// <summary>
        /// desdefecha is a required DateTime, unlike the nullable dates used by many other queries.
        /// </summary>
        [OperationContract]
        CalreNix.Fincas_cultivos Fincas_cultivos_GetByIDFincaArticuloDesdeFecha(int idFinca, string articulo, DateTime desdefecha);

        [OperationContract]
        bool Fincas_parcelas_Existe(int idFinca, int idParcela);

        #endregion Fincas

        #region Fincas_parcelas

        [OperationContract]
        List<CalreNix.Fincas_parcelas> Fincas_parcelas_getByFinca(int CodigoFinca);

        #endregion Fincas_parcelas

        #region Alb_venta_lineas

        [OperationContract]
        List<CalreNix.Alb_venta_lineas> Alb_venta_lineas_GetBySerieNumero(string Serie, long Numero);

        #endregion Alb_venta_lineas

        #region Alb_venta

        [OperationContract]
        CalreNix.Alb_venta Alb_venta_GetByIdIncludeLineas(string Serie, long Numero);

        [OperationContract]
        List<CalreNix.Alb_venta_lineas> Alb_venta_lineas_GetByIds(List<Guid> listIds);

        [OperationContract]
        bool Alb_venta_Existe(string serie, long numero);

        [OperationContract]
        CalreNix.Alb_venta_lineas Alb_venta_linea_GetBySerieNumeroLinea(string serie, long numero, short linea);

        /// <summary>
        /// The reply wraps a list of SerieNumero keys inside ClsEstado, so a caller reads status
        /// and keys from one object.
        /// </summary>
        [OperationContract]
        ClsEstado<List<SerieNumero>> Alb_venta_UpdateHojaCargaAlbaranes(CalreNix.Hoja_carga_cabecera hojaCarga, List<CalreNix.Alb_venta> listAlbaranes);

        #endregion Alb_venta

        #region Pres_venta_lineas
        [OperationContract]
        List<CalreNix.Pres_venta_lineas> Pres_venta_lineas_GetByIds(List<Guid> listIds);
        #endregion Pres_venta_lineas

        #region Pres_venta

        [OperationContract]
        CalreNix.Pres_venta Pres_venta_GetByIdIncludeLineas(string Serie, long Numero);

        #endregion Pres_venta

        #region Ped_venta
        [OperationContract]
        CalreNix.Ped_venta Ped_venta_GetByIdIncludeLineas(string Serie, long Numero);

        #endregion Ped_venta
        #region Ped_venta_lineas
        [OperationContract]
        List<CalreNix.Ped_venta_lineas> Ped_venta_lineas_GetByIds(List<Guid> listIds);

        [OperationContract]
        bool Ped_venta_Existe(string serie, long numero);

        [OperationContract]
        List<CalreNix.Ped_venta_lineas> Ped_venta_lineas_GetBySerieNumero(string Serie, long Numero);
        #endregion Ped_venta_lineas
        #region Alb_compra

        [OperationContract]
        CalreNix.Alb_compra Alb_compra_GetByIdIncludeLineas(string Serie, long Numero);

        #endregion Alb_compra
        #region Alb_compra_lineas

        [OperationContract]
        List<CalreNix.Alb_compra_lineas> Alb_compra_lineas_GetByIds(List<Guid> listIds);

        [OperationContract]
        bool Alb_compra_Existe(string serie, long numero);

        [OperationContract]
        List<CalreNix.Alb_compra_lineas> Alb_compra_lineas_GetBySerieNumero(string Serie, long Numero);

        [OperationContract]
        CalreNix.Alb_compra_lineas Alb_compra_linea_GetBySerieNumeroLinea(string serie, long numero, short linea);

        #endregion Alb_compra_lineas
        #region Ped_compra

        /// <summary>
        /// This differs from the other GetByIdIncludeLineas methods by an extra cargarEstados flag
        /// that must always be passed.
        /// </summary>
        [OperationContract]
        CalreNix.Ped_compra Ped_compra_GetByIdIncludeLineas(string Serie, long Numero, bool cargarEstados);

        [OperationContract]
        CalreNix.Contratos_venta Contratos_venta_GetByIdIncludeLineas(string Serie, long Numero);

        #endregion Alb_compra
        #region Ped_compra_lineas
        [OperationContract]
        List<CalreNix.Ped_compra_lineas> Ped_compra_lineas_GetByIds(List<Guid> listIds);

        [OperationContract]
        bool Ped_compra_Existe(string serie, long numero);

        [OperationContract]
        List<CalreNix.Ped_compra_lineas> Ped_compra_lineas_GetBySerieNumero(string Serie, long Numero);
        #endregion Ped_compra_lineas
        #region Tipos_secciones

        /// <summary>
        /// This takes no input and returns nothing; a failure is visible only as a fault.
        /// </summary>
        [OperationContract]
        void Tipos_secciones_CreaSiNoExisten();

        #endregion Tipos_secciones

        #region Incidencias

        [OperationContract]
        ClsEstado<CalreNix.V_IncidenciasDescripciones> Incidencias_UpdateIncidencia(CalreNix.Incidencia Pr);
        /// <summary>
        /// This returns an int, while the companion paged query takes a ushort page index. Any
        /// value above 65535 cannot be passed as nPag without truncation.
        /// </summary>
        [OperationContract]
        int V_IncidenciasDescripciones_GetFechasTopPages(DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario);

        [OperationContract]
        List<CalreNix.V_IncidenciasDescripciones> V_IncidenciasDescripciones_GetFechasPag(ushort nPag, DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario);

        /// <summary>
        /// The return type is void, so both result lists come back only through the out parameters
        /// in the reply message.
        /// </summary>
        [OperationContract]
        void Usuario_incidencia_GetByUsuario(string usuario, out List<CalreNix.Usuario_incidencia> incidencias, out List<string> personas);

        /// <summary>
        /// The two lists travel together with usuario in one message.
        /// </summary>
        [OperationContract]
        ClsEstado<CalreNix.Usuario_incidencia> Usuario_incidencia_Update(string usuario, List<CalreNix.Usuario_incidencia> tipoIncidencias, List<string> listPersonas);

        [OperationContract]
        InformeSegurosTotal Incidencias_GetInformeSeguros();

        [OperationContract]
        ClsEstado<CalreNix.Incidencia> Incidencias_UpdateIncidencias(List<CalreNix.Incidencia> incidencias);

        /// <summary>
        /// This has no inputs; the bool reply is the caller's only result.
        /// </summary>
        [OperationContract]
        bool Parametro_UpdateFechaIfHasToPrintAutomatico();

        [OperationContract]
        List<CalreNix.Tipo_informe_parametros> Tipo_informe_parametros_GetInformesActualizar();

        #endregion Incdencias

        #region Representante_visita

        /// <summary>
        /// The IList is serialized as a plain collection, so the service receives a copy with no
        /// link to the caller's list.
        /// </summary>
        [OperationContract]
        ClsEstado<CalreNix.Representante_visita> Representante_visita_UpdateAll(string representante, int year, int month, IList<CalreNix.Representante_visita> listVisitas);

        [OperationContract]
        List<CalreNix.Representante_visita> Representante_visita_GetVisitasByIdRepresentante(string idRepresentante, int year, int month);

        /// <summary>
        /// listCodigosPersona is enumerated once while the request is serialized.
        /// </summary>
        [OperationContract]
        bool Representante_visita_CheckAgentVisitsAllClients(string representante, IEnumerable<string> listCodigosPersona);

        [OperationContract]
        List<RepresentanteVisitasClienteService> Representante_visita_GetVisitasReportRepresentantesByFechas(List<string> listRepresentantes, DateTime fechaDesde, DateTime fechaHasta);

        #endregion Representante_visita

        #region Alb_compra_previo

        /// <summary>
        /// nPag is a ushort, limiting page indexes to 0 to 65535.
        /// </summary>
        [OperationContract]
        List<CalreNix.Alb_compra_previo> Alb_compra_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd);
        #endregion Alb_compra_previo

        #region Op

        [OperationContract]
        CalreNix.Op Op_GetByIdIncludes(Guid Id);
        [OperationContract]
        CalreNix.Op Op_GetBySerieNumeroIncludes(string serie, long numero);
        
        [OperationContract]
        CalreNix.Op Op_GetBySerieNumero(string serie, long numero);
        
        [OperationContract]
        List<ProduccionesMesArticulo> Op_GetProduccionesMesArticulo(int year);

        [OperationContract]
        List<ProduccionesPrevistasArticulo> OP_GetproduccionesPrevistasMes(DateTime fecha);


        [OperationContract]
        bool Op_ExisteSerieNumero(string codigoSerie, long numero);
        #endregion Op

        #region OP_control_pesos_cabecera

        [OperationContract]
        List<CalreNix.OP_control_pesos_cabecera> OP_control_pesos_cabecera_GetByFechaInicio(DateTime fechaInicio, bool traerCabecerasConPesos);
        #endregion OP_control_pesos_cabecera
        #region [Escandallo_cabecera]
        /// <summary>
        /// Both lookup keys are required strings, whereas the next method swaps the ficha técnica
        /// for a nullable date.
        /// </summary>
        [OperationContract]
        CalreNix.Escandallo_cabecera Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(string codigoArticulo, string fichaTecnica);

        [OperationContract]
        CalreNix.Escandallo_cabecera Escandallo_cabeceraGetByArticuloIncludes(string codigoArticulo, DateTime? fecha);

        [OperationContract]
        EscandalloLineaViewModel Escandallo_GetEscandalloRecursivoByArticulo(string codigosArticulo);

        [OperationContract]
        bool Escandallo_ExistsEscandalloArticulo(string codigosArticulo);

        #endregion
        #region [FT_articulos]

        /// <summary>
        /// The new identifier is returned as a string derived from a single article code argument.
        /// </summary>
        [OperationContract]
        string FT_Articulos_GetNewId(string codigoArticulo);

        [OperationContract]
        CalreNix.FT_articulos FT_Articulos_GetByIdIncludesBasic(string codigo_FT);
        #endregion

        #region Parametros

        /// <summary>
        /// The return type is object, so whatever runtime type the service returns must be
        /// serializable as a known type for the reply to succeed.
        /// </summary>
        [OperationContract]
        object GetNumeroLibre(TipoObjeto tipo);

        [OperationContract]
        CalreNix.Parametro Parametros_RefrescaParametros();

        #endregion Parametros


        #region ObjetoGlobal

        /// <summary>
        /// This combines a TipoSerie, a user, a BuscarLotesEnum mode and one LineaLoteGenerica
        /// line, and returns a ClsEstado-wrapped list of such lines.
        /// </summary>
        [OperationContract]
        ClsEstado<List<LineaLoteGenerica>> BuscaLotes(TipoSerie tipoSerie, string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea);

        /// <summary>
        /// fechaHasta is required here, unlike the nullable date in the dataset stock query above.
        /// </summary>
        [OperationContract]
        ObjGlobal BuscaLotesFuncion(SerieNumero docAValidar, List<SerieNumero> docsAsociados, DateTime fechaHasta, string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea);

        [OperationContract]
        ObjGlobal RefrescaEstocTemporal(string SerieTipoDoc, string Id_usuario, List<CalreNix.Movimientos_temporales> lineas);

        /// <summary>
        /// The series is identified by TipoSerie plus a code string; ultimoNumero is a long like
        /// other document numbers.
        /// </summary>
        [OperationContract]
        void Series_ActualizaUltimoNumero(TipoSerie tipoSerie, string codigo, long ultimoNumero);

        /// <summary>
        /// The document to validate is passed as a string, while its associated documents are
        /// passed as SerieNumero values.
        /// </summary>
        [OperationContract]
        ObjGlobal ValidaEstocCualquierDocumento(string stringDocAValidar, List<SerieNumero> listDocsAsociados, DateTime fechaHoraDocumento, List<ArticuloLoteCantidadDTO> listaArticulosLotesAValidar);

        #endregion ObjetoGlobal


        #region Sepa_cabecera
        [OperationContract]
        bool Sepa_cabecera_ExistsSerieNumero(string serie, long numero);


        #endregion Sepa_cabecera

        #region Generales
        /// <summary>
        /// This takes the same TipoObjeto and filter as GetPagFiltrado, so one filter object can
        /// feed both the count request and the page request.
        /// </summary>
        [OperationContract]
        int GetNumRegistrosFiltrado(TipoObjeto tipoObjeto, FiltroBusquedaServicio filtro);

        [OperationContract]
        ObjGlobal GetPagFiltrado(TipoObjeto tipoObjeto, FiltroBusquedaServicio filtro);

        [OperationContract]
        ObjGlobal UpdateObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj);

        [OperationContract]
        ObjGlobal DeleteObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj);

        /// <summary>
        /// This returns an int page count, while GetWPag takes a ushort page. Counts above 65535
        /// cannot be addressed as pages.
        /// </summary>
        [OperationContract]
        int GetWNumPages(TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd);

        [OperationContract]
        ObjGlobal GetWPag(TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd);

        [OperationContract]
        ObjGlobal GetW(TipoObjeto tipoObjeto, string sqlBuscaCualquierCampo, string sqlAnd);

        #endregion Generales
        #region EstocAFecha

        /// <summary>
        /// Three trailing parameters have defaults: false, null and null. These apply only to
        /// direct C# callers; clients built from service metadata must send them.
        /// </summary>
        [OperationContract]
        List<VEstocLote> EstocAFecha(
            int? centro,
            string almacen,
            string articulo,
            string lote,
            DateTime AFecha,
            bool IncluirEstoc0 = false,
            DateTime? fechaConMovimientosDesdeParaEstocs0 = null,
            List<int> listaGruposArticulos = null);
        #endregion

        [OperationContract]
        ClsEstado<ActMasiva> ActualizacionMasiva(ActMasiva obj);

        /// <summary>
        /// A DataTable parameter must have a TableName set to be serialized, or sending the request
        /// fails before reaching the service. The same applies to the next method.
        /// </summary>
        [OperationContract]
        ObjGlobal GeneraAjusteInventarioConEstocCDSolrelor(int fkCentro, string tipoMov, DataTable tablaCDSolrelor, DateTime fecha);

        [OperationContract]
        ObjGlobal GeneraAjusteInventarioConEstocCDUnio(int fkCentro, string tipoMov, DataTable tablaCDUnio, DateTime fecha);

        /// <summary>
        /// The dataset to build is selected by the ListadosEnum value, with conditions carried
        /// inside the ObjGlobal.
        /// </summary>
        [OperationContract]
        DataSet GetDatasetByCondiciones(ListadosEnum tipo, ObjGlobal obj);

        /// <summary>
        /// OperacionEspecial selects the operation in this method and the next two; they differ
        /// only in the payload type and the return type.
        /// </summary>
        [OperationContract]
        ObjGlobal OperacionesEspeciales(OperacionEspecial operacion, ObjGlobal obj);

        [OperationContract]
        ObjGlobal OPOperaciones(OperacionEspecial operacion, CalreNix.Op obj);

        [OperationContract]
        List<CalreNix.V_Movimientos> ListaVMovimientos_GetByOperacionEspecial(OperacionEspecial operacion, ObjGlobal obj);

        /// <summary>
        /// This method and the ones that follow share the pattern of a TipoObjeto discriminator
        /// plus an ObjGlobal payload. Adding an entity means handling its TipoObjeto value in the
        /// implementation, with no contract change.
        /// </summary>
        [OperationContract]
        ObjGlobal ValidaObjetoGlobal(TipoObjeto tipo, ObjGlobal obj);

        [OperationContract]
        ObjGlobal ValidaObjetoBorrarGlobal(TipoObjeto tipo, ObjGlobal obj);

        [OperationContract]
        ObjGlobal GetByIdGlobal(TipoObjeto tipo, ObjGlobal obj);

        [OperationContract]
        ObjGlobal GetAllGlobal(TipoObjeto tipo);

        /// <summary>
        /// This is the only method of the generic group that returns a bare bool instead of an
        /// ObjGlobal.
        /// </summary>
        [OperationContract]
        bool ExisteByIdGlobal(TipoObjeto tipo, ObjGlobal obj);

        [OperationContract]
        ObjGlobal GetByIdIncludesGlobal(TipoObjeto tipo, ObjGlobal obj);

        [OperationContract]
        ObjGlobal GetByIdIncludesPersonalizadoGlobal(TipoObjeto tipo, ObjGlobal obj);

        /// <summary>
        /// tipoEscandallo is a byte, so it is limited to 0 to 255.
        /// </summary>
        [OperationContract]
        ObjGlobal Escandallo_ValidaLineaParaAñadir(byte tipoEscandallo, string articuloPrincipal, string articulo);

        /// <summary>
        /// The TipoObjeto is paired with a series and a long number rather than an ObjGlobal
        /// payload.
        /// </summary>
        [OperationContract]
        ObjGlobal Documentos_GetBySerieNumeroTablasJustas(TipoObjeto tipo, string serie, long numero);
    }
}
