/*
 * Dispatches each special operation requested through ISolrelorService to the code that carries it
 * out. The operation is chosen by an OperacionEspecial value, and its input travels inside an
 * ObjGlobal envelope. Most branches unpack a typed payload with DeSerializa<T>; a few also read
 * DeSerializaAux<T> or the envelope's string fields. They then call a repository built over the
 * class's db context and dataManager.Variables, or a dataManager method, and either return that
 * callee's ObjGlobal or wrap its result in a new one. A few branches build and run SQL themselves,
 * and branches ending in break fall through to the exception at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using Microsoft.Web.Administration;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ClasesGlobales.Asientos;

namespace ZalriNex
{
    public partial class SolrelorService : ISolrelorService
    {
        #region Métodos genéricos

        /// <summary>
        /// The value of operacion alone selects the branch, and obj must carry the payload shape
        /// that branch expects, because each branch calls DeSerializa&lt;T&gt; with its own fixed
        /// T. The reply takes one of four forms: the incoming obj itself (EsAlgunSello,
        /// TransformaAlbaranTicket reuses a callee's envelope), the callee's ObjGlobal, a fresh
        /// wrapper around a plain result, or null. Null comes back from SetMarcasExpediente, the
        /// three RVC saves, PersonasActualizarNombres and a GetDocumentoRealcionado miss.
        /// </summary>
        public ObjGlobal OperacionesEspeciales(OperacionEspecial operacion, ObjGlobal obj)
        {
            // An empty CadenaConexio is taken to mean no database has been chosen yet.
            // SetDatabase("master") therefore runs before any repository is built, because every
            // repository below receives db and dataManager.Variables in its constructor.
            if (dataManager.Variables.CadenaConexio == "")
            {
                SetDatabase("master");
            }

            // These three repositories are created on every call, whatever the operation. Several
            // branches share them. articuloRepository serves EsAlgunSello, ProcesoEspecial,
            // GetArticulosPorCondicionParaEtiquetaFoto and GetListImageClass_By_FT.
            // v_estoc_articuloRepository serves ListaEstoqueArticulos. movimientoRepository serves
            // GetLineasEntradasPrecioCero, AperturaMovimientosfechaDesdeMovimientosDesdeFecha,
            // PonderarDocumento and SumarFechaMasSegundoArticuloLote. Every other branch builds
            // its own repository instance.
            ArticuloRepository articuloRepository = new ArticuloRepository(db, dataManager.Variables);
            V_estoc_articuloRepository v_estoc_articuloRepository = new V_estoc_articuloRepository(db, dataManager.Variables);
            MovimientoRepository movimientoRepository= new MovimientoRepository(db, dataManager.Variables);
            // p starts empty and is filled only by the three dictionary branches (FormasPagoProv,
            // FormasPagoProvRegimenSS, GetDictPersonasV_Personas). Each of them sets its payload
            // and Estado before returning it.
            ObjGlobal p = new ObjGlobal();
            switch (operacion)
            {
                // Computes the next numeric lot label for one article within a serie. Lots are
                // stored as "<serie>/<n>", and only lots whose Lote_etiqueta equals the serie are
                // read. The query strips the "<serie>/" prefix and sorts so that the first row
                // holds the highest number. Example: serie A with lots A/7, A/12 and A/X gives
                // remainders 7, 12 and X. The ISNUMERIC key puts 7 and 12 ahead of X, the length
                // key puts 12 ahead of 7, and the reply is 12 + 1 = 13.
                case OperacionEspecial.PonerProximoNumeroEtiquetaLoteLITIO:
                    try
                    {
                        var movimiento = obj.DeSerializa<V_Movimientos>();
                        // Doubling each single quote keeps the serie and article values inside the
                        // SQL string literals they are concatenated into. A null serie or article
                        // becomes an empty string instead of throwing.
                        string serie_tipo_mov = (movimiento.Serie_tipo_mov ?? "").Replace("'", "''");
                        string articulo_mov = (movimiento.Articulo ?? "").Replace("'", "''");
                        // The join links each lot row to its purchase-note line through
                        // fk_Id_linea, so that the article filter on Alb_compra_lineas.Fk_articulo
                        // can apply to the lots.
                        string string_select_movimiento = "select REPLACE(lote,'" + serie_tipo_mov + "/','') as LoteSoloNumero,lote from alb_compra_lineas_lotes INNER JOIN Alb_compra_lineas" +
                            " ON Alb_compra_lineas.Id=alb_compra_lineas_lotes.fk_Id_linea where alb_compra_lineas.Fk_articulo='" + articulo_mov + "' " +
                            "AND alb_compra_lineas_lotes.Lote_etiqueta='" + serie_tipo_mov + "'";

                        // The length key must come before the text key. Text ordering alone ranks
                        // "9" above "12"; sorting by LEN first makes longer numbers win, and the
                        // final text sort breaks ties between numbers of equal length.
                        string_select_movimiento += " order by ISNUMERIC(REPLACE(lote,'" + serie_tipo_mov + "/','')) desc, LEN(REPLACE(lote,'" + serie_tipo_mov + "/','')) desc, REPLACE(lote,'" + serie_tipo_mov + "/','') desc";
                        var tabla = dataManager.TornaDataTableConsulta(string_select_movimiento);
                        // Only the first row is inspected. If the table is null or empty, or the
                        // top remainder fails the IsNumeric check, numbering starts at 1.
                        if (tabla != null && tabla.Rows.Count > 0 && tabla.Rows[0]["LoteSoloNumero"].ToString().IsNumeric())
                        {
                            // The remainder text is turned into an int with ToInt and incremented.
                            // The bare number is returned inside the envelope; it is not formatted
                            // back into "<serie>/<n>".
                            return new ObjGlobal(tabla.Rows[0]["LoteSoloNumero"].ToInt() + 1);
                        }
                        else
                        {
                            return new ObjGlobal(1);
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure while deserializing, querying or converting is swallowed and
                        // answered with 1. That is the same reply as for an article with no
                        // numbered lots, so the caller cannot tell the two cases apart.
                        return new ObjGlobal(1);
                    }
                case OperacionEspecial.PonerProximoNumeroEtiquetaLoteOTRASEMPRESAS:
                    break;
                case OperacionEspecial.PonerProximoNumeroEtiqueta:
                    break;
                case OperacionEspecial.ValorMaximoEtiquetasAntesDe:
                    break;
                case OperacionEspecial.GetListaPreciosCampaña:
                    // Both Precios_campañas branches hand the whole envelope to the repository.
                    // The repository does its own deserializing and builds the reply.
                    return new Precios_campañasRepository(db, dataManager.Variables).GetListaPreciosCampañasLineasCalibres(obj);
                case OperacionEspecial.RecuperaExistenteTrueONuevoFalse:
                    return new Precios_campañasRepository(db, dataManager.Variables).RecuperaExistenteTrueONuevoFalse(obj);
                case OperacionEspecial.EsUnSello:

                    // The payload is a DTO_EntradasSalidasSellos. The whole check happens inside
                    // VALIDAR_LOTE_SELLOS_DESDE_HASTA, and its envelope is returned unchanged.
                    return dataManager.VALIDAR_LOTE_SELLOS_DESDE_HASTA(obj.DeSerializa<DTO_EntradasSalidasSellos>());

                case OperacionEspecial.EsAlgunSello:
                    // Unlike most branches, this one reuses the incoming envelope. It reads the
                    // article code string from it, overwrites Estado with the EsUnSello result,
                    // and sends the same object back with its original payload still in place.
                    obj.Estado = articuloRepository.EsUnSello(obj.DeSerializa<string>());
                    return obj;

                case OperacionEspecial.GetUltimoNumeroSelloDisponible:

                    // GetUltimoNumeroSelloDisponible receives the raw envelope and unpacks
                    // whatever it needs itself.
                    return dataManager.GetUltimoNumeroSelloDisponible(obj);

                case OperacionEspecial.ExecuteStoreQuery:
                    break;
                case OperacionEspecial.TraspasarCliente:
                    // The payload is a list of integer ids. CambioCentro processes them, and its
                    // ObjGlobal is the reply.
                    var lista = obj.DeSerializa<List<int>>();
                    return dataManager.CambioCentro(lista);
                case OperacionEspecial.CambiarCodigoClienteXPersona:
                    break;
                case OperacionEspecial.CambiarCodigoContactoXPersona:
                    break;
                case OperacionEspecial.CambiarCodigoSemana:
                    break;
                case OperacionEspecial.LiquidacionesGetPlantillasLiqBySeccionCampaña:
                    LiquidacioneRepository liquidacioneRepository = new LiquidacioneRepository(db, dataManager.Variables);
                    // Only Fk_seccion and Fk_campaña of the deserialized template are used. ToInt
                    // turns each into a plain int before the lookup, and the repository's return
                    // value is the reply.
                    var plantilla = obj.DeSerializa<Liq_plantillas>();
                    return liquidacioneRepository.Liquidaciones_GetPlantillasLiqBySeccionCampaña(plantilla.Fk_seccion.ToInt(), plantilla.Fk_campaña.ToInt());
                case OperacionEspecial.ExtractoClienteCabecera:
                    break;
                case OperacionEspecial.ExtractoClienteLineas:
                    break;
                case OperacionEspecial.GetPlantillaLiqPorCodigoPlantSocio:
                    // DTOGetPlantillaLiqRend carries the lookup keys. The plain result from
                    // dataManager is wrapped in a new envelope.
                    var parametros = obj.DeSerializa<DTOGetPlantillaLiqRend>();
                    return new ObjGlobal(dataManager.GetPlantillaLiqPorCodigoPlantSocio(parametros));
                case OperacionEspecial.CalcularRendimientoPorcentajeConLote:
                    break;
                case OperacionEspecial.LineasPedidosPendientes:
                    Ped_venta_lineasRepository ped_venta_lineasRepository = new Ped_venta_lineasRepository(db, dataManager.Variables);
                    // The payload is a single int key, and the list of pending order lines comes
                    // back wrapped.
                    return new ObjGlobal(ped_venta_lineasRepository.Ped_venta_lineas_GetLineasPedidosPendientes(obj.DeSerializa<int>()));
                case OperacionEspecial.EstadoLineaPedidoHojaCarga:
                    Ped_venta_lineasRepository ped_venta_lineasRepositoryEstado = new Ped_venta_lineasRepository(db, dataManager.Variables);
                    // LineaPedidoEstadoHojaCarga supplies five values, passed in this order:
                    // load-sheet serie, load-sheet number, order serie, order number and order
                    // line. This order must match the repository's parameter order.
                    var e = obj.DeSerializa<LineaPedidoEstadoHojaCarga>();
                    return new ObjGlobal(ped_venta_lineasRepositoryEstado.Ped_venta_lineas_GetEstadoLineaPedidoHojaCarga(e.SerieHojaCarga, e.NumeroHojaCarga, e.SeriePedido, e.NumeroPedido, e.LineaPedido));
                case OperacionEspecial.LineaPedidoPendiente:
                    // Here the order line is identified by a Guid instead of serie, number and
                    // line. The result is wrapped.
                    return new ObjGlobal(new Ped_venta_lineasRepository(db, dataManager.Variables).Ped_venta_lineas_GetLineaPedidoPendiente(obj.DeSerializa<Guid>()));
                case OperacionEspecial.FacturasCobroAvanzadoPersona:
                    break;
                case OperacionEspecial.FormasPagoFacturasCobroAvanzadoPersona:
                    break;
                case OperacionEspecial.FormasPagoProv:
                    // GetDictPersonasFormaPagoProv maps each requested persona code to a nullable
                    // int. The dictionary is serialized into the shared p.
                    PersonaRepository personaRepository = new PersonaRepository(db, dataManager.Variables);
                    Dictionary<string, int?> dico = personaRepository.GetDictPersonasFormaPagoProv(obj.DeSerializa<List<string>>());
                    // A null dictionary becomes Estado false with no payload, so callers must
                    // check Estado before deserializing. An empty but non-null dictionary still
                    // counts as success.
                    if (dico != null)
                    {
                        p.Serializa<Dictionary<string, int?>>(dico);
                        p.Estado = true;
                    }
                    else
                    {
                        p.Estado = false;
                    }

                    return p;
                case OperacionEspecial.GetDatosClienteAlbFacSimple:
                    break;
                case OperacionEspecial.ListaEstoqueArticulos:
                    // An InventarioCondicion filters the stock view, and the repository's
                    // ObjGlobal is returned as is.
                    return v_estoc_articuloRepository.Get_Lista_V_estoc_articulo(obj.DeSerializa<InventarioCondicion>());
                case OperacionEspecial.GET_LISTA_FECHAS_CADUCIDAD_PREFERENTE:

                    // Takes a list of ArticuloLoteCantidadDTO and returns dataManager's envelope
                    // without changes.
                    return dataManager.GET_LISTA_FECHAS_CADUCIDAD_PREFERENTE(obj.DeSerializa<List<ArticuloLoteCantidadDTO>>());

                case OperacionEspecial.ObtenerTogTecnicaDato2:
                    break;
                case OperacionEspecial.Reporte_recibo:
                    break;
                case OperacionEspecial.get_Lote_etiqueta_de_lote:
                    // Reads the Lote_etiqueta for one ArticuloLoteCantidadDTO and wraps the plain
                    // result.
                    return new ObjGlobal(dataManager.GetLote_etiqueta_de_lote(obj.DeSerializa<ArticuloLoteCantidadDTO>()));
                case OperacionEspecial.GET_LOTES_RECOMENDADOS_PARA_VENTA:
                    break;
                case OperacionEspecial.Get_articulo_lote_recomendados_para_venta_y_stock:
                    break;
                case OperacionEspecial.getFechaInicioConsolidacionInventario:
                    // The consolidation start is looked up relative to the server's current date.
                    // A value later than the SQL Server minimum date is reported one day earlier,
                    // so a start on the 10th is answered with the 9th. Any other value is answered
                    // with DateTime.MinValue.
                    var cierre = dataManager.getFechaInicioConsolidacionInventario(DateTime.Today);
                    if (cierre > SqlDateTime.MinValue)
                    {
                        return new ObjGlobal(cierre.AddDays(-1));
                    }
                    else
                    {
                        return new ObjGlobal(DateTime.MinValue);
                    }
                case OperacionEspecial.MovimientosFechasAddMilliseconds:
                    // Nothing is read from obj. AddMillisecondsMovements runs over the movements
                    // and returns its own envelope.
                    return new MovimientoRepository(db, dataManager.Variables).AddMillisecondsMovements();
                case OperacionEspecial.EstocSinPmpValorado:
                    break;
                case OperacionEspecial.AñadirPMPaV_Movimientos:
                    break;
                case OperacionEspecial.EstocAfecha:
                    var log = new Logger();
                    var dt = DateTime.Now;
                        // CentrosAlmacenesLoteFechaDTO bundles nine inputs, passed by position.
                        // They are Centro, Almacenes, Articulos, Lotes, AFecha, MostrarCeros,
                        // FechaMovsDesdeEstoc0, ListaGruposArticulos and NoIncluirPmps. Reordering
                        // them would pass values to the wrong parameters. The list from
                        // EstocAFecha is wrapped as the reply.
                        var afecha = obj.DeSerializa<CentrosAlmacenesLoteFechaDTO>();
                    var lista_estoc = dataManager.EstocAFecha(afecha.Centro, afecha.Almacenes, afecha.Articulos, afecha.Lotes, afecha.AFecha,
                    afecha.MostrarCeros, afecha.FechaMovsDesdeEstoc0, afecha.ListaGruposArticulos, afecha.NoIncluirPmps);
                    var ttotal = DateTime.Now - dt;
                    return new ObjGlobal(lista_estoc);
                case OperacionEspecial.GrupoEstocAfecha:
                    var afechagrupo = obj.DeSerializa<CentroListLineaLoteGenericaFechaDTO>();
                    // The group variant calls the three-argument overload of EstocAFecha with only
                    // Centro, Articulos and AFecha, and wraps the result.
                    return new ObjGlobal(dataManager.EstocAFecha(afechagrupo.Centro, afechagrupo.Articulos, afechagrupo.AFecha));
                case OperacionEspecial.GetComponentesByIdCompTemporal:
                    var id_padre = obj.DeSerializa<Guid>();
                    // The parent Guid selects the temporary components, and dataManager's envelope
                    // is returned.
                    return dataManager.GET_OP_COMPONENTES_TEMPORAL_BY_FK_COMP(id_padre);
                case OperacionEspecial.InventarioACero:
                    break;
                case OperacionEspecial.LoteUpdateDatosByClaves:
                    // UpdateDatosByClaves receives the whole envelope together with the flag true,
                    // and its envelope is the reply.
                    return new LoteRepository(db, dataManager.Variables).UpdateDatosByClaves(obj, true);
                case OperacionEspecial.FormasPagoProvRegimenSS:
                    // Same pattern as FormasPagoProv, but the dictionary values are nullable bytes
                    // from GetDictPersonasRegimenSS. Null means Estado false; any non-null
                    // dictionary means Estado true with the dictionary serialized into p.
                    Dictionary<string, byte?> dico_SS = new PersonaRepository(db, dataManager.Variables).GetDictPersonasRegimenSS(obj.DeSerializa<List<string>>());
                    if (dico_SS != null)
                    {
                        p.Serializa<Dictionary<string, byte?>>(dico_SS);
                        p.Estado = true;
                    }
                    else
                    {
                        p.Estado = false;
                    }

                    return p;
                case OperacionEspecial.GetDictPersonasV_Personas:
                    // Third dictionary branch. Its values are whole V_Personas rows keyed by
                    // persona code, and p carries the serialized dictionary and Estado as in the
                    // other two.
                    Dictionary<string, V_Personas> dicp = new PersonaRepository(db, dataManager.Variables).GetDictPersonasV_Personas(obj.DeSerializa<List<string>>());
                    if (dicp != null)
                    {
                        p.Serializa<Dictionary<string, V_Personas>>(dicp);
                        p.Estado = true;
                    }
                    else
                    {
                        p.Estado = false;
                    }

                    return p;
                case OperacionEspecial.GetListaCaes:
                    // A single string selects the Caes list. The repository builds the reply
                    // envelope itself.
                    return new PersonaRepository(db, dataManager.Variables).Personas_GetListaCaes(obj.DeSerializa<string>());
                case OperacionEspecial.GetFacturasPendientesCobroAvanzadoPorPersonaDevDGroup:
                    break;
                case OperacionEspecial.Personas_direcciones_GetDireccionesPersonas:
                    PersonaRepository personasRepository = new PersonaRepository(db, dataManager.Variables);
                    // The list of persona codes goes straight to the address lookup, and the
                    // result is wrapped.
                    var l = obj.DeSerializa<List<string>>();
                    return new ObjGlobal(personasRepository.Personas_direcciones_GetDireccionesPersonas(l));
                case OperacionEspecial.InsertaDivisaDocumentoDivisaNula:
                    // The company code travels as a short. dataManager returns its own envelope
                    // from InsertaDivisaDocumentosDivisaNula.
                    short CodigoEmpresa = obj.DeSerializa<short>();
                    return dataManager.InsertaDivisaDocumentosDivisaNula(CodigoEmpresa);
                case OperacionEspecial.ReemplazaPuntoPorDosPuntosEnMaquinas:
                    break;
                case OperacionEspecial.OP_GetDiarioProduccion:
                    // Both production reports, this one and OP_GetFichaMarcajesOperarioProduccion,
                    // take a list of ProduccionCondicion and return the repository's envelope.
                    return new OpRepository(db, dataManager.Variables).OP_GetDiarioProduccion(obj.DeSerializa<List<ProduccionCondicion>>());
                case OperacionEspecial.OP_GetFichaMarcajesOperarioProduccion:
                    return new OpRepository(db, dataManager.Variables).OP_GetFichaMarcajesOperarioProduccion(obj.DeSerializa<List<ProduccionCondicion>>());
                case OperacionEspecial.GetInformacionPersona:
                    // A persona code string is the only input, and dataManager composes the whole
                    // reply.
                    return dataManager.GetInformacionPersona(obj.DeSerializa<string>());
                case OperacionEspecial.GetAnalisisGestionComercialRepre:
                    // Only Desde_Fecha and Hasta_Fecha of GestionComercialCondicion are used. The
                    // representative and client analyses share this input and differ only in the
                    // dataManager method called.
                    GestionComercialCondicion gestionComercialCondicion = obj.DeSerializa<GestionComercialCondicion>();
                    return dataManager.GetAnalisisGestionComercialRepre(gestionComercialCondicion.Desde_Fecha, gestionComercialCondicion.Hasta_Fecha);
                case OperacionEspecial.GetAnalisisGestionComercialCli:
                    GestionComercialCondicion gestionComercialCondicion2 = obj.DeSerializa<GestionComercialCondicion>();
                    return dataManager.GetAnalisisGestionComercialCli(gestionComercialCondicion2.Desde_Fecha, gestionComercialCondicion2.Hasta_Fecha);
                case OperacionEspecial.GetInformacionArticulo:
                    // Article counterpart of GetInformacionPersona, keyed by an article code
                    // string.
                    return dataManager.GetInformacionArticulo(obj.DeSerializa<string>());
                case OperacionEspecial.GetTesoreriaInicial:
                    var tesoreriaRepository = new cartera_vencimientosRepository(db,  dataManager.Variables);
                    // Only FechaFin and FechaInicioPrevisiones are read from the DTO, passed in
                    // that order. The treasury result is wrapped.
                    var condiciones_inicial = obj.DeSerializa<GetTesoreriaInicialSeleccionDTO>();
                    return new ObjGlobal(tesoreriaRepository.Cartera_vencimientos_GetTesoreriaInicial(condiciones_inicial.FechaFin,
                        condiciones_inicial.FechaInicioPrevisiones));
                case OperacionEspecial.GetFacturasClienteDatos:
                    break;
                case OperacionEspecial.GetFacturaPendientePorID:
                    break;
                case OperacionEspecial.GetSaldoCuentaBancosHastaFecha:
                    // The payload is a cut-off DateTime, and the bank balance up to it is wrapped.
                    Asientos_lineaRepository asientosRepository = new Asientos_lineaRepository(db,  dataManager.Variables);
                    return new ObjGlobal(asientosRepository.Asientos_Linea_GetSaldoBancosHastaFecha(obj.DeSerializa<DateTime>()));
                case OperacionEspecial.Alb_liqExistsBySolsavikVector:
                    Alb_liqRepository alb_LiqRepository = new Alb_liqRepository(db,  dataManager.Variables);
                    // Existence is checked on the three-part key Serie, Solsavik and Vector,
                    // passed in that order. The result is wrapped.
                    var serie_solsavik_vector = obj.DeSerializa<SerieSolsavikVector>();
                    return new ObjGlobal(alb_LiqRepository.Alb_liq_ExistsBySolsavikVector
                        (serie_solsavik_vector.Serie, serie_solsavik_vector.Solsavik, serie_solsavik_vector.Vector));
                case OperacionEspecial.GetBySerieNumerV_Solsavik:
                    V_SolsavikRepository solsavikRepository = new V_SolsavikRepository(db,  dataManager.Variables);
                    // SerieNumero identifies the liquidation note, and the matching V_Solsavik
                    // data is wrapped.
                    var serieNumero = obj.DeSerializa<SerieNumero>();
                    return new ObjGlobal(solsavikRepository.GetBySerieNumeroAlbLiq(serieNumero.Serie, serieNumero.Numero));
                case OperacionEspecial.RegeneraSELECCIONALBVENTAPATHCOMPOSICION:
                    break;
                case OperacionEspecial.ClasificaFactuasSeparando:
                    break;
                case OperacionEspecial.Tags_RegenerarDescripciones:
                    // Nothing is read from obj. Tags_RegenerarDescripciones runs and its envelope
                    // is the reply.
                    return new Tags_descripcionesRepository(db, dataManager.Variables).Tags_RegenerarDescripciones();
                case OperacionEspecial.Personas_direcciones_GetDireccionesPersonasParaSendNewsletter:
                    break;
                case OperacionEspecial.Campos_usuario_GetByClaveNoIncludeNewsLetter:
                    break;
                case OperacionEspecial.Campos_usuario_GetAllIncludesEnUsoPersona:
                    // Parameterless lookup of user fields in use for personas, wrapped in a new
                    // envelope.
                    return new ObjGlobal(new Campos_usuarioRepository(db, dataManager.Variables).Campos_usuario_GetAllIncludesEnUsoPersona());
                case OperacionEspecial.GetPesosByFechas:
                    OP_control_pesos_cabeceraRepository op_control_pesos_Repository = new OP_control_pesos_cabeceraRepository(db,  dataManager.Variables);
                    // The list must hold at least two dates. Index 0 is the first argument and
                    // index 1 the second; a shorter list makes the indexer throw
                    // ArgumentOutOfRangeException before any query runs.
                    List<DateTime> fechas = obj.DeSerializa<List<DateTime>>();
                    return new ObjGlobal(op_control_pesos_Repository.GetPesosByFechas(fechas[0], fechas[1]));
                case OperacionEspecial.Op_GuardaMedianteImportacion:
                    // The deserialized Op is saved through the import path, and the repository's
                    // envelope is the reply.
                    return new OpRepository(db, dataManager.Variables).Op_GuardaMedianteImportacion(obj.DeSerializa<Op>());
                case OperacionEspecial.Op_crear:
                    OpRepository op_opRepository = new OpRepository(db, dataManager.Variables);
                    // After the order is created, a null Prioridad triggers a re-sort of
                    // priorities for the order's Fk_centro and its Fecha_inicio converted with
                    // ToDateTime. The re-sort runs only after Op_crear has returned, and its
                    // result is discarded: the reply is the creation envelope either way.
                    Op op_creada=obj.DeSerializa<Op>();
                    ObjGlobal objCreada = op_opRepository.Op_crear(op_creada);
                    if (op_creada.Prioridad == null)
                    {
                        dataManager.OP_Ordena_Prioridades_Dia(op_creada.Fk_centro, op_creada.Fecha_inicio.ToDateTime());
                    }

                    return objCreada;
                case OperacionEspecial.Op_lanzar:
                    // Launching takes the deserialized Op, and the repository's envelope is
                    // returned.
                    return new OpRepository(db,  dataManager.Variables).Op_lanzar(obj.DeSerializa<Op>());
                case OperacionEspecial.Op_cerrar:
                    OpRepository op_opRepositoryLocal = new  OpRepository(db,  dataManager.Variables);
                    Op op_local=obj.DeSerializa<Op>();
                    // Op_cerrar is given the envelope itself, not the Op deserialized just above.
                    return op_opRepositoryLocal.Op_cerrar(obj);
                case OperacionEspecial.Op_anular_restante:
                    OpRepository op_opRepositoryAnularRestante = new  OpRepository(db,dataManager.Variables);
                    Op op_anular_restante=obj.DeSerializa<Op>();
                    // Cancelling the remainder works on the deserialized Op, and the repository's
                    // envelope is returned.
                    return op_opRepositoryAnularRestante.Op_anular_restante(op_anular_restante);
                case OperacionEspecial.OpImprimirEtiquetaAgitacion:
                    break;
                case OperacionEspecial.OpImprimirEtiquetaEmbotellado:
                    break;
                case OperacionEspecial.OpGeneraPdfByCierre:
                    break;
                case OperacionEspecial.Op_GuardarDatosPrincipales:
                    OpRepository op_opRepositoryGuardarDatosPrincipales = new OpRepository(db,dataManager.Variables);
                    Op op_guardarDatosPrincipales=obj.DeSerializa<Op>();
                    // The Op is passed by ref, so the repository may replace the local instance.
                    // Null goes as the second argument, and the returned envelope is the reply.
                    return op_opRepositoryGuardarDatosPrincipales.Op_GuardarDatosPrincipales(ref op_guardarDatosPrincipales,null);
                case OperacionEspecial.CrearPreseleccionLotesOp:
                    // Lot preselection needs two inputs: the Op from the main payload and a bool
                    // from the auxiliary payload. The caller must fill both slots.
                    return new OpRepository(db,  dataManager.Variables).CrearPreseleccionLotes(obj.DeSerializa<Op>(),obj.DeSerializaAux<bool>());
                case OperacionEspecial.LibrosGetEntradasPendientes:
                    // A DateTime drives the pending-entries lookup in the books, and dataManager's
                    // envelope is returned.
                    return dataManager.LibrosGetEntradasPendientes(obj.DeSerializa<DateTime>());
                case OperacionEspecial.LibrosMovimientosGetOrigenesByIdMovimiento:
                    // This branch and the next one mirror each other. Origins or destinations of a
                    // book movement are looked up by its Guid, and each returns the repository's
                    // envelope.
                    return new Libros_movimientosRepository(db, dataManager.Variables).GetOrigenesById(obj.DeSerializa<Guid>());
                case OperacionEspecial.LibrosMovimientosGetDestinosByIdMovimiento:
                    return new Libros_movimientosRepository(db, dataManager.Variables).GetDestinosById(obj.DeSerializa<Guid>());
                case OperacionEspecial.GetAlbLiqsByFiltros:
                    // FiltroBusquedaServicio filters the liquidation notes. The repository returns
                    // their serie/number list in its own envelope.
                    return new Alb_liqRepository(db, dataManager.Variables).GetListaSerieNumeroAlbLiqPorFiltro(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.GetListaImportesFacVentaAlbVentaComparar:
                    // The ImportesFacturasAlbaranesVenta payload is passed whole, and dataManager
                    // builds the comparison reply.
                    return dataManager.GetListaImportesFacVentaAlbVentaComparar(obj.DeSerializa<ImportesFacturasAlbaranesVenta>());
                case OperacionEspecial.GetAlbaranVentaValoradoPorPMPTeco:
                    break;
                case OperacionEspecial.GetActualizacionesTarifasArticulosPropuestas:
                    // Lists tariff updates not yet applied and dated on or before the given date,
                    // joined with the article description. ISNULL(ATA.Aplicada,0) = 0 treats a
                    // null flag as not applied. The date is written into the SQL as a literal by
                    // DTSqlServer, and rows come back sorted by article.
                    DateTime fecha = obj.DeSerializa<DateTime>();
                    string query = @"
                    SELECT *, ART.Descripcion 
                    FROM Actualizacion_tarifas_articulo AS ATA
                    INNER JOIN Articulos AS ART
                    ON ART.Codigo=ATA.Fk_articulo
                    WHERE ISNULL(ATA.Aplicada,0) = 0
                    AND ATA.Fecha <= " + fecha.DTSqlServer() + @"
                    ORDER BY ATA.Fk_articulo";
                    // ExecuteStoreQuery maps result columns by name onto
                    // DTO_Actualizacion_tarifas_articulo. ToList runs the query and loads the rows
                    // before the list is wrapped.
                    return new ObjGlobal(db.ExecuteStoreQuery<DTO_Actualizacion_tarifas_articulo>(query).ToList());

                case OperacionEspecial.ActualizarTarifasPropuestas:
                    // The caller sends back the proposals to apply, in the same DTO type that
                    // GetActualizacionesTarifasArticulosPropuestas returns. dataManager's envelope
                    // is the reply.
                    List<DTO_Actualizacion_tarifas_articulo> lista_actualizaciones = obj.DeSerializa<List<DTO_Actualizacion_tarifas_articulo>>();
                    return dataManager.ActualizarTarifasPropuestas(lista_actualizaciones);
                case OperacionEspecial.GetOpCierresProductoLEtiquetaDTO:
                    // This branch and the next two take a FiltroBusquedaServicio and return
                    // dataManager's envelope unchanged. Only the dataManager method called
                    // differs.
                    FiltroBusquedaServicio filtrosProductoLEtiqueta = obj.DeSerializa<FiltroBusquedaServicio>();
                    return dataManager.GetOpCierresProductoLEtiquetaDTO(filtrosProductoLEtiqueta);
                case OperacionEspecial.GetProductosEntradosDTO:
                    FiltroBusquedaServicio filtrosProductoLEtiquetaPlus = obj.DeSerializa<FiltroBusquedaServicio>();
                    return dataManager.GetProductosEntradosDTO(filtrosProductoLEtiquetaPlus);
                case OperacionEspecial.GetProductosComercializadosDTO:
                    FiltroBusquedaServicio filtrosProductoLEtiquetaCajasNocturnas = obj.DeSerializa<FiltroBusquedaServicio>();
                    return dataManager.GetProductosComercializadosDTO(filtrosProductoLEtiquetaCajasNocturnas);
                case OperacionEspecial.GET_X_Campos_usuario_ACTIVOS:
                    break;
                case OperacionEspecial.Persona_direcciones_GetBasicoByCabecera:
                    break;
                case OperacionEspecial.OP_ActualizarPrioridadesOp:
                    // Priorities are recalculated from the one Op sent, and the repository's
                    // envelope is the reply.
                    OpRepository op_opRepositoryActualizarPrioridades = new OpRepository(db, dataManager.Variables);
                    return op_opRepositoryActualizarPrioridades.ActualizarPrioridades(obj.DeSerializa<Op>());
                case OperacionEspecial.ExisteExpediente:
                    ExpedienteRepository expedienteRepository = new ExpedienteRepository(db,  dataManager.Variables);
                    // Existence is checked on the expediente's Serie and Numero, and the result is
                    // wrapped.
                    SerieNumero sm = obj.DeSerializa<SerieNumero>();
                    return new ObjGlobal(expedienteRepository.Expediente_ExistsBySerieNumero(sm.Serie,sm.Numero));
                case OperacionEspecial.ColumnaTrazaOrigen:
                    break;
                case OperacionEspecial.GenerarRepartosAnaliticosFacVentaFacCompra:
                    // No input is read. dataManager generates analytic splits for sales and
                    // purchase invoices and returns its envelope.
                    return dataManager.GenerarRepartosAnaliticosFacVentaFacCompra();
                case OperacionEspecial.GenerarVencimientosFacturasCompra:
                    break;
                case OperacionEspecial.GeneraVencimientosFacturasVenta:
                    break;
                case OperacionEspecial.CambiarColorPreforma:
                    break;
                case OperacionEspecial.RecalculaIvasContablesFacCompra:
                    // Runs over the data with no input from obj, like ActualizaTarifasCompra
                    // below.
                    return dataManager.RecalculaIvasContablesFacCompra();
                case OperacionEspecial.ActualizaCantidadesPrevision:
                    break;
                case OperacionEspecial.GeneraPrevisiones:
                    break;
                case OperacionEspecial.CambioPreciosMasivo:
                    break;
                case OperacionEspecial.ActualizaTarifasCompra:
                    return dataManager.ActualizaTarifasCompra();
                case OperacionEspecial.GetDocumentacion:
                    DocumentacionRepository documentacionRepository = new DocumentacionRepository(db, dataManager.Variables);
                    // DocumentacionConsultaDto filters the documents, and the list found is
                    // wrapped.
                    Globales.ClasesGlobales.Documentos.DocumentacionConsultaDto dto = obj.DeSerializa<Globales.ClasesGlobales.Documentos.DocumentacionConsultaDto>();
                    return new ObjGlobal(documentacionRepository.GetDocumentosByFiltro(dto));
                case OperacionEspecial.GetDocumentacionByCod:
                    break;
                case OperacionEspecial.GetDoPendienteByCodigoPersonaCodigoVariedad:
                    break;
                case OperacionEspecial.GetCertificadoPersonaDo:
                    PersonaRepository personasDRepository = new PersonaRepository(db,  dataManager.Variables);
                    // The certificate is looked up by CodigoPersona and CodigoDo from
                    // PersonaDoDTO, and the result is wrapped.
                    Globales.ClasesGlobales.Expedientes.PersonaDoDTO dtop = obj.DeSerializa<Globales.ClasesGlobales.Expedientes.PersonaDoDTO>();
                    return new ObjGlobal(personasDRepository.GetCertificadoPersonaDo(dtop.CodigoPersona,dtop.CodigoDo));

                case OperacionEspecial.GetNumOrdenLibre:
                    var libros_movimientosRepository = new Libros_movimientosRepository(db, dataManager.Variables);
                    // The payload is the book header key as an int. GetNumOrdenLibre computes the
                    // free order number for it, and the number is wrapped.
                    int fk_libro_cab = obj.DeSerializa<int>();
                    return new ObjGlobal(libros_movimientosRepository.GetNumOrdenLibre(fk_libro_cab));
                case OperacionEspecial.GetOperacionesPendientesOp:
                    // Pending operations here, and in-progress ones in the next branch, are each
                    // keyed by a single string and return the repository's envelope.
                    return new V_OpOperacionesOperariosEstadoRepository(db, dataManager.Variables).
                        GetOperacionesPendientes(obj.DeSerializa<string>());
                case OperacionEspecial.GetOperacionesEnCursoOp:
                    return new V_MarcajesRepository(db, dataManager.Variables).GetOperacionesEnCurso(
                        obj.DeSerializa<string>());
                case OperacionEspecial.GetTiempoMarcajesOpOperacionYOperario:
                    // The marking-time calculation reads its keys from the raw envelope.
                    return new MarcajeRepository(db, dataManager.Variables).GetTiempoMarcajesOpOperacionYOperario(obj);
                case OperacionEspecial.Expediente_existsByIdAlternativoDo:
                    ExpedienteRepository expedienteRepositoryExist = new ExpedienteRepository(db,  dataManager.Variables);
                    // Existence is tested on IdAlternativo together with FkDo, and the result is
                    // wrapped.
                    Globales.ClasesGlobales.Expedientes.ExpedienteDTO dtoExpediente = obj.DeSerializa<Globales.ClasesGlobales.Expedientes.ExpedienteDTO>();
                    return new ObjGlobal(expedienteRepositoryExist.Expediente_existsByIdAlternativoDo(dtoExpediente.IdAlternativo, dtoExpediente.FkDo));
                case OperacionEspecial.GetPersonasByTipo:
                    PersonaRepository personasByTipoRepository = new PersonaRepository(db,  dataManager.Variables);
                    // A TipoPersona value selects which personas are listed, and the list is
                    // wrapped.
                    Globales.TipoPersona t=obj.DeSerializa<TipoPersona>();
                    return new ObjGlobal(personasByTipoRepository.GetPersonasByTipo(t));
                case OperacionEspecial.V_VentasMesClienteArticulo_GetByClienteArticuloYear:
                    V_VentasMesClienteRepository v_VentasMesClienteRepository = new V_VentasMesClienteRepository(db,  dataManager.Variables);
                    // PersonaArticuloYearDTO is passed whole, and the monthly client/article sales
                    // for the year come back wrapped.
                    PersonaArticuloYearDTO personaArticuloYear = obj.DeSerializa<PersonaArticuloYearDTO>();
                    return new ObjGlobal(v_VentasMesClienteRepository.V_VentasMesClienteArticulo_GetByClienteArticuloYear(personaArticuloYear));
                case OperacionEspecial.Fac_Compra_Get_By_Articulo_Fechas_recepcion:
                    // A Condicion filters purchase invoices by article and reception dates, and
                    // dataManager's envelope is returned.
                    return dataManager.Fac_Compra_Get_By_Articulo_Fechas_recepcion(obj.DeSerializa<Condicion>());
                case OperacionEspecial.GetAsiento:
                    Asientos_cabeceraRepository asientosGetRepository = new Asientos_cabeceraRepository(db,  dataManager.Variables);
                    // The entry is found by CodigoEjercicio, Fecha and CodigoAsiento, in that
                    // order.
                    AsientosConsultaDTO condiciones = obj.DeSerializa<AsientosConsultaDTO>();
                    return new ObjGlobal(asientosGetRepository.Asientos_cabecera_GetByAsiento(condiciones.CodigoEjercicio,condiciones.Fecha,condiciones.CodigoAsiento));
                case OperacionEspecial.GetCodigoAsientoSiguienteOLastByCodigoEmpresa:
                    Asientos_cabeceraRepository asientosCodigoRepository = new Asientos_cabeceraRepository(db,  dataManager.Variables);
                    // The company code travels as a short. The next or last entry code comes back
                    // wrapped.
                    short cod_empresa = obj.DeSerializa<short>();
                    return new ObjGlobal(asientosCodigoRepository.Asientos_cabeceraNextLastCodigoAsiento(cod_empresa));
                case OperacionEspecial.GetPersonaByStart:
                    PersonaRepository personasStartRepository = new PersonaRepository(db,  dataManager.Variables);
                    // Both ByStart branches send a prefix string and receive the next code for
                    // that prefix: this one for personas, the next for articles.
                    string start = obj.DeSerializa<string>();
                    return new ObjGlobal(personasStartRepository.GetNextCodigoPersonaByStart(start));
                case OperacionEspecial.GetArticuloByStart:
                    ArticuloRepository articuloStartRepository = new ArticuloRepository(db,  dataManager.Variables);
                    string startArticulo = obj.DeSerializa<string>();
                    return new ObjGlobal(articuloStartRepository.GetNextCodigoByStart(startArticulo));
                case OperacionEspecial.GetCeroOExistenciasValidasArticuloEnFecha:
                    break;
                case OperacionEspecial.GetLineasDocumentosByFiltro:
                    var condicioes_lineas = obj.DeSerializa<Globales.ClasesGlobales.Documentos.LineasPreciosConsultaDTO>();
                    // Delegates to this service's own GetLineasDocumentosByFiltro with the
                    // deserialized LineasPreciosConsultaDTO.
                    return GetLineasDocumentosByFiltro(condicioes_lineas);
                case OperacionEspecial.InicializarMovimientos:
                    break;
                case OperacionEspecial.V_LibrosMovimientos_GetByLote:
                    // Lot traceability. LibrosTrazabilidadServicio is passed whole here, while the
                    // two walk branches below use only its Id and MaxNiveles.
                    return new V_LibrosMovimientosRepository(db, dataManager.Variables).
                        V_LibrosMovimientos_GetByLote(obj.DeSerializa<LibrosTrazabilidadServicio>());
                case OperacionEspecial.V_LibrosMovimientos_GetIteracionTopDownOrderedById:
                    V_LibrosMovimientosRepository v_trazabilidadService = new V_LibrosMovimientosRepository(db,dataManager.Variables);
                    LibrosTrazabilidadServicio condicionesV = obj.DeSerializa<LibrosTrazabilidadServicio>();
                    // The top-down and bottom-up walks share their inputs: the starting movement
                    // Id and the level limit MaxNiveles.
                    return v_trazabilidadService.V_LibrosMovimientos_GetIteracionTopDownOrderedById(condicionesV.Id,condicionesV.MaxNiveles);
                case OperacionEspecial.V_LibrosMovimientos_GetIteracionBottomUpOrderedById:
                    V_LibrosMovimientosRepository v_trazabilidadService2 = new V_LibrosMovimientosRepository(db,dataManager.Variables);
                    LibrosTrazabilidadServicio condicionesV2 = obj.DeSerializa<LibrosTrazabilidadServicio>();
                    return v_trazabilidadService2.V_LibrosMovimientos_GetIteracionBottomUpOrderedById(condicionesV2.Id, condicionesV2.MaxNiveles);
                case OperacionEspecial.SeparaSuReferenciaFacturasCompra:
                    // This call receives the db context directly instead of going through a
                    // repository.
                    return dataManager.SeparaSuReferenciaFacturasCompra(db); 
                case OperacionEspecial.Inventario_GetInventarioMovs:
                    // The inventory movement query reads the raw envelope. The inventory branches
                    // after it deserialize FiltroInventario or InventarioCondicion first and wrap
                    // their results.
                    return new Inventario_cabeceraRepository(db, dataManager.Variables).Inventario_GetInventarioMovs(obj);
                case OperacionEspecial.Inventario_GetDetalleEstocAlmacen:
                    var inv_c = obj.DeSerializa<FiltroInventario>();
                    return new ObjGlobal(new Inventario_cabeceraRepository(db, dataManager.Variables).Inventario_GetDetalleEstocAlmacen(inv_c));
                case OperacionEspecial.Inventario_GetInventarioGruposArticulos:
                    var invFiltro = obj.DeSerializa<FiltroInventario>();
                    return new ObjGlobal(new Inventario_cabeceraRepository(db, dataManager.Variables).Inventario_GetInventarioGruposArticulos(invFiltro));
                case OperacionEspecial.Inventario_GetCantidadInicialByCondiciones:
                    var Inventario_GetCantidadInicialByCondiciones = obj.DeSerializa<InventarioCondicion>();
                    return new ObjGlobal(new Inventario_cabeceraRepository(db, dataManager.Variables).Inventario_GetCantidadInicialByCondiciones(Inventario_GetCantidadInicialByCondiciones));
                case OperacionEspecial.Fn_GetMigracionPreforma:
                    break;
                case OperacionEspecial.GetPed_venta_lineasByPrevisionLinea:
                    break;
                case OperacionEspecial.ActualizarPrioridadesEstadoParcialCompletoOpsDia:
                    FechaCentroDTO fechaCentro = obj.DeSerializa<FechaCentroDTO>();
                    // Runs the same priority re-sort that Op_crear triggers, driven here directly
                    // by Centro and Fecha. dataManager's envelope is the reply.
                    return dataManager.OP_Ordena_Prioridades_Dia(fechaCentro.Centro, fechaCentro.Fecha);
                case OperacionEspecial.GetByIdPrevisioneIncludesLineas:
                    var previsionRepository = new PrevisioneRepository(db, dataManager.Variables);
                    // The previsión is loaded with its lines. The repository reads the keys from
                    // the envelope.
                    return previsionRepository.GetByIdIncludesLineas(obj);
                case OperacionEspecial.Inventario_GetMovimientos:
                    // The list and count variants share one InventarioCondicion shape, so the same
                    // filter serves both calls.
                    var Inventario_GetMovimientos = obj.DeSerializa<InventarioCondicion>();
                    return new ObjGlobal(new Inventario_cabeceraRepository(db, dataManager.Variables).Inventario_GetMovimientos(Inventario_GetMovimientos));
                case OperacionEspecial.Inventario_GetMovimientos_Count:
                    var Inventario_GetMovimientos_Count = obj.DeSerializa<InventarioCondicion>();
                    return new ObjGlobal(new Inventario_cabeceraRepository(db, dataManager.Variables).Inventario_GetMovimientos_Count(Inventario_GetMovimientos_Count));
                case OperacionEspecial.RegeneraVencimientosFacturasCompra:
                    // This branch and the next two each take a Condicion and return dataManager's
                    // envelope. They differ only in the regeneration or recalculation performed.
                    return dataManager.RegeneraVencimientosFacCompraNUEVO(obj.DeSerializa<Condicion>());
                case OperacionEspecial.RegeneraVencimientosFacturasVenta:
                    return dataManager.RegeneraVencimientosFacVentaNUEVO(obj.DeSerializa<Condicion>());
                case OperacionEspecial.RecalculaIvasContablesLiquidaciones:
                    return dataManager.Liquidaciones_RecalculaPiesIvas(obj.DeSerializa<Condicion>());
                case OperacionEspecial.GetVExpedienteById:
                    var expedienteRepository_ = new ExpedienteRepository(db ,dataManager.Variables);
                    Guid id_exp = obj.DeSerializa<Guid>();
                    // One expediente view row found by Guid, wrapped.
                    return new ObjGlobal(expedienteRepository_.GetVExpedienteById(id_exp));
                case OperacionEspecial.GetVencimientosDiario:
                    var cartera_vencimientosRepository_diario = new cartera_vencimientosRepository(db,  dataManager.Variables);
                    // A list of VencimientosCondicion filters the daily due dates, and the result
                    // is wrapped.
                    List<VencimientosCondicion> condiciones_venc = obj.DeSerializa<List<VencimientosCondicion>>();
                    return new ObjGlobal(cartera_vencimientosRepository_diario.GetVencimientosDiario(condiciones_venc));
                case OperacionEspecial.GetMarcasExpediente:
                    var expedienteRepository_marcas = new ExpedienteRepository(db,  dataManager.Variables);
                    Guid id_exp_marcas = obj.DeSerializa<Guid>();
                    // Marks of one expediente found by Guid. Get_V_Calidad_By_Expediente further
                    // down calls an overload of the same method with a SerieNumero.
                    return new ObjGlobal(expedienteRepository_marcas.GetMarcasExpediente(id_exp_marcas));
                case OperacionEspecial.FacturasVentaCambiaFechaIntegracion:
                    // This branch and the four after it pass the envelope straight to dataManager,
                    // which unpacks it and returns its own envelope.
                    return dataManager.FacturasVentaCambiaFechaIntegracion(obj);
                case OperacionEspecial.UnificaInventariosPorCentroFecha:
                    return dataManager.UnificaInventariosPorCentroFecha(obj);
                case OperacionEspecial.HojaCargaCambiaEstado:
                    return dataManager.HojaCargaCambiaEstado(obj);
                case OperacionEspecial.DocumentoSepaCambiaEstado:
                    return dataManager.DocumentoSepaCambiaEstado(obj);
                case OperacionEspecial.FacturasCompraCambiaFechaIntegracion:
                    return dataManager.FacturasCompraCambiaFechaIntegracion(obj);
                case OperacionEspecial.AsientoCambiaFechaIntegracion:
                    return dataManager.AsientoCambiaFechaIntegracion(obj);
                case OperacionEspecial.Asientos_cabecera_GetExtracto:
                    // AsientosConsultaExtractoDTO holds the extract conditions, and the result is
                    // wrapped.
                    var condiciones_extracto = obj.DeSerializa<AsientosConsultaExtractoDTO>();
                    return new ObjGlobal(new Asientos_cabeceraRepository(db,  dataManager.Variables).Asientos_cabecera_GetExtracto(condiciones_extracto));

                case OperacionEspecial.Asientos_cabecera_GetByIdIncludesLineasRepartos:
                    // An entry Guid loads the header with its lines and splits, and the result is
                    // wrapped.
                    var id_asiento = obj.DeSerializa<Guid>();

                    return new ObjGlobal(new Asientos_cabeceraRepository(db, dataManager.Variables).Asientos_cabecera_GetByIdIncludesLineasRepartos(id_asiento));
                case OperacionEspecial.Asientos_repartos_GetByAsientoIncludes:
                    break;
                case OperacionEspecial.ObtenerParametrosSinHistoria:
                    break;
                case OperacionEspecial.Parametros_Get_Cierre_asientos:
                    // No input is read. The result of Parametros_Get_Cierre_asientos is wrapped.
                    return new ObjGlobal(dataManager.Parametros_Get_Cierre_asientos());
                case OperacionEspecial.CierreFinAñoSetTraspasoAsientos:
                    break;
                case OperacionEspecial.GetLFacturasCobroAvanzadoPendientesTodasLasPersonas:
                    // The string payload is passed unchanged to the lookup of pending
                    // advance-collection invoices, and the result is wrapped.
                    var string_movimiento_apertura = obj.DeSerializa<string>();

                    return new ObjGlobal(new Facturas_ventaRepository(db, dataManager.Variables).GetFacturasCobroAvanzadoPendientes(string_movimiento_apertura));
                case OperacionEspecial.GetLineasEntradasPrecioCero:
                    // The shared movimientoRepository looks up entry lines with zero price from
                    // the given date and returns its envelope.
                    var fecha_apertura = obj.DeSerializa<DateTime>();

                    return movimientoRepository.GetLineasEntradasPrecioCero(fecha_apertura);

                case OperacionEspecial.AsignarPrecioLineaMovimiento:
                    // A single LineasMovimientos carries the price to assign. dataManager returns
                    // its envelope.
                    var linea_precio = obj.DeSerializa<LineasMovimientos>();

                    return dataManager.AsignaPrecioLineaMovimiento(linea_precio);

                case OperacionEspecial.GetAlb_ventaFitosanitariosByLista:
                    // Both branches take a list of FacturacionCondicion. Here the result is
                    // wrapped; GetList_Dto_fichero_reto returns the repository's own envelope.
                    return new ObjGlobal(new Alb_ventaRepository(db, dataManager.Variables).GetLineasRegistroFitosanitario(obj.DeSerializa<List<FacturacionCondicion>>()));

                case OperacionEspecial.GetList_Dto_fichero_retoByListCondiciones:
                    var aaa = obj.DeSerializa<List<FacturacionCondicion>>();
                    return new Alb_ventaRepository(db, dataManager.Variables).GetList_Dto_fichero_reto(aaa);
                case OperacionEspecial.InmovilizadoAddMovimiento:
                    break;
                case OperacionEspecial.InmovilizadoAddMovimientoWithPercentTransfer:
                    break;
                case OperacionEspecial.GetPMPSalidasPorDocumentoNUEVO_SOLO_ENTRADAS:
                    // A fresh repository handles this V_Movimientos. The second argument is a null
                    // decimal? passed by value, so nothing written to it reaches this method.
                    MovimientoRepository mrp = new MovimientoRepository(db, dataManager.Variables);
                    V_Movimientos Movimientos = obj.DeSerializa<V_Movimientos>();
                    decimal? PMP_Teorico_outPut = null;
                    return mrp.GetPMPSalidasPorDocumentonNUEVO_SOLO_ENTRADAS(Movimientos, PMP_Teorico_outPut);
                case OperacionEspecial.ActualizaFechaCierreMOvimientosHastaFecha:
                    // The closing-date update uses a new repository, while the opening below uses
                    // the shared movimientoRepository. Both take a single DateTime and return the
                    // repository's envelope.
                    DateTime p_ActualizaFechaCierreMOvimientosHastaFecha = obj.DeSerializa<DateTime>();
                    return new MovimientoRepository(db, dataManager.Variables).ActualizaFechaCierreMovimientosHastaFecha(p_ActualizaFechaCierreMOvimientosHastaFecha);
                case OperacionEspecial.AperturaMovimientosfechaDesdeMovimientosDesdeFecha:
                    DateTime p_AperturaMovimientosfechaDesdeMovimientosDesdeFecha = obj.DeSerializa<DateTime>();
                    return movimientoRepository.AperturaMovimientosfechaDesdeMovimientosDesdeFecha(p_AperturaMovimientosfechaDesdeMovimientosDesdeFecha);
                case OperacionEspecial.CerrarMovimientosHastaFechaLIFO:
                    break;
                case OperacionEspecial.V_VmovimientosGetByFiltroNoCerrados:
                    // Both branches call GetV_MovimientosNoCerrados with a FiltroBusqueda. The
                    // bool is false here and true in the complete variant.
                    FiltroBusqueda filtro = obj.DeSerializa<FiltroBusqueda>();
                    return new MovimientoRepository(db, dataManager.Variables).GetV_MovimientosNoCerrados(filtro, false);
                case OperacionEspecial.V_VmovimientosGetByFiltroNoCerradosCompleto:
                    FiltroBusqueda filtro_completo = obj.DeSerializa<FiltroBusqueda>();
                    return new MovimientoRepository(db, dataManager.Variables).GetV_MovimientosNoCerrados(filtro_completo, true);
                case OperacionEspecial.CalculaIbanPersonas:
                    // No input is read. dataManager computes IBANs for personas and returns its
                    // envelope.
                    return dataManager.CalculaIbanPersonas();
                case OperacionEspecial.Consolidacion_movimientos:
                    // Only Fecha and ListExistenciasLote of the DTO are passed to the
                    // consolidation.
                    ClaseCambioPrecioExistenciasPmpArticuloLote clases_precios_pmp = obj.DeSerializa<ClaseCambioPrecioExistenciasPmpArticuloLote>();

                    return new MovimientoRepository(db, dataManager.Variables).V_movimientos_ConsolidacionMovimientos(clases_precios_pmp.Fecha, clases_precios_pmp.ListExistenciasLote);
                case OperacionEspecial.Consolidacion_movimientosCalculoPMPyPrecioLifo:
                    break;
                case OperacionEspecial.GetLineasFicheroAragonesByHojaCarga:
                    // This branch and the next build two different sets of file lines from one
                    // load-sheet Guid. Each returns the repository's envelope.
                    return new Hoja_carga_cabeceraRepository(db, dataManager.Variables).GetLineasFicheroAragonesByHojaCarga(obj.DeSerializa<Guid>());
                case OperacionEspecial.GetLineasFicheroRedurByHojaCarga:
                    return new Hoja_carga_cabeceraRepository(db, dataManager.Variables).GetLineasFicheroRedurByHojaCarga(obj.DeSerializa<Guid>());
                case OperacionEspecial.GetDocumentos:
                    SerieNumero numeroserie = obj.DeSerializa<SerieNumero>();
                    // The document is found by Serie and Numero through the purchase-note
                    // repository, which returns its own envelope.
                    return new Alb_compraRepository(db, dataManager.Variables).Documentos_GetBySerieNumeroTablasJustas(numeroserie.Serie,numeroserie.Numero);
                case OperacionEspecial.GetMarcasExpedientesByCondiciones:
                    // A list of ExpedientesCondicion filters the marks, and the result is wrapped.
                    var condiciones_expedientes = obj.DeSerializa<List<ExpedientesCondicion>>();

                    return new ObjGlobal(new ExpedienteRepository(db, dataManager.Variables).GetMarcasExpedientesByCondiciones(condiciones_expedientes));

                case OperacionEspecial.GetExpedienteByIdIncludesTablasJustas:
                    var id_expediente = obj.DeSerializa<Guid>();

                    return new ObjGlobal(new ExpedienteRepository(db, dataManager.Variables).GetByIdIncludesTablasJustas(id_expediente));

                case OperacionEspecial.ActualizarAlbaranVentaLENTO:
                    break;
                case OperacionEspecial.GetTrazasSerieCliente:
                    var inputExp = obj.DeSerializa<List<string>>();
                    // The list is read by position: element 0 is the serie and element 1 the
                    // client. Fewer than two strings makes the indexer throw.
                    var serie = inputExp[0];
                    var cliente = inputExp[1];
                    return new ObjGlobal(new ExpedienteRepository(db, dataManager.Variables).GetTrazasSerieCliente(serie, cliente));
                case OperacionEspecial.DocumentosImporeteTotalAndObsFlushAndAuxDatfactuSago:
                    break;
                case OperacionEspecial.ExpedienteGetVolumenMarca:
                    break;
                case OperacionEspecial.GetArticulosResferenciaPorPersona:
                    // A persona code returns that persona's article references in the repository's
                    // envelope.
                    return
                        new Articulos_referencia_personaRepository(db, dataManager.Variables).
                            GetArticulosResferenciaPorPersona(obj.DeSerializa<string>());
                case OperacionEspecial.GetReferenciaPersona:
                    // The lookup needs both the Persona and its own RefArticulo.
                    var referencia = obj.DeSerializa<PersonaRefArticuloDTO>();
                    return new Articulos_referencia_personaRepository(db,  dataManager.Variables).
                        GetReferenciaPersona(referencia.Persona, referencia.RefArticulo);
                case OperacionEspecial.ComprobarCambioPersonaArticulo:
                    break;
                case OperacionEspecial.GetParamAnalisisSeccionByTipoSeccion:
                    // A section type string selects the analysis parameters.
                    return dataManager.GetParamAnalisisSeccionByTipoSeccion(obj.DeSerializa<string>());
                case OperacionEspecial.CrearControlDiario:
                    break;
                case OperacionEspecial.GetTops:
                    // Each of the four traceability branches takes an ItemTrazabilidad and calls
                    // the dataManager method written in it. The pairing does not follow the
                    // operation names: GetTops calls GetSalidasTopDown, GetTopSalidas calls
                    // GetEntradasTopDown, GetBottomEntradas calls GetSalidasBottomUp and
                    // GetBottomSalidas calls GetEntradasBottomUp.
                    return dataManager.GetSalidasTopDown(obj.DeSerializa<ItemTrazabilidad>());
                case OperacionEspecial.GetTopSalidas:
                    return dataManager.GetEntradasTopDown(obj.DeSerializa<ItemTrazabilidad>());
                case OperacionEspecial.GetBottomEntradas:
                    return dataManager.GetSalidasBottomUp(obj.DeSerializa<ItemTrazabilidad>());
                case OperacionEspecial.GetBottomSalidas:
                    return dataManager.GetEntradasBottomUp(obj.DeSerializa<ItemTrazabilidad>());
                case OperacionEspecial.RecalculoEstocMaximoGet:
                    // Get and Set of the maximum stock recalculation form a pair. The condition
                    // produces values, ArtEstocMaxDTO sends chosen ones back, and both results are
                    // wrapped.
                    var condicion_recalculo_estoc = obj.DeSerializa<CondicionUtilidadEstocMax>();
                    return new ObjGlobal(new ArticuloRepository(db, dataManager.Variables).RecalculoEstocMaximoGet(condicion_recalculo_estoc));
                case OperacionEspecial.RecalculoEstocMaximoSet:
                    var lineas_recalculo = obj.DeSerializa<ArtEstocMaxDTO>();

                    return new ObjGlobal(new ArticuloRepository(db, dataManager.Variables).RecalculoEstocMaximoSet(lineas_recalculo));
                case OperacionEspecial.CrearGruposDtoClienteYAsociar:
                    // A single bool is passed to CrearGruposDtoClienteYAsociar, whose envelope is
                    // the reply.
                    return dataManager.CrearGruposDtoClienteYAsociar(obj.DeSerializa<bool>());
                case OperacionEspecial.ClientesTablas:
                    break;
                case OperacionEspecial.Expediente_ExistsBySerieNumero:
                    break;
                case OperacionEspecial.Completo_FT_Porcentajes:
                    break;
                case OperacionEspecial.Expediente_marca_GetByTextoTypeTrozos:
                    // The search text goes as the first argument and an empty string as the
                    // second. The result is wrapped.
                    var cadena_busqueda = obj.DeSerializa<string>();
                    return new ObjGlobal(new V_ExpedientesMarcasRepository(db, dataManager.Variables).Buscar(cadena_busqueda, ""));
                case OperacionEspecial.BuscarVolumenExpediente:
                    break;
                case OperacionEspecial.BuscarVolumenMarcaExpediente:
                    break;
                case OperacionEspecial.CalcularVolumenExpedienteDesdeMarcasVolumen:
                    break;
                case OperacionEspecial.BuscarPlanificacionMercadoGeneraDesdeOrigen:
                    break;
                case OperacionEspecial.Expediente_marca_GetConAnaliticasByExp:
                    break;
                case OperacionEspecial.Expedientes_direcciones_GetByIdIncludesTablasJustas:
                    break;
                case OperacionEspecial.Expedientes_GetByIdIncludesTablasJustasNotZoomMarcas:
                    break;
                case OperacionEspecial.Anticipo_campania_GetByCodigoPersonaCodigoVariedad:
                    break;
                case OperacionEspecial.GetVolumenesMarcasExpediente:
                    // Returns the volumes per mark of one expediente. string.Format puts the Guid
                    // at {0}, inside quotes, and the database name from Variables at {1} as the
                    // catalog prefix. ExecuteStoreQuery matches the aliases Expediente, Marca,
                    // Volumen and Volumen_granel to ExpedientesMarcasVolumen properties by name,
                    // so renaming an alias changes what gets filled.
                    Guid id_expediente_marcas = obj.DeSerializa<Guid>();
                    string string_sql = string.Format(@"SELECT Fk_expediente as Expediente, FK_marca as Marca, Volumen_expediente as Volumen, Volumen_expediente_granel as Volumen_granel FROM {1}.dbo.Expediente_marca WHERE Fk_expediente='{0}'",
                        id_expediente_marcas,dataManager.Variables.Database);

                    var lista_marcas = db.ExecuteStoreQuery<ExpedientesMarcasVolumen>(string_sql).ToList();

                    return new ObjGlobal(lista_marcas);
                case OperacionEspecial.SetMarcasExpediente:
                    // Writes back the two volumes of one mark. The {0} to {3} placeholders of
                    // ExecuteStoreCommand become command parameters, while the database name is
                    // concatenated into the text.
                    ExpedientesMarcasVolumen pasados = obj.DeSerializa<ExpedientesMarcasVolumen>();
                    string string_sql2 =
                        "UPDATE " + dataManager.Variables.Database + @".dbo.Expediente_marca SET Volumen_expediente = {0},Volumen_expediente_granel={1} WHERE Fk_expediente={2} AND Fk_marca={3}";

                    // Volumen and Volumen_granel are read with .Value, so both must be non-null;
                    // otherwise InvalidOperationException is thrown before the update. The branch
                    // then returns null.
                    db.ExecuteStoreCommand(string_sql2, pasados.Volumen.Value, pasados.Volumen_granel.Value, pasados.Expediente, pasados.Marca);
                    return null;
                case OperacionEspecial.Get_Linea_PED_Asociada_FT_ExpedienteANDLACdela:
                    break;
                case OperacionEspecial.Get_Linea_de_Ped_FT_Expediente:
                    break;
                case OperacionEspecial.GetInventarioPartidasPedidos:
                    break;
                case OperacionEspecial.GetLotesReservados:
                    break;
                case OperacionEspecial.GET_INFO_VALORACION_ESTOCK_A_FECHA_POR_ARTICULO:
                    break;
                case OperacionEspecial.GetCentroLoteHistorialMovimientos:
                    break;
                case OperacionEspecial.DevuelveCentroLoteJuliano:
                    // LoteRepository computes the Julian lot for Centro and Fecha, and the result
                    // is wrapped. The next branch checks a Centro/Lote pair the same way.
                    FechaCentroLoteDTO centroLote = obj.DeSerializa<FechaCentroLoteDTO>();
                    LoteRepository loteRepository = new LoteRepository(db, dataManager.Variables);
                    return new ObjGlobal(loteRepository.DevuelveCentroLoteJuliano(centroLote.Centro, centroLote.Fecha));
                case OperacionEspecial.ExisteCentroLote:
                    FechaCentroLoteDTO centroLote2 = obj.DeSerializa<FechaCentroLoteDTO>();
                    LoteRepository loteRepository2 = new LoteRepository(db, dataManager.Variables);
                    return new ObjGlobal(loteRepository2.ExisteCentroLote(centroLote2.Centro,centroLote2.Lote));
                case OperacionEspecial.GetLocalControl:
                    break;
                case OperacionEspecial.GetDatosArchivoGasOil:
                    // DatosGasOilCondicion selects the data for the gas-oil file, and the result
                    // is wrapped.
                    DatosGasOilCondicion datosGasOil = obj.DeSerializa<DatosGasOilCondicion>();
                    return new ObjGlobal(dataManager.GetDatosArchivoGasOil(datosGasOil));
                case OperacionEspecial.GetInventarioEnDispRefPedido:
                    break;
                case OperacionEspecial.ActualizarOpCierresCalidad:
                    break;
                case OperacionEspecial.GetPresupuestosPendientes:
                    break;
                case OperacionEspecial.GetHuellasPorTipo:
                    // A TipoHuella value filters the huellas, and the result is wrapped.
                    TipoHuella tipo = obj.DeSerializa<TipoHuella>();
                    return new ObjGlobal(dataManager.GetHuellasPorTipo(tipo));
                case OperacionEspecial.CerrarVisitasDia:
                    // CerrarVisitasDia gives nothing back here. Unless it throws, the reply is an
                    // envelope wrapping true.
                    var condiciones_visitas = obj.DeSerializa<FiltroVisitas>();
                    dataManager.CerrarVisitasDia(condiciones_visitas);
                    return new ObjGlobal(true);

                case OperacionEspecial.GetEsAdminFT:
                    // Each of the three admin checks reads an appSettings key (UG_FT, UG_SC or
                    // UG_SAT), converts it with Globales.Extensores.ToInt and compares it to the
                    // same fixed constant. The resulting bool is wrapped, and nothing from obj is
                    // read.
                    return new ObjGlobal(Globales.Extensores.ToInt(System.Configuration.ConfigurationManager.AppSettings["UG_FT"]) == 1963);
                case OperacionEspecial.GetEsAdminSC:
                    return new ObjGlobal(Globales.Extensores.ToInt(System.Configuration.ConfigurationManager.AppSettings["UG_SC"]) == 1963);
                case OperacionEspecial.GetEsAdminTic:
                    return new ObjGlobal(Globales.Extensores.ToInt(System.Configuration.ConfigurationManager.AppSettings["UG_SAT"]) == 1963);
                case OperacionEspecial.UsuarioExtranetGetBasicoByLogin:
                    break;
                case OperacionEspecial.SetPasswordUsuario:
                    break;
                case OperacionEspecial.GetFn_GetInventarioLineasValoradoAFecha:
                    // A DateTime selects the valued inventory lines at that date. dataManager's
                    // envelope is the reply.
                    DateTime dt_gl=obj.DeSerializa<DateTime>();
                    return dataManager.GetFn_GetInventarioLineasValoradoAFecha(dt_gl);
                case OperacionEspecial.ActualizarProcesosActivosYGenerarPendientes:
                    break;
                case OperacionEspecial.LiberarLoteReservado:
                    // Lot reservations. A LoteDTO frees a reserved lot here, and a LoteDocDTO asks
                    // for a document's reserved quantity in the next branch.
                    return dataManager.LiberarLoteReservado(obj.DeSerializa<LoteDTO>());
                case OperacionEspecial.GET_Q_RESERVADA_DOC:
                    return dataManager.GET_Q_RESERVADA_DOC(obj.DeSerializa<LoteDocDTO>());

                case OperacionEspecial.GetPlanificacionVisitasAsistentes:
                    break;
                case OperacionEspecial.VistanteConVisitaAbierta:
                    // The visitor Guid is checked for an open visit, and the repository's envelope
                    // is returned.
                    var visitaRepository = new VisitaRepository(db, dataManager.Variables);
                    var id_visitante = obj.DeSerializa<Guid>();
                    return visitaRepository.VistanteConVisitaAbierta(id_visitante);

                case OperacionEspecial.ReorganizarFechaHoraDiaLoteMovsNoCerrados:
                    // No input is read; dataManager's envelope is returned.
                    return dataManager.ReorganizarFechaHoraDiaLoteMovsNoCerrados();
                case OperacionEspecial.GeneraCodigosBarrasArticulos:
                    // The articles string is passed unparsed to barcode generation.
                    string articulos = obj.DeSerializa<string>();
                    return dataManager.GeneraCodigosBarrasArticulos(articulos);
                case OperacionEspecial.MovimientoRecalculoPMPAFechaHoraCero:
                    // Neither PMP recalculation reads obj. This branch calls the per-article
                    // method and the next the per-lot one.
                    return dataManager.RecalculoPMPDesdeUltimoCierreInventario();
                case OperacionEspecial.MovimientoRecalculoPMPLOTEAFechaHoraCero:
                    return dataManager.RecalculoPMPLOTEDesdeUltimoCierreInventario();
                case OperacionEspecial.MOV_GET_PMP_De_Articulo:
                    var articulo_cantidad = obj.DeSerializa<ArticuloLoteCantidadDTO>();
                    // A missing Fecha_hora defaults to the server's current time, so the PMP is
                    // taken at the moment of the call. The lot variant below also passes the Lote.
                    return new ObjGlobal(new MovimientoRepository(db, dataManager.Variables).GetPMPAFecha(articulo_cantidad.Articulo, articulo_cantidad.Fecha_hora ?? DateTime.Now));
                case OperacionEspecial.MOV_GET_PMP_De_Lote:
                    var articulo_cantidad2 = obj.DeSerializa<ArticuloLoteCantidadDTO>();
                    return new ObjGlobal(new MovimientoRepository(db, dataManager.Variables).GetPMPLoteAFecha(articulo_cantidad2.Articulo, articulo_cantidad2.Lote, articulo_cantidad2.Fecha_hora ?? DateTime.Now));
                case OperacionEspecial.MOV_CrearMovimientosConstantes:
                    break;
                case OperacionEspecial.MOV_PONER_PRECIO_A_ULTIMO_PMP_VALIDO:
                    // A single movement Guid goes to MOV_PONER_PRECIO_A_ULTIMO_PMP_VALIDO, whose
                    // envelope is returned.
                    return dataManager.MOV_PONER_PRECIO_A_ULTIMO_PMP_VALIDO(obj.DeSerializa<Guid>());
                case OperacionEspecial.MOV_CrearNuevoLoteAMovs:
                    break;
                case OperacionEspecial.GetLoteNuevoDeParametros:
                    break;
                case OperacionEspecial.GetAlmacenVariable:
                    // DTO_AlmacenVariable is passed to getAlmacenVariable, and the result is
                    // wrapped.
                    var almacen_var = obj.DeSerializa<DTO_AlmacenVariable>();
                    return new ObjGlobal(dataManager.getAlmacenVariable(almacen_var));
                case OperacionEspecial.CalculoPonderadoVariedadCentro:
                    // CalculoPonderadoVariedades reads its input from the raw envelope.
                    return new LoteRepository(db, dataManager.Variables).CalculoPonderadoVariedades(obj);
                case OperacionEspecial.InventarioMarcarSinRegistro:
                    // One repository call, MarcaRegistroYBorraMovimientos, handles the inventory
                    // header, and its envelope is the reply.
                    var inventario_cabecera = obj.DeSerializa<Inventario_cabecera>();
                    Inventario_cabeceraRepository repositorio = new Inventario_cabeceraRepository(db, dataManager.Variables);
                    return repositorio.MarcaRegistroYBorraMovimientos(inventario_cabecera);
                case OperacionEspecial.GetListOpComponentesLotesRealesByOp:
                    // Component lots for an order are read through the raw envelope.
                    // GetListOpComponentesLotesRealesByOpReales further down does the same on
                    // V_OpComponentesLotesRealesRepository.
                    return
                        new V_OpComponentesLotesRepository(db, dataManager.Variables).GetListByOp(obj);
                case OperacionEspecial.Op_operaciones_comp_GetByOpOperacion:
                    // The operation's components are found from keys in the raw envelope.
                    return
                        new Op_operaciones_compRepository(db,  dataManager.Variables).GetListOpOperacionesComponentesByIdOperacion(obj);
                case OperacionEspecial.Escandallo_cabeceraGetListaEscandallosByArticuloPrimario:
                    break;
                case OperacionEspecial.UpdateComentariosSolsavik:
                    // The comments of a V_Solsavik are updated. The reply is a true envelope
                    // whenever the call does not throw.
                    V_Solsavik solsavik = obj.DeSerializa<V_Solsavik>();
                    dataManager.UpdateComentariosSolsavik(solsavik);
                    return new ObjGlobal(true);
                case OperacionEspecial.GetExpedientesRelacionados:
                    // A search string returns related expedientes, and the result is wrapped.
                    string string_buscar = obj.DeSerializa<string>();
                    return new ObjGlobal(new V_ExpedientesRepository(db, dataManager.Variables).getRelacionados(string_buscar));

                case OperacionEspecial.GetEntradasDisponilesLibrosMovimientos:
                    // Four Libros_movimientos branches follow. Available entries and grouped
                    // inventory take FiltroBusquedaServicio, the campaign close/start save reads
                    // the raw envelope, and the date query takes a Condicion.
                    return new Libros_movimientosRepository(db, dataManager.Variables).GetEntradasDisponiblesAFecha(obj.DeSerializa<FiltroBusquedaServicio>());

                case OperacionEspecial.Apertura_GuardaProcesoCierreInicioCampaña:
                    return new Libros_movimientosRepository(db, dataManager.Variables).GuardaProcesoCierreInicioCampaña(obj);

                case OperacionEspecial.Libros_movimientos_GetByCondicionFechas:
                    return new Libros_movimientosRepository(db, dataManager.Variables).Libros_movimientos_GetByCondicionFechas(obj.DeSerializa<Condicion>());
                case OperacionEspecial.LIBROS_GET_INVENTARIO_SOLRELOR_POR_ARTICULO_LOTE_A_FECHA:
                    break;
                case OperacionEspecial.LIBROS_GET_INVENTARIO_SOLRELOR_POR_ARTICULO_LOTE_AGRUPACION_A_FECHA:
                    return new Libros_movimientosRepository(db, dataManager.Variables).LIBROS_GET_INVENTARIO_SOLRELOR_POR_ARTICULO_AGRUPACION_A_FECHA(obj.DeSerializa<FiltroBusquedaServicio>());

                case OperacionEspecial.Facturas_simpl_GetPendientePorSerieNumero:
                    break;
                case OperacionEspecial.TransformaFacturaSimplificadaEnCompleta:
                    // Loads the simplified invoice, then sets Pendiente when any of its lines is
                    // pending in V_DocLinEstados (Pendiente == 1, Tipo_doc "FS"). Any returns
                    // false when nothing matches, including a document with no rows in that view.
                    SerieNumero ser_mum = obj.DeSerializa<SerieNumero>();
                    var transformadoComoTicket = new Facturas_simpl_cabeceraRepository(db, dataManager.Variables).GetByIdIncludes(ser_mum.Serie, ser_mum.Numero);
                    var factSimplDto = new FactSimplDto();
                    factSimplDto.Pendiente = db.V_DocLinEstados.Any(x => x.Pendiente == 1 && x.Serie == ser_mum.Serie && x.Numero == ser_mum.Numero && x.Tipo_doc == "FS");
                    factSimplDto.Fact_simpl = transformadoComoTicket;
                    return new ObjGlobal(factSimplDto);

                case OperacionEspecial.TransformaAlbaranTicket:
                    // Converts the delivery note into a ticket. The reply reuses the envelope
                    // returned by TransformaAlbaranEnTicket instead of building a new one.
                    SerieNumero ser_mum2 = obj.DeSerializa<SerieNumero>();
                    var albaranRepository = new Alb_ventaRepository(db, dataManager.Variables);
                    var dtor = new FactSimplDto();
                    var transformado = albaranRepository.TransformaAlbaranEnTicket(ser_mum2.Serie, ser_mum2.Numero);
                    if (transformado.Estado)
                    {
                        // The ticket must be read from transformado before Serializa below
                        // overwrites its payload. Pending lines are checked on the delivery note's
                        // Serie and Numero with Tipo_doc "AV", not on the new ticket.
                        Facturas_simpl_cabecera ep_ticket = transformado.DeSerializa<Facturas_simpl_cabecera>();
                        dtor.Pendiente = db.V_DocLinEstados.Any(x => x.Pendiente == 1 && x.Serie == ser_mum2.Serie && x.Numero == ser_mum2.Numero && x.Tipo_doc == "AV");
                        dtor.Fact_simpl = ep_ticket;
                    }
                    else
                    {
                        // On failure the DTO still goes back, with Pendiente false and no ticket.
                        dtor.Pendiente = false;
                        dtor.Fact_simpl = null;
                    }
                    // Because the same envelope is reused, the Estado set by
                    // TransformaAlbaranEnTicket reaches the caller while the payload becomes the
                    // FactSimplDto.
                    transformado.Serializa<FactSimplDto>(dtor);
                    return transformado;
                case OperacionEspecial.BuscaMovsPorDoc:
                    break;
                case OperacionEspecial.EspacioControl_GetEspaciosControlEnConflicto:
                    break;
                case OperacionEspecial.Palet_Pedido_GetCabecerasPendientesFacturar:
                    break;
                case OperacionEspecial.Palet_Pedido_Linea_GetLineasPendientesFacturar:
                    break;
                case OperacionEspecial.GetDocumentoRealcionado:
                    // An int id selects the related document. A miss returns null instead of an
                    // envelope, so callers must handle a null reply.
                    int Id = obj.DeSerializa<int>();
                    var documento_relacionado = new buzon_documentoRepository(db, dataManager.Variables).GetDocumentoRealcionado(Id);
                    if (documento_relacionado == null)
                    {
                        return null;
                    }
                    else
                    {
                        return new ObjGlobal(documento_relacionado);
                    }

                case OperacionEspecial.Prepara_E_importa_Prg_documentos_Solrelor:
                    break;
                case OperacionEspecial.OpOperacionesPendientes_GET_ALL:
                    // This branch and the next three serve operations and operators. Three are
                    // parameterless listings, and UpdateOpOperacionesOperarios reads the raw
                    // envelope.
                    return dataManager.OpOperacionesPendientes_GET_ALL();
                case OperacionEspecial.OpOperacionesOperariosPendientes_GET_ALL:
                    return dataManager.OpOperacionesOperariosPendientes_GET_ALL();
                case OperacionEspecial.UpdateOpOperacionesOperarios:
                    return dataManager.UpdateOpOperacionesOperarios(obj);
                case OperacionEspecial.OpOperacionesPermitidasOperario_GET_ALL:
                    return dataManager.OpOperacionesPermitidasOperario_GET_ALL();
                case OperacionEspecial.AddEliminadosImportacion:
                    // The list of ints goes to DeleteEliminadosImporacion, and its result is
                    // wrapped.
                    return new ObjGlobal(new buzon_documentoRepository(db, dataManager.Variables).DeleteEliminadosImporacion(obj.DeSerializa<List<int>>()));

                case OperacionEspecial.LimpiaBuzonServidor:
                    break;
                case OperacionEspecial.PRG_Documentos_GetByCodigo:
                    break;
                case OperacionEspecial.GetPedidoVentaLineaById:
                    // One sales order line found by Guid, wrapped.
                    return new ObjGlobal(new Ped_venta_lineasRepository(db, dataManager.Variables).GetPedidoVentaLineaById(obj.DeSerializa<Guid>()));

                case OperacionEspecial.NextNumeroDocumentoCartera:
                    // Produces the next cartera group number. Every cartera_vencimientos row is
                    // loaded into memory, sorted by Grupo_vencimientos descending, and the first
                    // one taken. With default ordering, nulls sort last in a descending sort, so
                    // ultimo is null only when there are no rows.
                    List<cartera_vencimientos> vs = new cartera_vencimientosRepository(db, dataManager.Variables).GetAll();
                    var ultimo=vs.OrderByDescending(v => v.Grupo_vencimientos).FirstOrDefault();
                    // An empty table, all-null groups or a top value of 0 all give 1.
                    if (ultimo == null || ultimo.Grupo_vencimientos == null || ultimo.Grupo_vencimientos == 0)
                    {
                        return new ObjGlobal(1);
                    }
                    else
                    {
                        // The checks above make the nullable sum non-null. A top value of 41 gives
                        // 42.
                        return new ObjGlobal(ultimo.Grupo_vencimientos+1);
                    }

                case OperacionEspecial.GetProvinciaNegligenciasByFk_do_fk_marca:
                    break;
                case OperacionEspecial.GetSiguienteNumeroByLibro:
                    // The movement type string returns the next free number in that book, and the
                    // number is wrapped.
                    return new ObjGlobal(new MovimientoRepository(db, dataManager.Variables).GetNumeroLibreByTipoMovimiento(obj.DeSerializa<string>()));

                case OperacionEspecial.GetMarcasExpedientesRepetidasByFechasSolo_POR_METODO_COMPLETO_SQL:
                    break;
                case OperacionEspecial.Finca_BAJA_FINCAS_BY_LIST_MODIFICACIONES_ACEPTADAS:
                    break;
                case OperacionEspecial.GetNumeroLibrePedido_comprasPrevios:
                    break;
                case OperacionEspecial.Ped_compra_lineas_GetSerieNumeroLinea:

                    // Purchase order lines here, and sales order lines in the next branch, are
                    // found by SerieNumeroLinea and wrapped.
                    return new ObjGlobal(new Ped_compraRepository(db, dataManager.Variables).Ped_compra_lineas_GetSerieNumeroLinea(obj.DeSerializa<SerieNumeroLinea>()));

                case OperacionEspecial.Ped_venta_lineas_GetSerieNumeroLinea:
                    return new ObjGlobal(new Ped_ventaRepository(db,  dataManager.Variables).Ped_venta_lineas_GetSerieNumeroLinea(obj.DeSerializa<SerieNumeroLinea>()));
                case OperacionEspecial.GetCierresByLoteRelacionado:
                    // This branch and the next two pass the raw envelope to Op_cierresRepository,
                    // as CambiaDatosCierreYMovimientos does further down.
                    return new Op_cierresRepository(db, dataManager.Variables).GetCierresBySerieNumero(obj);
                case OperacionEspecial.CambiarLotesCierrtes:
                    return new Op_cierresRepository(db, dataManager.Variables).CambiaLotes(obj);
                case OperacionEspecial.ActualizaCierreYMovimientos:
                    return new Op_cierresRepository(db, dataManager.Variables).CambiaFechaCierreYMovimientos(obj);
                case OperacionEspecial.FacturarDocumentosSolrelor_A_LA_VEZ:
                    break;
                case OperacionEspecial.SaltarSiguiendoPlantasDespuishDe:
                    break;
                case OperacionEspecial.GetPreseleccionLotesOp:
                    break;
                case OperacionEspecial.Fac_Compra_GetLineasPedidosByFiltros:
                    break;
                case OperacionEspecial.GetOpsForHerramientasByFiltros:
                    break;
                case OperacionEspecial.GeneraGrupoEstandarAmovimientos:
                    break;
                case OperacionEspecial.GeneraMovimientosSinGrupoAestandar:
                    break;
                case OperacionEspecial.RECALCULA_TODOS_LOS_GRUPOS_ESTANDAR:
                    break;
                case OperacionEspecial.Movs_inmovilizado_GetBySaldoPendiente:
                    // Pending inmovilizado balances need no input. The free-number branch after it
                    // takes a string and wraps the result.
                    return new Movs_inmovilizadoRepository(db, dataManager.Variables).GetSaldosPendientes();

                case OperacionEspecial.GetNumeroLibreRealInmovilizado:
                    return  new ObjGlobal(new Movs_inmovilizadoRepository(db, dataManager.Variables).GetNumeroLibreReal(obj.DeSerializa<string>()));
                case OperacionEspecial.GetEstructuraPrecios:
                    
                    break;
                case OperacionEspecial.Facturas_simpl_cabeceraRepository_UpdateAll_DatosImpresion:
                    // The simplified invoice header is passed with the flag false, and the
                    // repository's envelope is the reply.
                    Facturas_simpl_cabecera factura = obj.DeSerializa<Facturas_simpl_cabecera>();

                    return new Facturas_simpl_cabeceraRepository(db, dataManager.Variables).
                           Facturas_simpl_cabecera_UpdateAll_DatosImpresion(factura, false);
                case OperacionEspecial.RecalculaSaldosCuenta:
                    string cuenta_entrante = obj.DeSerializa<string>();
                    // With an account string, the overload that takes a cuenta runs. The next
                    // branch calls the parameterless overload.
                    return new Asientos_cabeceraRepository(db,dataManager.Variables).RecalculaSaldoCuenta(cuenta_entrante);
                case OperacionEspecial.RecalculaSaldosCuentas:
                 
                    return new Asientos_cabeceraRepository(db, dataManager.Variables).RecalculaSaldoCuenta(); 
                case OperacionEspecial.RecalculaSaldosCuentasDevuelveArchivo:
                    break;
                case OperacionEspecial.GetSaldoCuenta:
                    // Globales.Funciones.IsDate chooses the overload. A valid Fecha gives the
                    // balance at that date; otherwise the account's balance is taken with no date.
                    // The decimal result is wrapped.
                    CuentasDTO condiciones_cuenta = obj.DeSerializa<CuentasDTO>();
                    decimal valor;
                    if (Globales.Funciones.IsDate(condiciones_cuenta.Fecha))
                    {
                        valor = new Asientos_cabeceraRepository(db, dataManager.Variables).GetSaldoCuenta(condiciones_cuenta.Cuenta, condiciones_cuenta.Fecha);
                    }
                    else
                    {
                        valor = new Asientos_cabeceraRepository(db, dataManager.Variables).GetSaldoCuenta(condiciones_cuenta.Cuenta);
                    }
                    return new ObjGlobal(valor);
                case OperacionEspecial.CamposExistentesExportacion:
                    break;
                case OperacionEspecial.ListaSerieNumeroByAlb_liq:
                    // A list of CosechasCondicion yields serie/number data for liquidation notes
                    // in the repository's envelope.
                    return new Alb_liqRepository(db, dataManager.Variables).GetListSerieNumeroBycondiciones(obj.DeSerializa<List<CosechasCondicion>>());
                case OperacionEspecial.GetCampoFechaByTabla:
                    break;
                case OperacionEspecial.ProcesoEspecial:
                    // The same enum value and envelope are forwarded to
                    // ArticuloRepository.OperacionesEspeciales, which builds the reply.
                    return articuloRepository.OperacionesEspeciales(operacion, obj);

                case OperacionEspecial.Contratos_venta_lineas_GetByIds:
                    // Contract lines for a list of Guids, wrapped.
                    return new ObjGlobal(new Contratos_ventaRepository(db, dataManager.Variables).Contratos_venta_lineas_GetByIds(obj.DeSerializa<List<Guid>>()));

                case OperacionEspecial.GetOperacionesAnterioresOp:
                    // Operations before the one with the given Guid, in the repository's envelope.
                    return new V_OpOperacionesEstadoRepository(db, dataManager.Variables).
                        GetOperacionesAnteriores(obj.DeSerializa<Guid>());
                case OperacionEspecial.GetLineasPendientesProveedorSS:

                    // Pending purchase lines for one supplier code, wrapped.
                    // GetLineasPendientesClienteSS does the same for a client.
                    return new ObjGlobal(new PedidosCompraLineaRepository(db, dataManager.Variables).GetLienasPendientesProveedor(obj.DeSerializa<string>()));

                case OperacionEspecial.GetArticulosPorCondicionParaEtiquetaFoto:
                    // Uses the shared articuloRepository with an ArticulosCondicion, and returns
                    // its envelope.
                    return articuloRepository.GetArticulosEtiquetaDTOByCondicion(obj.DeSerializa<ArticulosCondicion>());

                case OperacionEspecial.PaletGetBySerieTipoDocSerieNumero:
                    // Palets are found by a document SerieNumero here, or by a list of SSCC codes
                    // in the next branch. Both return the repository's envelope.
                    return new PaletRepository(db, dataManager.Variables).GetPaletsBySerieTipoDocSerieNumero(obj.DeSerializa<SerieNumero>());

                case OperacionEspecial.PaletGetByListaSSCC:
                    return new PaletRepository(db, dataManager.Variables).GetPaletsByListaSSCC(obj.DeSerializa<List<string>>());

                case OperacionEspecial.MovimientoCabeceraIDGetByVMovimientos:
                    break;
                case OperacionEspecial.GetNumerosSepaBySerie:
                    // SEPA numbers for one serie string, wrapped.
                    return new ObjGlobal(new Sepa_cabeceraRepository(db, dataManager.Variables).GetNumerosBySerie(obj.DeSerializa<string>()));

                case OperacionEspecial.Update_Lista_MarcajesBySolsavikTactil:
                    // Bulk updates. Marcaje and Palet lists are saved by their repositories, whose
                    // envelopes are returned.
                    return new MarcajeRepository(db, dataManager.Variables).UpdateListaMarcajes(obj.DeSerializa<List<Marcaje>>());

                case OperacionEspecial.Update_Lista_Palets:
                    return new PaletRepository(db, dataManager.Variables).UpdateListaPalets(obj.DeSerializa<List<Palet>>());

                case OperacionEspecial.Get_V_opsParaSeleccionMarcaje:
                    // This marking-selection list and the next two each take a single int. The
                    // pistola variant below takes a SerieNumero instead.
                    return new V_OpRepository(db, dataManager.Variables).Get_V_opsParaSeleccionMarcaje(obj.DeSerializa<int>());

                case OperacionEspecial.Get_V_CopagesParaSeleccionMarcaje:
                    return dataManager.Get_V_CopagesParaSeleccionMarcaje(obj.DeSerializa<int>());

                case OperacionEspecial.Get_V_AlbaranesParaSeleccionMarcaje:
                    return dataManager.Get_V_AlbaranesParaSeleccionMarcaje(obj.DeSerializa<int>());

                case OperacionEspecial.Get_V_AlbaranesParaSeleccionMarcajePistola:

                    // AuxiliarInt, Serie and Numero of the SerieNumero are passed in that order.
                    var auxSerieNumero = obj.DeSerializa<SerieNumero>();

                    return dataManager.Get_V_AlbaranesParaSeleccionMarcajePistola(auxSerieNumero.AuxiliarInt, auxSerieNumero.Serie, auxSerieNumero.Numero);

                case OperacionEspecial.Update_Lista_CopagesLineasBySolsavikTactil:
                    break;
                case OperacionEspecial.Delete_Marcajes_Borrados:
                    break;
                case OperacionEspecial.Get_ProduccionConEntidades_BySerieNumeroOp:
                    break;
                case OperacionEspecial.Expedientes_GetLineasTrazabilidadByFiltrosMenosNo_lotes_relac_null:
                    break;
                case OperacionEspecial.GetDatosParaEtiquetaPorArticuloOFichaTecnica:
                    // Reads the envelope's string1 and string2 fields instead of a serialized
                    // payload.
                    return dataManager.GetDatosParaEtiquetaPorArticuloOFichaTecnica(obj.string1,obj.string2);

                case OperacionEspecial.GetPaletsYCajasByMarcaje:
                    break;
                case OperacionEspecial.PonderarDocumento:
                    // The shared movimientoRepository weights one document identified by
                    // SerieNumero.
                    return movimientoRepository.PonderarDocumento(obj.DeSerializa<SerieNumero>());
                case OperacionEspecial.ModificaRepartosPorVariedadDeDo:
                    break;
                case OperacionEspecial.GetFuente:
                    break;
                case OperacionEspecial.GetExpedientesRelacionadosByLoteSIN_COMPLETO:
                    break;
                case OperacionEspecial.Expediente_marca_GetByIdExpConVtipoEntitadVExp:

                    Guid id_exp_vtm=obj.DeSerializa<Guid>();
                    // The expediente Guid fetches its due-date description lines, and the list is
                    // wrapped.
                    var vt = new V_VencimientosDescripcionesLineasRepository(db, dataManager.Variables).GetVencimientosLineasExpediente(id_exp_vtm);
                    id_exp_vtm = Guid.Empty;
                    return new ObjGlobal(vt);

                case OperacionEspecial.GetV_VencimientosDescripcionesByDocumento:
                    // VencimientoDTO identifies the document whose due-date description lines are
                    // listed.
                    var condicion_documento_v =
                        obj.DeSerializa<Globales.ClasesGlobales.Vencimientos.VencimientoDTO>();
                    return
                        new ObjGlobal(
                            new V_VencimientosDescripcionesRepository(db,  dataManager.Variables).
                                GetVencimientosLineasDocumento(condicion_documento_v));
                case OperacionEspecial.Expediente_GetByBySerieNumero:
                    // Expediente found by Serie and Numero, wrapped.
                    SerieNumero sm2 = obj.DeSerializa<SerieNumero>();
                    return new ObjGlobal(new ExpedienteRepository(db,  dataManager.Variables).Expediente_GetByBySerieNumero(sm2.Serie, sm2.Numero));
                case OperacionEspecial.Get_V_Entidades_ByCondiciones_SIN_COMPLETO:
                    break;
                case OperacionEspecial.Personas_terceros_GetByPersonaPrincipalID:
                    // Third parties of a principal persona by code, wrapped. The finca branch
                    // below looks up by a SigPac string.
                    return new ObjGlobal(new Personas_tercerosRepository(db, dataManager.Variables).getByCodigoPersonaPrincipal(obj.DeSerializa<string>()));
                case OperacionEspecial.FincaGetBySigPacIncludes:
                    return new ObjGlobal(new FincaRepository(db, dataManager.Variables).Finca_GetBySigPacIncludesTotal(obj.DeSerializa<string>()));
                case OperacionEspecial.Expedientes_marca_GetByIdExpandEntitada:
                    break;
                case OperacionEspecial.GuardarArchivoRvc:
                    // The three RVC branches send the same Archivo_RVC list type and differ only
                    // in the integer given to GuardarArchivo: 1, 0 or 2. Each returns null, so the
                    // caller receives no envelope.
                    List<Archivo_RVC> archivos_rvc = obj.DeSerializa<List<Archivo_RVC>>();
                    new Archivo_RVCRepository(db, dataManager.Variables).GuardarArchivo(archivos_rvc, 1);
                    return null;
                case OperacionEspecial.GuardarArchivoRvcDp:
                    List<Archivo_RVC> archivos_rvc_dp = obj.DeSerializa<List<Archivo_RVC>>();
                    new Archivo_RVCRepository(db, dataManager.Variables).GuardarArchivo(archivos_rvc_dp, 0);
                    return null;
                case OperacionEspecial.GuardarArchivoRvcPastos:
                    List<Archivo_RVC> archivos_rvc_pastos = obj.DeSerializa<List<Archivo_RVC>>();
                    new Archivo_RVCRepository(db, dataManager.Variables).GuardarArchivo(archivos_rvc_pastos, 2);
                    return null;
                case OperacionEspecial.GetCentroHabitualEscandalloByArticulo:
                    // The usual escandallo centre for an article is read from keys in the raw
                    // envelope.
                    return new Escandallo_cabeceraRepository(db, dataManager.Variables).Escandallo_GetCentroHabitualEscandalloArticulo(obj);
                case OperacionEspecial.GetFichasTecnicasDeArticulo:

                    // ArticuloCentroDTO lists an article's technical sheets. The next branch
                    // fetches one sheet by a string id.
                    return
                        new ObjGlobal(
                            new FT_articulosRepository(db,  dataManager.Variables).GetFichasTecnicasDeArticulo(
                                obj.DeSerializa<ArticuloCentroDTO>()));
                case OperacionEspecial.GetFichaTecnicaArticulo:

                    return new ObjGlobal(new FT_articulosRepository(db,  dataManager.Variables).FT_Articulos_GetById(obj.DeSerializa<string>()));
                case OperacionEspecial.ExistsEscandalloByFichaTecnica:
                    // Existence and include-loading of an escandallo by article and sheet both
                    // read keys from the raw envelope and wrap the result.
                    return new ObjGlobal(new Escandallo_cabeceraRepository(db,  dataManager.Variables).Escandallo_ExistsEscandalloByArticuloYFichaTecnica(obj));
                case OperacionEspecial.GetEscandalloByArticuloYFichaTecnicaIncludes:
                    return new ObjGlobal(new Escandallo_cabeceraRepository(db,  dataManager.Variables).Escandallo_cabecera_getByArticuloYFichaTecnicaIncludes(obj));
                case OperacionEspecial.GetEscandallosByArticuloPrincipalGetById:
                    // Escandallos whose principal article matches the code, with their lines, in
                    // the repository's envelope.
                    return new Escandallo_cabeceraRepository(db, dataManager.Variables).Escandallo_cabecera_getListaEscandallosByArticuloPrincipalIncludeLineas(obj.DeSerializa<string>());
                case OperacionEspecial.CreaLoteDesdeLinea:
                    break;
                case OperacionEspecial.ValidarCierreParaBorrar:
                    // Validation and deletion of a closing are separate operations keyed by the
                    // same Guid; neither branch calls the other.
                    return new OpRepository(db, dataManager.Variables).ValidarCierreParaBorrar(obj.DeSerializa<Guid>());
                case OperacionEspecial.BorrarCierre:
                    return new OpRepository(db, dataManager.Variables).BorrarCierre(obj.DeSerializa<Guid>());
                case OperacionEspecial.GetOpCierresConIncludesParaRecalculoCantidadTeorica:
                    // Closings loaded with what the theoretical-quantity recalculation reads,
                    // filtered by a Condicion.
                    return
                       (new Op_cierresRepository(db,  dataManager.Variables)).
                       GetOpCierresConIncludesParaRecalculoCantidadTeorica(obj.DeSerializa<Condicion>());
                case OperacionEspecial.Update_Movs_Inmovilizado:
                    // Movs_inmovilizado rows are updated in bulk from a list.
                    return new Movs_inmovilizadoRepository(db, dataManager.Variables).Update_Movs_Inmovilizado(obj.DeSerializa<List<Movs_inmovilizado>>());
                case OperacionEspecial.GetVentaByCampaniaSeccionArticuloDetalladoIncludes:
                    break;
                case OperacionEspecial.GetVentaByCampaniaSeccionArticuloConsolidadoIncludes:
                    break;
                case OperacionEspecial.ConsolidacionCierresProduccion_paletizador:

                    // Both paletizador branches pass the raw envelope to OpRepository and return
                    // its envelope.
                    return
                        (new OpRepository(db,dataManager.Variables)).
                        CierreParcialNuevoOIncremento_paletizar_tactil_marcajes(obj);
                case OperacionEspecial.AñadirPaletSinCerrar_paletizador:
                    return
                        (new OpRepository(db,  dataManager.Variables)).
                        Tactil_marcajes_RegistraPaletSinCierreParcial(obj);
              
                case OperacionEspecial.GetOpsConCierresParcialesYSSCCqueHayQueCerrar_paletizador:
                    break;
                case OperacionEspecial.GetTodasLasEntradasDeArticuloLote:
                    // All entries of one article/lot, given as a V_Movimientos.
                    return dataManager.GetTodasLasEntradasDeArticuloLote(obj.DeSerializa<V_Movimientos>());
                case OperacionEspecial.ConsultaCalidad:
                    // The two quality queries share ConsultaPlantillasDTO. The second lays out
                    // parameters as columns, one row per warehouse.
                    return dataManager.ConsultaCalidad(obj.DeSerializa<ConsultaPlantillasDTO>());
                case OperacionEspecial.ConsultaCalidadFilaPorAlmacenParametrosEnColumnas:
                    return dataManager.ConsultaCalidadFilaPorAlmacenParametrosEnColumnas(obj.DeSerializa<ConsultaPlantillasDTO>());
                case OperacionEspecial.GetOpConComponentes:
                    break;
                case OperacionEspecial.SumarFechaMasSegundoArticuloLote:
                    // The shared movimientoRepository reads its article/lot/date list from the raw
                    // envelope.
                    return movimientoRepository.GetFechaMas1SegundoPorListaArticuloLoteFecha(obj);

                case OperacionEspecial.GetVencimientos_LiqsProvisionales_AsociadasAPago_PorSeccionCampaña_TipoLiqHastaFecha:
                    // VencimientoLiquidacionDTO carries every filter for the provisional
                    // liquidation due dates, and dataManager's envelope is returned.
                    var condiciones_liqs_provisonales =
                        obj.DeSerializa<Globales.ClasesGlobales.Vencimientos.VencimientoLiquidacionDTO>();

                    return
                        dataManager.
                            GetVencimientos_LiqsProvisionales_AsociadasAPago_PorSeccionCampaña_TipoLiqHastaFecha(condiciones_liqs_provisonales);
                case OperacionEspecial.GetVencimientosLiquidacionesPendientesHastaFecha:
                    // Pending due dates for liquidations here, and for sales invoices next, are
                    // read by dataManager from the raw envelope.
                    return dataManager.GetVencimientosLiquidacionesPendientesHastaFecha(obj);
                case OperacionEspecial.GetVencimientosFacVentaPendientesHastaFecha:
                    return dataManager.GetVencimientosFacVentaPendientesHastaFecha(obj);
                case OperacionEspecial.HayMasLitrosFabricadosQueGastadosByPeriodo:
                    // An InventarioCondicion defines the period checked.
                    return new V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository(db, dataManager.Variables).HayMasLitrosFacbricadosQueGastadosByPeriodo(obj.DeSerializa<InventarioCondicion>());
                case OperacionEspecial.Libros_HayLineasDocumentoAsociadas:
                    // Checks for associated document lines from the raw envelope.
                    return dataManager.Libros_HayLineasDocumentoAsociadas(obj);
                case OperacionEspecial.GetLibroGrupoMovByIdMovimiento:
                    // Group movement of a book by movement Guid, with its includes.
                    return new Libros_grupo_movRepository(db, dataManager.Variables).GetLibroGrupoMovByIdMovimientoIncludesGlobal(obj.DeSerializa<Guid>());
                case OperacionEspecial.GetClienteByNumeroTarjetaYTipo:
                    // Client lookup by card number and type, read from the raw envelope.
                    return dataManager.GetClienteByNumeroTarjetaYTipo(obj);
                case OperacionEspecial.ExisteAlbVentaByFechaHoraAlmacen:
                    // A VEstocLote supplies the values checked against existing sales notes.
                    return new Alb_ventaRepository(db, dataManager.Variables).ExisteAlbVentaByFechaHoraAlmacen(obj.DeSerializa<VEstocLote>());
                case OperacionEspecial.GetV_Declaracio_resum_collitaByFiltro:
                    // V_Declaracio_resum_collita rows filtered by FiltroBusquedaServicio.
                    return new V_Declaracio_resum_collitaRepository(db, dataManager.Variables).GetV_Declaracio_resum_collitaByFiltro(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.Alb_liq_AutoConsumosByCampanaSeccion:
                    // Self-consumption notes selected by ConsultaAutoconsumoDTO.
                    return new Alb_liqRepository(db, dataManager.Variables).Alb_liq_AutoConsumosByCampanaSeccion(obj.DeSerializa<ConsultaAutoconsumoDTO>());
                case OperacionEspecial.PersonasActualizarNombres:
                    // Runs with no input; the reply is null.
                    new PersonaRepository(db, dataManager.Variables).ActualizarNombres();
                    return null;
                case OperacionEspecial.GetPersonaTarjetasDTO_GetALL:
                    // Persona cards of one TipoTarjetaEnum, with true passed as the second
                    // argument.
                    return new PersonaRepository(db, dataManager.Variables).GetPersonaTarjetasDTO_GetALL(obj.DeSerializa<TipoTarjetaEnum>(), true);
                case OperacionEspecial.V_Movimientos_GetEntradasByArticuloLote:
                    // Entry movements for one ArticuloLoteCantidadDTO.
                    return new MovimientoRepository(db, dataManager.Variables).V_Movimientos_GetEntradasByArticuloLote(obj.DeSerializa<ArticuloLoteCantidadDTO>());
                case OperacionEspecial.Alb_compra_GetAllBySerieFechaClientes:
                    // Purchase notes filtered by one FacturacionCondicion.
                    return new Alb_compraRepository(db, dataManager.Variables).Alb_compra_GetAllBySerieFechaClientes(obj.DeSerializa<FacturacionCondicion>());
                case OperacionEspecial.UTILES_Cambio_Persona_En_Alb_Liq:
                    // This persona-change utility and the finca one below share
                    // FacturacionCondicion.
                    return dataManager.UTILES_Cambio_Persona_En_Alb_Liq(obj.DeSerializa<FacturacionCondicion>());
                case OperacionEspecial.UTILES_Cambio_Persona_En_Fincas:
                    return dataManager.UTILES_Cambio_Persona_En_Fincas(obj.DeSerializa<FacturacionCondicion>());
                case OperacionEspecial.UTILES_RECALCULO_DATOS_CAJA_PALET_DE_FICHAS_TECNICAS:
                    // A string argument drives the box/palet data recalculation.
                    return dataManager.UTILES_RECALCULO_DATOS_CAJA_PALET_DE_FICHAS_TECNICAS(obj.DeSerializa<string>());
                case OperacionEspecial.GetLineasPendientesClienteSS:
                    return new ObjGlobal(new PedidosVentaLineaRepository(db, dataManager.Variables).GetLienasPendientesCliente(obj.DeSerializa<string>()));
                case OperacionEspecial.Facturas_simpl_cabecera_UpdatePersonaFormasPago_DatosImpresion:
                    // The simplified invoice header is passed whole, and the repository's envelope
                    // is the reply.
                    return new Facturas_simpl_cabeceraRepository(db, dataManager.Variables).Facturas_simpl_cabecera_UpdatePersonaFormasPago_DatosImpresion(obj.DeSerializa<Facturas_simpl_cabecera>());
                case OperacionEspecial.Get_litros_de_lista_Articulo_cantidad:
                    // Litres for a list of ArticuloCantidadDTO.
                    return dataManager.Get_litros_de_lista_Articulo_cantidad(obj.DeSerializa<List<ArticuloCantidadDTO>>());
                case OperacionEspecial.GetPedidosCompraPreviosPendientes:
                    // Nothing is read from obj, and Estado is set to true on the wrapper whatever
                    // the list holds, including an empty one.
                    ObjGlobal pedidosPrevios = new ObjGlobal(new Ped_compra_previoRepository(db, dataManager.Variables).getPedPendientes());
                    pedidosPrevios.Estado = true;
                    return pedidosPrevios;
                case OperacionEspecial.GetV_LibrosMovimientos_Extracto:
                    // The extract and the opening balance at a date both take LibrosCondicion.
                    return new V_LibrosMovimientosRepository(db, dataManager.Variables).GetV_LibrosMovimientos_Extracto(obj.DeSerializa<LibrosCondicion>());
                case OperacionEspecial.GetSaldoInicialAFechaByCondicion:
                    return new V_LibrosMovimientosRepository(db, dataManager.Variables).GetSaldoInicialAFechaByCondicion(obj.DeSerializa<LibrosCondicion>());
                case OperacionEspecial.Get_SSCC_Palet_Mas_Uno_Sin_Paletizar:
                    // SSCC lookups: this one has no input, the per-centre one below takes an int.
                    // Both results are wrapped.
                    return new ObjGlobal(dataManager.Get_SSCC_Palet_Mas_Uno_Sin_Paletizar());
                case OperacionEspecial.Get_SSCC_Palet_Mas_Uno_Por_Centro:
                    return new ObjGlobal(dataManager.Get_SSCC_Palet_Mas_Uno_Por_Centro(obj.DeSerializa<int>()));
                case OperacionEspecial.Alb_liq_GetByIdIncludesExportacion:
                    // One liquidation note with its export data, selected by CosechasCondicion.
                    return new Alb_liqRepository(db, dataManager.Variables).Alb_liq_GetByIdIncludesExportacion(obj.DeSerializa<CosechasCondicion>());
                case OperacionEspecial.Liquidaciones_GetListDocElectronica:
                    // The three electronic-document branches take a list of CosechasCondicion,
                    // differ only in the repository used, and wrap the result.
                    return new ObjGlobal(new LiquidacioneRepository(db, dataManager.Variables).GetListDocElectronicaSerieNumeroByCondiciones(obj.DeSerializa<List<CosechasCondicion>>()));
                case OperacionEspecial.Pagos_cuenta_GetListDocElectronica:
                    return new ObjGlobal(new Pagos_cuentaRepository(db, dataManager.Variables).GetListDocElectronicaSerieNumeroByCondiciones(obj.DeSerializa<List<CosechasCondicion>>()));
                case OperacionEspecial.Alb_liq_GetListDocElectronica:
                    return new ObjGlobal(new Alb_liqRepository(db, dataManager.Variables).GetListDocElectronicaSerieNumeroByCondiciones(obj.DeSerializa<List<CosechasCondicion>>()));
                case OperacionEspecial.FincasPropuestas_ObtenerErroresPoblacion:
                    // Three validations of proposed finca changes take the same list type and wrap
                    // the errors found.
                    return new ObjGlobal(new V_FincasPropuestasModificacionRepository(db, dataManager.Variables).ObtenerErroresPoblacion(obj.DeSerializa<List<V_FincasPropuestasModificacion>>()));
                case OperacionEspecial.FincasPropuestas_ObtenerErroresPoligono:
                    return new ObjGlobal(new V_FincasPropuestasModificacionRepository(db, dataManager.Variables).ObtenerErroresPoligono(obj.DeSerializa<List<V_FincasPropuestasModificacion>>()));
                case OperacionEspecial.FincasPropuestas_ObtenerErroresVariedades:
                    return new ObjGlobal(new V_FincasPropuestasModificacionRepository(db, dataManager.Variables).ObtenerErroresVariedades(obj.DeSerializa<List<V_FincasPropuestasModificacion>>()));
                case OperacionEspecial.V_DoclinEstados_GetByTipoDocumentoFechas:
                    // Line states by document type and dates, selected by Condicion.
                    return dataManager.V_DoclinEstados_GetByTipoDocumentoFechas(obj.DeSerializa<Condicion>());
                case OperacionEspecial.V_SalidasEntradasMesAño_GetByArticuloNumberYears:
                    // DTO_Salidas_Entradas_Mes_Año selects the article and the number of years.
                    return dataManager.V_SalidasEntradasMesAño_GetByArticuloNumberYears(obj.DeSerializa<DTO_Salidas_Entradas_Mes_Año>());
                case OperacionEspecial.ProcesoEscandallosAFichas:
                    // A string argument drives the escandallo-to-sheet process.
                    return dataManager.ProcesoEscandallosAFichas_Brirerix_octubre_2018(obj.DeSerializa<string>());
                case OperacionEspecial.FT_GenerarFichasDesdeArticuloListaCentros:
                    // The article comes from string1 and the centre list from the serialized
                    // payload.
                    return dataManager.FT_GenerarFichasDesdeArticuloListaCentros(obj.string1, obj.DeSerializa<List<int>>());
                case OperacionEspecial.Fincas_GetFincasConSocios_GetAll:
                    // ExportacionesOpcionesDTO filters the fincas with their socios.
                    return dataManager.Fincas_GetFincasConSocios_GetAll(obj.DeSerializa<ExportacionesOpcionesDTO>());
                case OperacionEspecial.TornaDataSetConsultaDatosConexion:
                    // Both dataset branches take their inputs from the envelope's string fields.
                    // The complete form adds SqlObs, string3 and string4.
                    return dataManager.TornaDataSetConsultaDatosConexion(obj.string1, obj.string2);
                case OperacionEspecial.TornaDataSetConsultaDatosConexionCompleta:
                    return dataManager.TornaDataSetConsultaDatosConexion(obj.SqlObs, obj.string1, obj.string2, obj.string3, obj.string4);
                case OperacionEspecial.FacturasVenta_GetImportes:
                    // Invoice amounts by Condicion, for sales here and purchases next.
                    return new FacturasVentaRepository(db, dataManager.Variables).GetImportes(obj.DeSerializa<Condicion>());
                case OperacionEspecial.FacturasCompra_GetImportes:
                    return new FacturasCompraRepository(db, dataManager.Variables).GetImportes(obj.DeSerializa<Condicion>());
                case OperacionEspecial.GetListImageClass_By_FT:
                    // Images of a technical sheet fetched through the shared articuloRepository.
                    return articuloRepository.GetListImageClass_By_FT(obj.DeSerializa<string>());
                case OperacionEspecial.GetInventarioYConsumosSellos:
                    // Seal inventory and consumption selected by Condicion.
                    return dataManager.GetInventarioYConsumosSellos(obj.DeSerializa<Condicion>());
                case OperacionEspecial.Inicializador_Campaña:
                    return dataManager.Inicializador_Campaña(obj.DeSerializa<DTO_Inicializador_Campaña>());
                case OperacionEspecial.UTILES_COSECHA_PARAMETRO_EDAD_CULTIVO:
                    return dataManager.UTILES_COSECHA_PARAMETRO_EDAD_CULTIVO(obj.DeSerializa<DTO_Utiles_cosecha>());
                case OperacionEspecial.FINCAS_EXISTE_BY_ID_FINCA:
                    return dataManager.FINCAS_EXISTE_BY_ID_FINCA(obj.DeSerializa<string>());
                case OperacionEspecial.CambioCodigoFichaTecnica:
                    // No work is done. The caller receives Estado false and a fixed Mensaje naming
                    // the REST endpoint; CambioAlmacen further down behaves the same way.
                    Globales.ObjGlobal migrada = new ObjGlobal();
                    migrada.Estado = false;
                    migrada.Mensaje = "Operación migrada a REST: usar OperacionesEspeciales/CambioCodigoFichaTecnica";
                    return migrada;
                case OperacionEspecial.V_IncidenciasDescripciones_GetListByCondicion:
                    // Incident descriptions filtered by CrmCondicion.
                    return new V_IncidenciasDescripcionesRepository(db, dataManager.Variables).GetListByCondicion(obj.DeSerializa<CrmCondicion>());
                case OperacionEspecial.FusionActivos:
                    // This branch and the next both take Activos_procesos_dto.
                    return dataManager.FusionActivos(obj.DeSerializa<Activos_procesos_dto>());
                case OperacionEspecial.PasoEnCursoAActivo:
                    return dataManager.PasoEnCursoAActivo(obj.DeSerializa<Activos_procesos_dto>());
                case OperacionEspecial.GetFechaCierreInventario:
                    // Inventory closing date with no input, wrapped.
                    return new ObjGlobal(dataManager.getFechaCierreInventario());
                case OperacionEspecial.Generar_usuarios_portal:
                    // User names come from the main payload and role ids from the auxiliary
                    // payload, so both slots must be filled.
                    List<string> usuarios_portal = obj.DeSerializa<List<string>>();
                    List<int> roles_portal = obj.DeSerializaAux<List<int>>();
                    return dataManager.Generar_usuarios_portal(usuarios_portal, roles_portal);
                case OperacionEspecial.GetListaRolesPortal:
                    // Parameterless, like the duplicate-finca utility that follows.
                    return dataManager.GetListaRolesPortal();
                case OperacionEspecial.Utilidades_Eliminar_duplicidades_fincas:
                    return dataManager.Utilidades_Eliminar_duplicidades_fincas();
                case OperacionEspecial.Escandallos_procesado_Get_By_List_Articulos:
                    // Processed escandallos for a list of article codes.
                    return dataManager.Escandallos_procesado_Get_By_List_Articulos(obj.DeSerializa<List<string>>());
                case OperacionEspecial.ALB_LIQ_LIN_PARAM_GET_BY_ID_LINEA:
                    // Parameters of one liquidation line found by Guid.
                    return new Alb_liq_lin_paramRepository(db, dataManager.Variables).ALB_LIQ_LIN_PARAM_GET_BY_ID_LINEA(obj.DeSerializa<Guid>());
                case OperacionEspecial.FacturasCompra_GetPersonaArticuloImportesCantidad:
                    // Persona/article amounts and quantities of purchase invoices selected by
                    // Condicion.
                    return new FacturasCompraRepository(db, dataManager.Variables).GetPersonaArticuloImportesCantidad(obj.DeSerializa<Condicion>());
                case OperacionEspecial.GetPersonaSeccionCampañaCantidades:
                    // This branch and the next two take FiltroBusquedaServicio and differ only in
                    // the grouping method called.
                    return new Alb_liqRepository(db, dataManager.Variables).GetPersonaSeccionCampañaCantidades(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.ALB_LIQ_GET_DTO_ALBARAN_VARIEDAD_PARTICION_CANTIDADES:
                    return new Alb_liqRepository(db, dataManager.Variables).ALB_LIQ_GET_DTO_ALBARAN_VARIEDAD_PARTICION_CANTIDADES(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.GetPersonaVariedadSeccionCampañaCantidades:
                    return new Alb_liqRepository(db, dataManager.Variables).GetPersonaVariedadSeccionCampañaCantidades(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.Get_V_Calidad_By_Expediente:
                    SerieNumero serie_numero = obj.DeSerializa<SerieNumero>();
                    // SerieNumero overload of GetMarcasExpediente, wrapped.
                    return new ObjGlobal(new ExpedienteRepository(db, dataManager.Variables).GetMarcasExpediente(serie_numero));
                case OperacionEspecial.Get_V_Calidad_By_Several_Expedientes:
                    break;
                case OperacionEspecial.Get_Ultimo_V_Calidad_By_Materiales:
                    // Calls Get_V_Calidad_By_Expediente with a SerieNumero and returns its
                    // envelope.
                    return new ExpedienteRepository(db, dataManager.Variables).Get_V_Calidad_By_Expediente(obj.DeSerializa<SerieNumero>());
                case OperacionEspecial.GetColLastAna:
                    // No input; the repository's envelope is returned.
                    return new V_CalidadLineasRepository(db, dataManager.Variables).GetColLastAna();
                case OperacionEspecial.GetDatosAnexosMarcaByExpById:
                    // Annex data of a mark by int id. The next branch reads annex data for quality
                    // by SerieNumero.
                    return new ExpedienteRepository(db, dataManager.Variables).GetDatosAnexosMarca(obj.DeSerializa<int>());

                case OperacionEspecial.GetDatosAnexosCalidadToModificarByExpById:
                    return new ExpedienteRepository(db, dataManager.Variables).GetDatosAnexosParaCalidad(obj.DeSerializa<SerieNumero>());

                case OperacionEspecial.GetEntidadesConDatosCalidad:
                    break;
                case OperacionEspecial.DoFichajesAnviz:
                    // The deserialized fichaje list is handed to FichajeRepository, whose envelope
                    // is the reply.
                    var enciclos = obj.DeSerializa<List<AnvizFichaje>>();
                    var fich = new FichajeRepository(db, dataManager.Variables);
                    return fich.DoFichajesAnviz(enciclos);

                case OperacionEspecial.GetOpPorMaquinaStr:
                    break;
                case OperacionEspecial.PersonaGetNumeroLibrePotencialXX:

                    // No input; dataManager's envelope is returned.
                    return dataManager.PERSONA_GET_NUMERO_LIBRE_POTENCIAL_XX();

                case OperacionEspecial.GetV_Movs_By_albariv_By_emcs:
                    
                    var emcs = obj.DeSerializa<string>();
                   
                    // The emcs string passes through unchanged.
                    return dataManager.GET_V_MOVIMIENTOS_BY_EMCS_ALB_VENTA(emcs);

                case OperacionEspecial.UPDATE_LOTE_POR_DEFECTO_DESDE_ORIGENES_BY_FICHA_ARTICULO_COMPRAS_DEFECTO:

                    // No input; dataManager's envelope is returned.
                    return dataManager.ACTUALIZAR_LOTE_POR_DEFECTO_DESDE_ORIGENES_BY_FICHA_ARTICULO_COMPRAS_DEFECTO();

                case OperacionEspecial.GET_CALENDARIOS_De_OPERARIO:

                    // Calendars by operator code. The next two branches take a Condicion.
                    return dataManager.GET_CALENDARIOS_DE_OPERARIO(obj.DeSerializa<string>());

                case OperacionEspecial.GET_V_FICHAJES_BY_CONDICION:
                    return dataManager.GET_V_FICHAJES_BY_CONDICION(obj.DeSerializa<Condicion>());

                case OperacionEspecial.CALENDARIO_EXISTE_BY_OPERARIO_AÑO:

                    return dataManager.CALENDARIO_EXISTE_BY_OPERARIO_AÑO(obj.DeSerializa<Condicion>());

                case OperacionEspecial.cartera_vencimientos_GetIdsByCondiciones:

                    List<VencimientosCondicion> condiciones_ids = obj.DeSerializa<List<VencimientosCondicion>>();

                    // Ids of due dates matching a list of VencimientosCondicion, wrapped.
                    return new ObjGlobal(new cartera_vencimientosRepository(db, dataManager.Variables).GetIdsByCondiciones(condiciones_ids));

                case OperacionEspecial.V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS:

                    // Calendar lines by CrmCondicion. The next branch is the variant that includes
                    // empty lines.
                    return new V_CalendariosOperariosLineasRepository(db, dataManager.Variables).V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS(obj.DeSerializa<CrmCondicion>());

                case OperacionEspecial.V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS_INCLUYENDO_VACIAS:

                    return new V_CalendariosOperariosLineasRepository(db, dataManager.Variables).V_CALENDARIOS_OPERARIOS_LINEAS_GET_BY_FECHAS_INCLUYENDO_VACIAS(obj.DeSerializa<CrmCondicion>());

                case OperacionEspecial.PLANIFICACION_PEDIDOS_OPS_GET_BY_CONDICION:
                    // Planning by PlanificacionCondicion. Closing the OPs takes a list of
                    // SerieNumeroDTO.
                    return dataManager.PLANIFICACION_PEDIDOS_OPS_GET_BY_CONDICION(obj.DeSerializa<PlanificacionCondicion>());
                case OperacionEspecial.PLANIFICACION_OPS_CERRAR:

                    return dataManager.PLANIFICACION_OPS_CERRAR(obj.DeSerializa<List<SerieNumeroDTO>>());

                case OperacionEspecial.Documentacion_GetHistoricoAccesos:

                    // Access history of one document by a long id.
                    return new DocumentacionRepository(db, dataManager.Variables).Documentacion_GetHistoricoAccesos(obj.DeSerializa<long>());

                case OperacionEspecial.GetContadorEtiquetasSolsavik:
                    // The label counter is read by a string and written from a Persona.
                    return dataManager.GetContadorEtiquetasSolsavik(obj.DeSerializa<string>());
                case OperacionEspecial.SetContadorEtiquetasSolsavik:
                    return dataManager.SetContadorEtiquetasSolsavik(obj.DeSerializa<Persona>());
                case OperacionEspecial.GetSafatas:
                    // SafatasCondicion filters the result.
                    return dataManager.GetSafatas(obj.DeSerializa<SafatasCondicion>());
                case OperacionEspecial.ALB_VENTA_GET_LISTA_SERIE_NUMERO_BY_HOJA_CARGA:

                    // Sales notes of one load sheet identified by SerieNumero.
                    return dataManager.ALB_VENTA_GET_LISTA_SERIE_NUMERO_BY_HOJA_CARGA(obj.DeSerializa<SerieNumero>());

                case OperacionEspecial.Facturas_simpl_GetByIdIncludesExportacion:
                    // Export loads by Condicion, for simplified invoices here and sales notes
                    // next.
                    return new Facturas_simpl_cabeceraRepository(db,
                        dataManager.Variables).Facturas_simpl_GetByIdIncludesExportacion(obj.DeSerializa<Condicion>());

                case OperacionEspecial.Albaranes_venta_GetByIdIncludesExportacion:
                    return new Alb_ventaRepository(db,
                        dataManager.Variables).Alb_venta_GetByIdIncludesExportacion(obj.DeSerializa<Condicion>());

                case OperacionEspecial.OP_ActualizaCostesMinimosMaximosHastaBoxes:
                    break;
                case OperacionEspecial.DTO_V_PERFILES_TRABAJADO_REAL:
                    // Profile data selected by Condicion.
                    return dataManager.DTO_V_PERFILES_TRABAJADO_REAL(obj.DeSerializa<Condicion>());

                case OperacionEspecial.HAY_MOVIMIENTOS_SIN_CERRAR_A_FECHA:

                    // A single DateTime is the cut-off checked.
                    return dataManager.HAY_MOVIMIENTOS_SIN_CERRAR_A_FECHA(obj.DeSerializa<DateTime>());

                case OperacionEspecial.HAY_MOVIMIENTOS_DE_ULTIMO_CIERRE_CON_FECHA_POSTERIOR_A_FECHA_REAL_ULTIMO_CIERRE:
                    // Two dates are needed: the main payload first, the auxiliary payload second.
                    return dataManager.HAY_MOVIMIENTOS_DE_ULTIMO_CIERRE_CON_FECHA_POSTERIOR_A_FECHA_REAL_ULTIMO_CIERRE(obj.DeSerializa<DateTime>(), obj.DeSerializaAux<DateTime>());

                case OperacionEspecial.EntregasCambiarEstados:
                    break;
                case OperacionEspecial.V_ResumenComisionesRepresentantes_Get_By_Representante_Global:
                    break;
                case OperacionEspecial.GET_V_VencimientosDescripcionesByFiltro:

                    // Due-date descriptions by FiltroBusquedaServicio.
                    return new V_VencimientosDescripcionesRepository(db, dataManager.Variables).GetV_VencimientosDescripcionesByFiltro(obj.DeSerializa<FiltroBusquedaServicio>());

                case OperacionEspecial.GET_LISTA_IDS_LOTES_BY_FECHAS:
                    // This id-list branch and the two similar ones below take
                    // FiltroBusquedaServicio.
                    return dataManager.GET_LISTA_IDS_LOTES_BY_FECHAS(obj.DeSerializa<FiltroBusquedaServicio>());

                case OperacionEspecial.GENERA_REPARTO_VARIEDAD_BY_ID:

                    // Variety split generated for one Guid.
                    return dataManager.GENERA_REPARTO_VARIEDAD_BY_ID(obj.DeSerializa<Guid>());

                case OperacionEspecial.GET_LISTA_IDS_MOVS_ENTRADA_CON_PRECIO_CERO:
                    return dataManager.GET_LISTA_IDS_MOVS_ENTRADA_CON_PRECIO_CERO(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.GET_LISTA_IDS_MOVS_AJUSTES_INVENTARIO_ENTRADA:

                    return dataManager.GET_LISTA_IDS_MOVS_AJUSTES_INVENTARIO_ENTRADA(obj.DeSerializa<FiltroBusquedaServicio>());

                case OperacionEspecial.MOV_PONER_PRECIO_A_ULTIMO_PRECIO_COMPRA_VALIDO:

                    // One movement Guid goes to MOV_PONER_PRECIO_A_ULTIMO_PRECIO_COMPRA_VALIDO.
                    return dataManager.MOV_PONER_PRECIO_A_ULTIMO_PRECIO_COMPRA_VALIDO(obj.DeSerializa<Guid>());

                case OperacionEspecial.GetPersonaVariedadSeccionCampaña:

                    // Quantities by FiltroBusquedaServicio, including the finca level.
                    return new Alb_liqRepository(db, dataManager.Variables).GetPersonaVariedadSeccionCampañaFincaCantidades(obj.DeSerializa<FiltroBusquedaServicio>());

                case OperacionEspecial.FINCAS_PROPUESTAS_VERIFICAR_BAJAS:

                    // No input; dataManager's envelope is returned.
                    return dataManager.FINCAS_PROPUESTAS_VERIFICAR_BAJAS();

                case OperacionEspecial.DTO_Liquidaciones_GetVariedadSeccionCampaña:

                    return new Alb_liqRepository(db, dataManager.Variables).GetVariedadSeccionCampañaCantidades(obj.DeSerializa<FiltroBusquedaServicio>());

                case OperacionEspecial.FacturasVentaGetByIdIncludesExportacion:
                    // Export loads by Condicion. Sales invoices use Facturas_ventaRepository,
                    // FacturasCompraGetByIdIncludesExportacion uses Alb_compraRepository, and
                    // expense invoices use Fac_compraRepository.
                    return new Facturas_ventaRepository(db, dataManager.Variables).Facturas_venta_GetByIdIncludesExportacion(obj.DeSerializa<Condicion>());
                case OperacionEspecial.FacturasCompraGetByIdIncludesExportacion:

                    return new Alb_compraRepository(db, dataManager.Variables).Alb_compra_GetByIdIncludesExportacion(obj.DeSerializa<Condicion>());

                case OperacionEspecial.FacturasGastoGetByIdIncludesExportacion:
                    
                    return new Fac_compraRepository(db, dataManager.Variables).Facturas_compra_GetByIdIncludesExportacion(obj.DeSerializa<Condicion>());

                case OperacionEspecial.CambioCuentaContableCabeceraLinea:

                    // A list of strings drives CambioCuentaContable.
                    return dataManager.CambioCuentaContable(obj.DeSerializa<List<string>>());

                case OperacionEspecial.CambiaDatosCierreYMovimientos:
                    // Closing data and movements are changed from the raw envelope.
                    return new Op_cierresRepository(db, dataManager.Variables).CambiaDatosCierreYMovimientos(obj);
                case OperacionEspecial.PERSONA_GET_BY_TELEFONO_O_MAIL:
                    // Both persona lookups take a Persona.
                    return dataManager.PERSONA_GET_BY_TELEFONO_O_MAIL(obj.DeSerializa<Persona>());
                case OperacionEspecial.PERSONA_GET_BY_IDENTIFICACION:
                    return dataManager.PERSONA_GET_BY_IDENTIFICACION(obj.DeSerializa<Persona>());

                case OperacionEspecial.GET_V_CALIDAD_LINEAS_BY_TIPO_ALMACEN_Y_FECHA:
                    
                    break;
                case OperacionEspecial.PED_VENTA_EXISTE_BY_SU_REF:
                    // Order existence by a reference string. The payment method is found by a
                    // relation text.
                    return dataManager.PED_VENTA_EXISTE_BY_SU_REF(obj.DeSerializa<string>());
                case OperacionEspecial.FORMA_PAGO_GET_BY_TEXTO_RELACION:
                    return dataManager.FORMA_PAGO_GET_BY_TEXTO_RELACION(obj.DeSerializa<string>());

                case OperacionEspecial.LIQUIDACIONES_UPDATEAR_ASIENTOS_Y_NUMERACION_EN_LIQS:

                    // The raw envelope goes to dataManager.
                    return dataManager.LIQUIDACIONES_UPDATEAR_ASIENTOS_Y_NUMERACION_EN_LIQS(obj);

                case OperacionEspecial.CAMBIO_IVA:

                    // A list of short codes drives CambioIva.
                    return dataManager.CambioIva(obj.DeSerializa<List<short>>());

                case OperacionEspecial.FAC_COMPRA_GET_LIST_GRUPOS_ARTICULOS_PERSONAS_PAIS_PARA_GRID:

                    // Purchase invoice grid by Condicion.
                    return new FacturasCompraRepository(db, dataManager.Variables).FAC_COMPRA_GET_LIST_GRUPOS_ARTICULOS_PERSONAS_PAIS_PARA_GRID(obj.DeSerializa<Condicion>());

                case OperacionEspecial.CONTAR_BOXES_ARTICULO_COMPONENTES:
                    break;
                case OperacionEspecial.MOVS_CALCULAR_COSTES_ORIGENES_ESTANDAR_SIN_PRECIO:
                    break;
                case OperacionEspecial.GetDatosParaArchivoGasOil:
                    // Return data for the gas-oil file, wrapped.
                    DatosGasOilCondicion datosGasOilDevolucion = obj.DeSerializa<DatosGasOilCondicion>();
                    return new ObjGlobal(dataManager.GetDatosFacVentaDevolucionArchivoGasOil(datosGasOilDevolucion));
                case OperacionEspecial.LIMITE_DO_GET_GRID_DO_VARIEDAD:

                    // The three limit grids take the same int key.
                    return dataManager.LIMITE_DO_GET_GRID_DO_VARIEDAD(obj.DeSerializa<int>());

                case OperacionEspecial.LIMITE_DO_GET_GRID_DO_VARIEDAD_MUNICIPIO:
                    return dataManager.LIMITE_DO_GET_GRID_DO_VARIEDAD_MUNICIPIO(obj.DeSerializa<int>());
                case OperacionEspecial.LIMITE_DO_GET_GRID_DO_VARIEDAD_PARCELA:

                    return dataManager.LIMITE_DO_GET_GRID_DO_VARIEDAD_PARCELA(obj.DeSerializa<int>());

                case OperacionEspecial.InsertarDesdeDYCLINYA:
                    break;
                case OperacionEspecial.DEC_RESUM_GET_DATOS_PARA_EXCEL_CAMPAÑA_PAISES:

                    // Reads the raw envelope. The next branch takes a campaign int.
                    return dataManager.DEC_RESUM_GET_DATOS_PARA_EXCEL_CAMPAÑA_PAISES(obj);

                case OperacionEspecial.DEC_RESUM_GET_V_MO30_entitat_campanya_pais_BY_CAMPAÑA:
                    return dataManager.DEC_RESUM_GET_V_MO30_entitat_campanya_pais_BY_CAMPAÑA(obj.DeSerializa<int>());
                case OperacionEspecial.DEC_RESUM_GET_VENTAS_AGRUPADAS_ENTITAT_CAMPANYA_PROD_ARTICLE:
                    break;
                case OperacionEspecial.DEC_RESUM_GET_LISTADO_RECAPTACION_BY_CAMPAÑA:
                    break;
                case OperacionEspecial.UTILIDADES_GENERA_LOTES_Y_REPARTOS_SI_NO_EXISTEN_ALB_COSECHA:

                    // Lots and splits for harvest notes by Condicion.
                    return dataManager.UTILIDAD_GENERA_LOTES_Y_REPARTOS_SI_NO_EXISTEN_ALB_COSECHA(obj.DeSerializa<Condicion>());

                case OperacionEspecial.RECALCULAR_REPARTO_VARIEDADES_BY_SERIENUMERO:
                    // Variety split recalculated for one SerieNumero.
                    return dataManager.RECALCULAR_REPARTO_VARIEDADES_BY_SERIENUMERO(obj.DeSerializa<SerieNumero>());

                case OperacionEspecial.PRECIOS_CAMPAÑA_EXISTE_BY_DESCRIPCION_SOLO:

                    // Existence check driven by a Precios_campañas instance.
                    return dataManager.PRECIOS_CAMPAÑA_EXISTE_BY_DESCRIPCION_SOLO(obj.DeSerializa<Precios_campañas>());

                case OperacionEspecial.ChangeLocationLote:
                    break;
                case OperacionEspecial.ActualizarPreciosDesdeListaPrecio:
                    break;
                case OperacionEspecial.CONFIG_SEC_CAMP_ART__GET_BYOBJ:
                    // A Config_sec_camp_art instance is the lookup key.
                    Config_sec_camp_art c_reparticion = obj.DeSerializa<Config_sec_camp_art>();
                   
                    return dataManager.CONFIG_SEC_CAMP_ART__GET_BYOBJ(c_reparticion);

                case OperacionEspecial.SendNewsletter:
                    break;
                case OperacionEspecial.GetProductosTratados:
                    break;
                case OperacionEspecial.Prg_Documentos_objeto_Migracion_GetById:
                    break;
                case OperacionEspecial.LIST_V_Movimientos_estoc_GET_BY_SQL:

                    // The payload is SQL text, handed unchanged to dataManager.
                    string sq = obj.DeSerializa<string>();

                    return dataManager.LIST_V_Movimientos_estoc_GET_BY_SQL(sq);

                case OperacionEspecial.AGRUPADOS_TRANSPORTISTA_GET_DICT:

                    // A list of persona codes drives the grouping dictionary.
                    List<string> lis_personas = obj.DeSerializa<List<string>>();
                    return dataManager.AGRUPADOS_TRANSPORTISTA_GET_DICT(lis_personas);

                case OperacionEspecial.ALB_COMPRA_UPDATE_ALBARANES:

                    // Alb_compra rows updated in bulk from the list.
                    var lista_alb = obj.DeSerializa<List<Alb_compra>>();

                    return new Alb_compraRepository(db, dataManager.Variables).Alb_compra_UpdateAlbaranes(lista_alb);

                case OperacionEspecial.Liquidaciones_GetAllBasicoByExportacionCuaderno19:
                    break;
                case OperacionEspecial.GET_DTO_CONTABILIZACION_MONEDERO_BY_LIST_IDS:

                    // A list of Guids selects the monedero movements.
                    var lista_ids_contabilizar = obj.DeSerializa<List<Guid>>();

                    return dataManager.GET_DTO_CONTABILIZACION_MONEDERO_BY_LIST_IDS(lista_ids_contabilizar);

                case OperacionEspecial.GetFichajesDias:
                    // Fichaje edits keyed by Guid follow: delete, duplicate, merge and swap.
                    return new V_FichajesRepository(db, dataManager.Variables).GetFichajesDias(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.DelFichajeById:
                    return new V_FichajesRepository(db, dataManager.Variables).DelFichajeById(obj.DeSerializa<Guid>());
                case OperacionEspecial.DuplicarFichajeById:
                    return new V_FichajesRepository(db, dataManager.Variables).DuplicarFichajeById(obj.DeSerializa<Guid>());
                case OperacionEspecial.UnirDosFichajesById:
                    // Merging needs two Guids, the main payload then the auxiliary one, passed in
                    // that order.
                    Guid id1 = obj.DeSerializa<Guid>();
                    Guid id2 = obj.DeSerializaAux<Guid>();
                    return new V_FichajesRepository(db, dataManager.Variables).UnirDosFichajesById(id1,id2);
                case OperacionEspecial.IntercambiaESFichajeById:
                    return new V_FichajesRepository(db, dataManager.Variables).IntercambiaESFichajeById(obj.DeSerializa<Guid>());
                case OperacionEspecial.LIQ_TERCEROS_GET_CIERRES_OP:
                    // DTO_Filtro_Liquidacion_terceros filters the closings.
                    return dataManager.LIQ_TERCEROS_GET_CIERRES_OP(obj.DeSerializa<DTO_Filtro_Liquidacion_terceros>());
                case OperacionEspecial.Image_classRepository_CONCATENAR_MULTIFICHA:
                    break;
                case OperacionEspecial.GET_LIMITES_BY_CONDICION:
                    // Calls GetDtoMod190 with a FacturacionCondicion.
                    return dataManager.GetDtoMod190(obj.DeSerializa<FacturacionCondicion>());

                case OperacionEspecial.CONTACTO_EXISTE_BY_NOMBRE:

                    // Contact existence by a name string.
                    return dataManager.CONTACTO_EXISTE_BY_NOMBRE(obj.DeSerializa<string>());

                case OperacionEspecial.DESIGNACION_GET_POR_EXPEDIENTE:
                    break;
                case OperacionEspecial.DOCUMENTACION_GET_DATO_ALMACENADO_ADMINISTRACION:
                    break;
                case OperacionEspecial.MUNICIPIO_GET_BY_DESCRIPCION:

                    // Municipality lookup by a description string.
                    return dataManager.MUNICIPIO_GET_BY_DESCRIPCION(obj.DeSerializa<string>());

                case OperacionEspecial.Fac_compra_GetLineasSiurana:

                    // This branch, like the Zaltalin branches, builds its repository with the
                    // class's own Variables instead of dataManager.Variables.
                    return new Fac_compraRepository(db, Variables).Fac_compra_GetLineasSiurana(obj.DeSerializa<List<FacturacionCondicion>>());

                case OperacionEspecial.PRECIOS_GET_LISTA_FN_ULTIMO_ALBARAN_FACTURA_ENTRADA:

                    // A DateTime selects the last-price list.
                    return dataManager.PRECIOS_GET_LISTA_FN_ULTIMO_ALBARAN_FACTURA_ENTRADA(obj.DeSerializa<DateTime>());

                case OperacionEspecial.Inventario_cabecera_GetBySerieNumeroIncludesNecesarios:
                    // Inventory header with its includes, found by SerieNumero.
                    return new Inventario_cabeceraRepository(db, dataManager.Variables).Inventario_cabecera_GetBySerieNumeroIncludesNecesarios(obj.DeSerializa<SerieNumero>());
                case OperacionEspecial.Facturas_venta_lineas_GetArticulosEstadisticaByClienteTotal:
                    // Statistics for sales here and purchases next share DTO_Estadistica_Filtro,
                    // as do the two yearly client views below.
                    return new Facturas_venta_lineasRepository(db, dataManager.Variables).Facturas_venta_GetArticulosEstadisticaByClienteTotal(obj.DeSerializa<DTO_Estadistica_Filtro>());
                case OperacionEspecial.Fac_compra_lineas_GetArticulosEstadisticaByPersonaTotal:
                    return new Fac_compra_lineasRepository(db, dataManager.Variables).Fac_compra_GetArticulosEstadisticaByPersonaTotal(obj.DeSerializa<DTO_Estadistica_Filtro>());
                case OperacionEspecial.V_VentasMesCliente_GetByClienteNumberYears:

                    return new V_VentasMesClienteRepository(db, dataManager.Variables).V_VentasMesCliente_GetByClienteNumberYears(obj.DeSerializa<DTO_Estadistica_Filtro>());

                case OperacionEspecial.Facturas_venta_GetCabecerasByClienteNumberYears:
                    return new Facturas_ventaRepository(db,dataManager.Variables).Facturas_venta_GetCabecerasByClienteNumberYears(obj.DeSerializa<DTO_Estadistica_Filtro>());
                case OperacionEspecial.DEC_RESUM_GET_V_MO30_SumaCelsYRamSumasPorDos:
                    break;
                case OperacionEspecial.DEC_RESUM_GET_V_MO30_SumaCantidadMeses:
                    // No input; dataManager's envelope is returned.
                    return dataManager.DEC_RESUM_GET_V_MO30_SumaCantidadMeses();
                case OperacionEspecial.GET_DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD:
                    
                    // Both liquidation summaries take FiltroBusquedaServicio.
                    return dataManager.GET_DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_VARIEDAD(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.GET_DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD:
                    return dataManager.GET_DTO_LIQUIDACIONES_CAMPAÑA_SEMANA_PERSONA_VARIEDAD(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.Documento_Ponderado:
                    break;
                case OperacionEspecial.Solsavik_Ponderado:
                    break;
                case OperacionEspecial.Get_Planificacion_Expediente:
                    break;
                case OperacionEspecial.DOC_TRANSPORTE_GENERAR:
                    // Transport documents generated from a DTO list. Printing takes a list of long
                    // ids.
                    List<Dto_doc_transporte> p_doc_t = obj.DeSerializa<List<Dto_doc_transporte>>();
                    return dataManager.DOC_TRANSPORTE_GENERAR(p_doc_t);
                case OperacionEspecial.DOC_TRANSPORTE_GET_DATASET_IMPRIMIR:
                    var p_ids_imprimir_doc_transporte = obj.DeSerializa<List<long>>();
                    return dataManager.DOC_TRANSPORTE_GET_DATASET_IMPRIMIR(p_ids_imprimir_doc_transporte);
                case OperacionEspecial.DOC_TRANSPORTE_GET_DATASET_LISTADO:

                    break;
                case OperacionEspecial.MOVS_CAJA_ESTA_CONTABILIZADO:
                    long id_movs_c=obj.DeSerializa<long>();

                    // A single long id is checked.
                    return dataManager.MOVS_CAJA_ESTA_CONTABILIZADO(id_movs_c);

                case OperacionEspecial.INMOVILIZADO_GET_MOVS_INCLUDE_REPARTOS:

                    // A list of Guids selects inmovilizado movements with their splits.
                    return dataManager.INMOVILIZADO_GET_MOVS_INCLUDE_REPARTOS(obj.DeSerializa<List<Guid>>());

                case OperacionEspecial.EXP_GET_NOMBRE_RPT_BY_CALIDAD_BY_MARCA_BY_DO:

                    // One expediente Guid selects the report name.
                    return dataManager.EXP_GET_NOMBRE_RPT_BY_CALIDAD_BY_MARCA_BY_DO(obj.DeSerializa<Guid>());

                case OperacionEspecial.GetPed_venta_ParaHojaCarga:
                    // Orders for a load sheet from a list of SerieNumero.
                    return new Ped_ventaRepository(db,dataManager.Variables).GetPed_venta_ParaHojaCargaIdIncludeLineas(obj.DeSerializa<List<SerieNumero>>());
                case OperacionEspecial.GetArticulosResferenciaPorPersonaRellenando:
                    // References of a persona filled in for a grid.
                    return
                       new Articulos_referencia_personaRepository(db, dataManager.Variables).
                           GetArticulosResferenciaPorPersonaRellenandoParaGrid(obj.DeSerializa<string>());

                case OperacionEspecial.Facturas_venta_lineas_Get_Dto_auto_fac_alb_compra:

                    // DTO_Auto_fac_alb_compra_y_OE drives the query.
                    return dataManager.Facturas_venta_lineas_Get_Dto_auto_fac_alb_compra(obj.DeSerializa<DTO_Auto_fac_alb_compra_y_OE>());

                case OperacionEspecial.DocumentoTieneARC:

                    // ARC check for one SerieNumero.
                    return dataManager.DocumentoTieneARC(obj.DeSerializa<SerieNumero>());

                case OperacionEspecial.SOBREESCRIBIR_ORIGEN_SEPA_IBAN_EN_FUNCION_DE_DOCS_ASOCIADOS:
                    break;
                case OperacionEspecial.GENERAR_ALBARAN_FACTURA_Y_ALBARAN_FACTURA_EN_OTRA_EMPRESA:

                    // This branch and the next two pass the raw envelope to dataManager.
                    return dataManager.GENERAR_ALBARAN_FACTURA_Y_ALBARAN_FACTURA_EN_OTRA_EMPRESA(obj);

                case OperacionEspecial.Emcs_GetById_o_Arc:

                    return dataManager.Emcs_GetById_o_Arc(obj);

                case OperacionEspecial.Aica_vino_mosto_GetById:
                    return dataManager.Aica_vino_mosto_GetById(obj);
                case OperacionEspecial.A206_A505_A53_EliminaLineasSinOrigen:
                    break;
                case OperacionEspecial.A206_A505_A53_AsociaMovimientosALasLiquidaciones:
                    break;
                case OperacionEspecial.A206_AnadePreciosLiquidainesArticulo:

                    // Nothing is read from obj; the parameterless dataManager method supplies the
                    // reply.
                    return dataManager.GET_ALB_LIQ_DEF_LIQ_TRANS_POR_CAMPAÑA_TIPO_LIQ_PERSONA_VARIEDAD();

                case OperacionEspecial.A206_ObtenerPreciosLiquidaionesArticulo:
                    break;
                case OperacionEspecial.LIQ_LIN_DESACTIVAR_SECUENCIAL:
                    break;
                case OperacionEspecial.OP_CARGA_LOTES_GET_PALETS_CARGADOS_BY_SERIE_TIPO_DOC_SERIE_NUMERO:
                    // This branch and the next take a Guid. The by-lot variant takes an
                    // ArticuloLoteCantidadDTO.
                    return dataManager.OP_CARGA_LOTES_GET_PALETS_CARGADOS_BY_SERIE_TIPO_DOC_SERIE_NUMERO(obj.DeSerializa<Guid>());
                case OperacionEspecial.COPAGE_MARCAJES_GET_LINEAS_COPAGE_ID_CABECERA:
                    return dataManager.COPAGE_MARCAJES_GET_LINEAS_COPAGE_ID_CABECERA(obj.DeSerializa<Guid>());
                case OperacionEspecial.COPAGE_MARCAJES_GET_LINEAS_COPAGE_BY_UN_LOTE_DE_SALIDA:

                    return dataManager.COPAGE_MARCAJES_GET_LINEAS_COPAGE_BY_UN_LOTE_DE_SALIDA(obj.DeSerializa<ArticuloLoteCantidadDTO>());

                case OperacionEspecial.FN_BuscarSociosSensePrreciosPropiosAPartirDePropAmalgrama:
                    break;
                case OperacionEspecial.ADMINISTRADORAS_EXPORT_FICHERO_ADMPROD:
                    break;
                case OperacionEspecial.LOTE_GET_LOTE_BY_ARTICULO_LOTE:
                    // Lot found from a LoteDTO.
                    return dataManager.LOTE_GET_LOTE_BY_ARTICULO_LOTE(obj.DeSerializa<LoteDTO>());
                case OperacionEspecial.GET_FACTURACION_AUTOCONSUMO_GASTOS_MASIVA:

                    break;
                case OperacionEspecial.OP_LOTES_CARGADOS_UPDATE_LISTA:

                    List<Op_lotes_cargados> l_o_l_c = obj.DeSerializa<List<Op_lotes_cargados>>();

                    // Loaded-lot rows updated from a list.
                    return dataManager.OP_LOTES_CARGADOS_UPDATE_LISTA(l_o_l_c);

                case OperacionEspecial.COPAGE_MARCAJES_DELETE_LINEAS_COPAGE_BY_ID_CABECERA:
                    break;
                case OperacionEspecial.OpCambiarEstadoOpELementoIrAEstado:
                    // OpCambiaEstado reads the raw envelope.
                    return dataManager.OpCambiaEstado(obj);
                case OperacionEspecial.OP_COSTES_INDIRECTOS_POR_CENTRO_SOLRELOR:
                    break;


                case OperacionEspecial.COPAGE_MARCAJES_BORRAR_LINEAS_COPAGE_BY_ID_CABECERA:
                    break;
                case OperacionEspecial.LIBRO_FAC_LIQ_GET_NUMERO_LIBRE_BY_SERIE_LIBRO_RAIZ:
                    // Two strings are needed: the main payload first, the auxiliary payload
                    // second.
                    return dataManager.LIBRO_FAC_LIQ_GET_NUMERO_LIBRE_BY_SERIE_LIBRO_RAIZ(obj.DeSerializa<string>(), obj.DeSerializaAux<string>());

                case OperacionEspecial.DIRECCIONES_RENUMERACION_ID_AUXILIAR:

                    // No input; dataManager's envelope is returned.
                    return dataManager.DIRECCIONES_RENUMERACION_ID_AUXILIAR();

                case OperacionEspecial.EXPORT_XML_COSECHAS_GET_ALB_LIQS:
                    // Harvest notes for the XML export by CosechasCondicion. The next branch takes
                    // a SerieNumero list.
                    return dataManager.EXPORT_XML_COSECHAS_GET_ALB_LIQS(obj.DeSerializa<CosechasCondicion>());
                case OperacionEspecial.EXPORT_XML_LIQS_GET_ALBARANES_AUTOCONSUMO:
                    break;
                case OperacionEspecial.RETO_UPDATEA_FECHA_RETO_BY_LISTA_SERIE_NUMERO:
                    return dataManager.RETO_UPDATEA_FECHA_RETO_BY_LISTA_SERIE_NUMERO(obj.DeSerializa<List<SerieNumero>>());
                case OperacionEspecial.LIQ_PLANTILLAS_SELECC_GETALL:
                    break;
                case OperacionEspecial.ETIQUETA_PALET_BY_ID_LOTE:

                    // Palet label data for one lot Guid.
                    return dataManager.ETIQUETA_PALET_BY_ID_LOTE(obj.DeSerializa<Guid>());

                case OperacionEspecial.CIERRE_SIN_LOTE_GET_V_COMPONENTES_LOTES_REALES_LIST_BY_OP:
                    break;
                case OperacionEspecial.LOTE_GET_LOTE_SIN_LOTE_PERMITIDO:
                    break;
                case OperacionEspecial.UTILIDAD_GET_V_COMPONENTES_LOTES_REALES_SIN_LOTE_PERMITIDO:

                    // Reads by Condicion. The next branch updates from one
                    // V_OpComponentesLotesReales.
                    return dataManager.UTILIDAD_GET_V_COMPONENTES_LOTES_REALES_SIN_LOTE_PERMITIDO(obj.DeSerializa<Condicion>());

                case OperacionEspecial.UTILIDAD_SIN_LOTE_PERMITIDO_ACTUALIZA_LOTE_EN_CIERRE_Y_MOVIMIENTO:
                    return dataManager.UTILIDAD_SIN_LOTE_PERMITIDO_ACTUALIZA_LOTE_EN_CIERRE_Y_MOVIMIENTO(obj.DeSerializa<V_OpComponentesLotesReales>());
                case OperacionEspecial.MOVIMIENTOS_A_CERO_PMP_SIN_PONER_PRECIO:
                    break;
                case OperacionEspecial.GET_LOTES_PLANIFICACION_TIRAJES:
                    GetLotesPlanificacionTirajesCondicion getLotesTirajePlanificacionCondicion =
                        obj.DeSerializa<GetLotesPlanificacionTirajesCondicion>();
                    // GetLotesPlanificacionTirajesCondicion filters the lots.
                    return dataManager.GET_LOTES_PLANIFICACION_TIRAJES(getLotesTirajePlanificacionCondicion);

                case OperacionEspecial.GET_LISTA_LOTES_DE_TIPOLOTE:
                    break;
                case OperacionEspecial.UTILIDADES_ASIGNAR_ALMACEN_A_NULOS:

                    // A string goes to the null-warehouse utility. Warehouse creation below reads
                    // the raw envelope.
                    return dataManager.UTILIDADES_ASIGNAR_ALMACEN_A_NULOS(obj.DeSerializa<string>());

                case OperacionEspecial.UTILIDADES_CREAR_ALMACENES:

                    return dataManager.UTILIDADES_CREAR_ALMACENES(obj);

                case OperacionEspecial.UTILIDADES_INSERTA_PLANTILLA_1002_BORRAR_CON_EL_TIEMPO:
                    // The payload is a nullable DateTime, so the caller may send no date at all.
                    return dataManager.UTILIDADES_INSERTA_PLANTILLA_1002_BORRAR_CON_EL_TIEMPO(obj.DeSerializa<DateTime?>());
                case OperacionEspecial.SAGE_GET_DATASET_ALB_VENTA:

                    // The dataset branches below take a Condicion, except the article and persona
                    // datasets, which take no input.
                    return dataManager.SAGE_GET_DATASET_ALB_VENTA
                        (obj.DeSerializa<Condicion>());

                case OperacionEspecial.SAGE_GET_DATASET_FAC_VENTA:
                    return dataManager.SAGE_GET_DATASET_FAC_VENTA
                       (obj.DeSerializa<Condicion>());
                case OperacionEspecial.SAGE_GET_MARCAR_ALB_VENTA_FECHA_INTEGRACION_Y_AUDITORIA:

                    return dataManager.SAGE_GET_MARCAR_ALB_VENTA_FECHA_INTEGRACION_Y_AUDITORIA(obj.DeSerializa<Condicion>());

                case OperacionEspecial.SAGE_GET_DATASET_ARTICULOS:

                    return dataManager.SAGE_GET_DATASET_ARTICULOS();

                case OperacionEspecial.SAGE_GET_DATASET_PERSONAS:

                    return dataManager.SAGE_GET_DATASET_PERSONAS();

                case OperacionEspecial.LIBROS_GET_MOVIMIENTOS_SEPARAR_DESDE_HASTA_BY_CONDICION:
                    break;
                case OperacionEspecial.LIBROS_GET_MOVIMIENTOS_SEPARAR_ESTE_MOV_SIGUIENTES:
                    break;
                case OperacionEspecial.UTILIDADES_LIBROS_GENERAR_OP_OPCIONES:
                    break;
                case OperacionEspecial.UTILIDADES_LIBROS_RECALCULAR_OP_OPCIONES_A_PARTIR_DE_UNA_FECHA:
                    break;
                case OperacionEspecial.UTILIDADES_LIBROS_RECALCULAR_OP_OPCIONES_TOP_BOTTOM_A_PARTIR_DE_UNA_FECHA_SELECCION:
                    break;
                case OperacionEspecial.LIBROS_CALCULA_OP_OPCIONES_TOP_BOTTOM_MOVIMIENTO:
                    break;
                case OperacionEspecial.CONSULTA_CALIDAD_GET_ALL_PLANTILLA_BY_GRUPO:
                    break;
                case OperacionEspecial.LIBROS_GET_MOVIMIENTOS_BY_CONDICION:

                    // Movements for grouped processing, selected by Condicion.
                    return dataManager.LIBROS_GET_MOVIMIENTOS_PARA_PROCESO_AGRUPADO_BY_CONDICION(obj.DeSerializa<Condicion>());

                case OperacionEspecial.LOTE_GET_INFO_CALIDAD_ACTUAL_BY_LIST_LOTE:
                    break;
                case OperacionEspecial.LIBROS_ELIMINA_LINEAS_QUE_SOBRAN_DE_UNA_ARCHIVO:
                    break;
                case OperacionEspecial.LIBROS_ELIMINA_LINEAS_QUE_SOBRAN_DE_UN_ALBARAN:
                    break;
                case OperacionEspecial.LIBROS_ELIMINA_LINEAS_QUE_SOBRAN_DE_UNA_COSECHA:
                    break;
                case OperacionEspecial.LIBROS_ELIMINA_LINEAS_QUE_SOBRAN_BY_CONDICION:
                    break;
                case OperacionEspecial.LIBROS_COMPROBAR_SALIDAS_COSECHA_MAYOR_QUE_ENTRADAS:


                    break;
                case OperacionEspecial.LIBROS_GET_MOVIMIENTOS_DONDE_TOP_BOTTOM_SEA_NULL_A_PARTIR_DE_UN_NUMERO:
                    break;
                case OperacionEspecial.LIBROS_GET_MOVIMIENTO_BY_TIPO_SOCIO:

                    // Movements found by a SerieNumero.
                    return dataManager.LIBROS_GET_MOVIMIENTOS_BY_SERIE_NUMERO_Y_FECHA(obj.DeSerializa<SerieNumero>());

                case OperacionEspecial.LIBROS_HAY_MOVS_EN_ORDEN_Y_NO_EN_INTERNO:
                    break;
                case OperacionEspecial.LIBROS_MOVIMIENTOS_COLOCAR_LOTE_A_NULL2:
                    break;
                case OperacionEspecial.UTILIDADES_CAMBIO_LOTE_TOTAL:

                    // Lot change driven by an ArticuloLoteCantidadDTO.
                    return dataManager.UTILIDADES_CAMBIO_LOTE_TOTAL(obj.DeSerializa<ArticuloLoteCantidadDTO>());

                case OperacionEspecial.LIBROS_CALCULA_OP_OPCIONES_DONDE_A_NULL:
                    break;
                case OperacionEspecial.INVENTARIO_GET_RESUMEN_DIFERENCIAS_DESDE_HASTA:

                    // Inventory difference summary selected by Condicion.
                    return dataManager.INVENTARIO_GET_RESUMEN_DIFERENCIAS_DESDE_HASTA(obj.DeSerializa<Condicion>());

                case OperacionEspecial.CONSULTA_CALIDAD_GET_VALORES_ANALISIS_FACTURADOS_BY_LIST_LOTE:
                    break;
                case OperacionEspecial.CONSULTA_CALIDAD_GET_VALORES_ANALISIS_COMPONENTES_BY_LIST_LOTE:
                    break;
                case OperacionEspecial.CONSULTA_CALIDAD_GET_VALORES_ANALISIS_DE_ENVASE_DE_LISTA_LOTES:
                    break;
                case OperacionEspecial.UTILIDADES_INVENTARIO_ELIMINAR_MARCAS_BORRE:
                    // Reads the raw envelope. The next branch takes an InventarioCondicion.
                    return dataManager.UTILIDADES_INVENTARIO_ELIMINAR_MARCAS_BORRE(obj);

                case OperacionEspecial.INVENTARIO_GET_LINEAS_QUE_NO_ESTEN_EN_OTROS_INVENTARIOS:
                    return dataManager.INVENTARIO_GET_LINEAS_QUE_NO_ESTEN_EN_OTROS_INVENTARIOS(obj.DeSerializa<InventarioCondicion>());

                case OperacionEspecial.Get_GasOil_AlbaranesVentaLineas_para_BBVA2:
                    // Gas-oil note lines selected by DatosGasOilCondicion.
                    return dataManager.Get_GasOil_AlbaranesVentaLineas_para_BBVA2(obj.DeSerializa<DatosGasOilCondicion>());
                case OperacionEspecial.LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL:

                    // No input; dataManager's envelope is returned.
                    return dataManager.LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL();

                case OperacionEspecial.MOVS_MARCAR_MOVIMIENTO_CALCULAR_COSTE_ORIGENES_ESTANDAR:
                    break;
                case OperacionEspecial.UTILIDADES_LIQ_LOTE_SALIDA_ACTUALIZA_A_PPP:
                    break;
                case OperacionEspecial.GET_ENTRADA_MONEDERO_FACTURA_SIMPLIFICADA:

                    // One simplified invoice identified by SerieNumeroDTO.
                    return dataManager.GET_ENTRADA_MONEDERO_FACTURA_SIMPLIFICADA(obj.DeSerializa<SerieNumeroDTO>());

                case OperacionEspecial.GetDireccionesExpediente:
                    // The expediente Guid comes from the main payload and the all-data bool from
                    // the auxiliary one.
                    Guid id_expedienteDIREC=obj.DeSerializa<Guid>();
                    bool todos_los_datos = obj.DeSerializaAux<bool>();
                    return new ExpedienteRepository(db, dataManager.Variables).GetDireccionesExpediente(id_expedienteDIREC, todos_los_datos);
                case OperacionEspecial.AÑADIR_CENTRO_A_EXPEDIENTE:
                    // A centre is added from an Expedientes_direcciones, and removed in the next
                    // branch from a V_ExpDir.
                    var nuevo = obj.DeSerializa<Expedientes_direcciones>();
                    return new ExpedienteRepository(db, dataManager.Variables).AÑADIR_CENTRO_A_EXPEDIENTE(nuevo);
                case OperacionEspecial.BAJA_CENTRO_DE_EXPEDIENTE:
                    V_ExpDir dir = obj.DeSerializa<V_ExpDir>();
                    return new ExpedienteRepository(db, dataManager.Variables).BAJA_CENTRO_DE_EXPEDIENTE(dir);
                case OperacionEspecial.LOTE_GET_DATOS_BY_LIST_LOTES:

                    // A list of LoteDTO selects the lot data.
                    return dataManager.LOTE_GET_DATOS_BY_LIST_LOTES(obj.DeSerializa<List<LoteDTO>>());

                case OperacionEspecial.Utilidades_limpieza_lotes_calidad_huerfanos:
                    break;
                case OperacionEspecial.UPDATE_ARTICULOS_DE_COALIMENT:

                    // The raw envelope goes to dataManager.
                    return dataManager.UPDATE_ARTICULOS_DE_COALIMENT(obj);

                case OperacionEspecial.OP_GET_DTO_OP_PLANIFICACION:

                    // Planning DTOs are read by condition. The next branch sends the edited list
                    // back to update the OPs.
                    Op_PlanificacionCondicion opPlanificacionCondiciones =
                        obj.DeSerializa<Op_PlanificacionCondicion>();
                    return dataManager.OP_GET_DTO_OP_PLANIFICACION(opPlanificacionCondiciones);

                case OperacionEspecial.OP_ACTUALIZA_OPS_CON_PLANIFICACION:
                    var aa=obj.DeSerializa<List<DTO_Op_planificacion>>();

                    return dataManager.OP_ACTUALIZA_OPS_CON_PLANIFICACION(aa);
                case OperacionEspecial.ALB_LIQ_GET_V_ALBLIQLINMIN:

                    // Liquidation lines by filter. The analytics search takes one V_AlbLiqLinMin.
                    return dataManager.ALB_LIQ_GET_V_ALBLIQLINMIN(obj.DeSerializa<FiltroBusquedaServicio>());

                case OperacionEspecial.ALB_LIQ_BUSCAR_ANALITICA_EN_CALIDAD:

                    return dataManager.ALB_LIQ_BUSCAR_ANALITICA_EN_CALIDAD(obj.DeSerializa<V_AlbLiqLinMin>());

                case OperacionEspecial.UTIL_SINCRONIZAR_PARAMETROS_ALBLIQ_LIN_MAX:
                    break;
                case OperacionEspecial.Recalculo_rendimientos_Get_DTO_Copage_cstt_para_actualizar_producto_aceite:
                    break;
                case OperacionEspecial.Recalculo_rendimientos_Get_Lista_V_AlbLiqLinMin_By_SerieNumeroPadre:
                    // Yield recalculation steps take a parent SerieNumero, a filter, a SerieNumero
                    // list or a DTO_LinRendimientoIndustrial.
                    return dataManager.Recalculo_rendimientos_Get_Lista_V_AlbLiqLinMin_By_SerieNumeroPadre(obj.DeSerializa<SerieNumero>());
                case OperacionEspecial.GET_LIST_DTO_RENDIMIENTO_INDUSTRIAL:
                    return dataManager.GET_LIST_DTO_RENDIMIENTO_INDUSTRIAL(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.PROPAGAR_Y_PONDERAR_RENDIMIENTOS_HASTA_PROD_ACEITE:

                    return dataManager.PROPAGAR_Y_PONDERAR_RENDIMIENTOS_HASTA_PROD_ACEITE(obj.DeSerializa<List<SerieNumero>>());

                case OperacionEspecial.GET_FN_BUSCA_VALORES_COPAGE_PROD_ACEITE:
                    DTO_LinRendimientoIndustrial condiciones_ref = obj.DeSerializa<DTO_LinRendimientoIndustrial>();
                    return dataManager.GET_FN_BUSCA_VALORES_COPAGE_PROD_ACEITE(condiciones_ref);
                case OperacionEspecial.GetHojasCargaPendientes:
                    // The centre int comes from the main payload and the persona code from the
                    // auxiliary one.
                    int Fk_Centro=obj.DeSerializa<int>();
                    string CodigoPersona = obj.DeSerializaAux<string>();
                    return new Hoja_carga_cabeceraRepository(db, dataManager.Variables).GetHojasCargaPendientes(Fk_Centro, CodigoPersona);
                case OperacionEspecial.UTIL_ARREGLAR_IDS_ALB_LIQ_LIN:

                    // No input; dataManager's envelope is returned.
                    return dataManager.UTIL_ARREGLAR_IDS_ALB_LIQ_LIN();

                case OperacionEspecial.GET_CONSULTA_ALBLIQ_LIN_MIN_EN_INDUSTRIAS:
                    break;
                case OperacionEspecial.COPIADO_FACTURA_RECTIFICATIVA_TIPO_LIQUIDACION:
                    break;
                case OperacionEspecial.LIQUIDACIONES_DUPLICAR_LIQUIDACION:
                    break;
                case OperacionEspecial.DAMENUMERODOCUMENTOCART:
                    break;
                case OperacionEspecial.LIQUIDACIONES_PERMITIR_MODIFICAR_ALBARANES_BY_CONDICION:
                    break;
                case OperacionEspecial.LIQUIDACIONES_OBTENER_FACTURAS_DIGECAM:
                    break;
                case OperacionEspecial.ALB_LIQ_GET_LIST_PERSONA_SECCION_CANTIDAD:

                    // CosechasCondicion filters the persona/section quantities.
                    return new Alb_liqRepository(db, dataManager.Variables).ALB_LIQ_GET_LIST_PERSONA_SECCION_CANTIDAD(obj.DeSerializa<CosechasCondicion>());

                case OperacionEspecial.ImprCuadernoLiquidaciones19:
                    break;
                case OperacionEspecial.FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_AGRUPADO:

                    // Both tax grids, grouped and detailed, take a Condicion.
                    return new FacturasVentaRepository(db, dataManager.Variables).FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_AGRUPADO(obj.DeSerializa<Condicion>());

                case OperacionEspecial.FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_DETALLADO:

                    return new FacturasVentaRepository(db, dataManager.Variables).FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_DETALLADO(obj.DeSerializa<Condicion>());

                case OperacionEspecial.GENERAR_ALB_COSECHA_GET_ALBARANES_COMPRA_LINEAS_BY_CONDICION:
                    // FacturacionCondicion selects the purchase note lines.
                    return dataManager.GENERAR_ALB_COSECHA_GET_ALBARANES_COMPRA_LINEAS_BY_CONDICION(obj.DeSerializa<FacturacionCondicion>());
                case OperacionEspecial.SOBRESCRIBE_NUMERO_OP_DISPAROS_Y_OPERACION_EN_DATOS_CIERRES:
                    break;
                case OperacionEspecial.ACTUALIZAR_PREFIJO_MELEFMEF_BY_NUM_DOCUMENTO:
                    break;
                case OperacionEspecial.HIOFFICE_GET_JSON_CLIENTES:
                    // Client JSON is built from the raw envelope. The article branch takes a
                    // string-to-object dictionary and the tariff branch a DTO.
                    return dataManager.HIOFFICE_GET_JSON_CLIENTES(obj);
                case OperacionEspecial.HIOFFICE_GET_JSON_ARTICULOS:

                    return dataManager.HIOFFICE_GET_JSON_ARTICULOS(obj.DeSerializa<Dictionary<string, object>>());

                case OperacionEspecial.HIOFFICE_GET_JSON_TARIFAS:

                    return dataManager.HIOFFICE_GET_JSON_TARIFAS(obj.DeSerializa<Dto_cond_tarifas_hioffice>());

                case OperacionEspecial.CUOTA_AGRUPACION_GET_NUMERO_TARJETA:
                    break;
                case OperacionEspecial.CambioLote:
                    break;
                case OperacionEspecial.CambioParametroAnalisis:

                    // DTO_cambios_codigo drives the code change.
                    return dataManager.CambioParametroAnalisis(obj.DeSerializa<DTO_cambios_codigo>());

                case OperacionEspecial.ACTUALIZAR_COSTES_MINIMOS_MAXIMOS_A_OP:

                    // No input; dataManager's envelope is returned.
                    return dataManager.ACTUALIZAR_COSTES_MINIMOS_MAXIMOS_A_OP();

                case OperacionEspecial.LIQUIDACIONES_GET_GRID_REGENERACION_VENCIMIENTOS:
                    break;
                case OperacionEspecial.DOCUMENTO_GET_DATOS_BY_SERIETIPODOC_SERIE_NUMERO:
                    return dataManager.
                        DOCUMENTO_GET_DATOS_BY_SERIETIPODOC_SERIE_NUMERO(obj.DeSerializa<SerieNumero>());
                case OperacionEspecial.VISITA_GET_ULTIMA_VISITA_BY_ID_VISITANTE:

                    return dataManager.VISITA_GET_ULTIMA_VISITA_BY_ID_VISITANTE(obj.DeSerializa<Guid>());

                case OperacionEspecial.DOCUMENTO_GET_LISTA_ARTICULOS:
                    return dataManager.DOCUMENTO_GET_LISTA_ARTICULOS(obj.DeSerializa<SerieNumero>());
                case OperacionEspecial.GET_GRAFICA_PRESUPUESTOS_Y_TRAMITADOS:

                    // PersonaArticuloYearDTO selects the chart data.
                    return dataManager.GET_GRAFICA_PRESUPUESTOS_Y_TRAMITADOS(obj.DeSerializa<PersonaArticuloYearDTO>());

                case OperacionEspecial.DISPOSICIONES_GET_ESTADOS_CONTRATOS_COMPRA_ALBARANES_LIQ_PERSONA_ART_AGRUPACION_SECCION_CAMPAÑA:
                    // CosechasCondicion selects the states.
                    return dataManager.DISPOSICIONES_GET_ESTADOS_CONTRATOS_COMPRA_ALBARANES_LIQ_PERSONA_ART_AGRUPACION_SECCION_CAMPAÑA(obj.DeSerializa<CosechasCondicion>());
                case OperacionEspecial.Movs_monedero_GetByTerminalFecha:
                    // The movements are selected by Terminal, Fecha_desde and Fecha_hasta, in that
                    // order, and wrapped.
                    DTOTerminalFechaDesdeFechaHasta condicion_monedero = obj.DeSerializa<DTOTerminalFechaDesdeFechaHasta>();
                    return new ObjGlobal(new Movs_monederoRepository(db, dataManager.Variables).Movs_monedero_GetByTerminalFecha
                        (condicion_monedero.Terminal, condicion_monedero.Fecha_desde, condicion_monedero.Fecha_hasta));
                case OperacionEspecial.ListaFitosanitarios:
                    break;
                case OperacionEspecial.CONTRATOS_COMPRA_GET_ARTICULOS_BY_LIST_CONTRATOSCOMPRA:

                    // A list of SerieNumero selects the contracts.
                    return dataManager.CONTRATOS_COMPRA_GET_ARTICULOS_BY_LIST_CONTRATOSCOMPRA(obj.DeSerializa<List<SerieNumero>>());
                case OperacionEspecial.ART_GET_LISTA_CENTROS_Y_ESTOC_MIN:

                    break;
                case OperacionEspecial.COPAGE_MARCAJES_GUARDAR_OPERACION:
                   // CopageRepository saves the operation described by the DTO.
                   return  new CopageRepository(db, dataManager.Variables).Marcajes_GuardarOperacionCopage(obj.DeSerializa<DTO_Copage_alimentar_procesar_operacion>());
                case OperacionEspecial.UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_GET_DATOS:

                    // Reading by condition here is paired with the update below, which takes the
                    // DTO list.
                    return new ArticuloRepository(db, dataManager.Variables).UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_GET_DATOS(obj.DeSerializa<CondicionUtilidadRecalculoTarifaVenta>());
                case OperacionEspecial.UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_UPDATE:
                    return new ArticuloRepository(db, dataManager.Variables).UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_UPDATE(obj.DeSerializa<List<DTO_Utilidades_articulo_recalculo_tarifas_venta>>());
                case OperacionEspecial.PAIS_GET_LISTA_FAC_NORMAL:
                    break;
                case OperacionEspecial.PS_CALIDAD_EXISTE_BY_SERIE_NUMERO:

                    // Existence by one SerieNumero. The check below takes a list.
                    return dataManager.PS_CALIDAD_EXISTE_BY_SERIE_NUMERO(obj.DeSerializa<SerieNumero>());

                case OperacionEspecial.PS_CALIDAD_COMPRUEBA_ALBARANES_Y_DEVUELVE_DATOS:
                    return dataManager.PS_CALIDAD_COMPRUEBA_ALBARANES_Y_DEVUELVE_DATOS(obj.DeSerializa<List<SerieNumero>>());
                case OperacionEspecial.ALB_LIQ_REPARTIR_CANTIDADES_MODIFICAR_PRECIOS:

                    // The raw envelope goes to dataManager. The two branches below take a
                    // SerieNumero.
                    return dataManager.ALB_LIQ_REPARTIR_CANTIDADES_MODIFICAR_PRECIOS(obj);

                case OperacionEspecial.ALB_LIQ_REPARTIR_CANTIDADES_GET_DTO_BY_SERIE_NUMERO_ALB:
                    return dataManager.ALB_LIQ_REPARTIR_CANTIDADES_GET_DTO_BY_SERIE_NUMERO_ALB(obj.DeSerializa<SerieNumero>());
                case OperacionEspecial.ALB_LIQ_REPARTIR_CANTIDADES_ESTA_REPARTIDO:

                    return dataManager.ALB_LIQ_REPARTIR_CANTIDADES_ESTA_REPARTIDO(obj.DeSerializa<SerieNumero>());

                case OperacionEspecial.PAGOS_CUENTA_GET_LINEAS_REPARTIDAS_BY_CONDICIONES:
                    break;
                case OperacionEspecial.MIS_RECIBOS_DESPIEZAR_LINEAS_A_PERSONAS:
                    break;
                case OperacionEspecial.HIOFFICE_IMPORTAR_FACTURAS_CIERRES_MOVSCAJA:
                    // Import from the raw envelope. The existence check takes a string.
                    return dataManager.HIOFFICE_IMPORTAR_FACTURAS_CIERRES_MOVSCAJA(obj);
                case OperacionEspecial.CIERRE_CAJA_EXISTE_BY_NUM_CIERRE_EXTERNO:
                    return dataManager.CIERRE_CAJA_EXISTE_BY_NUM_CIERRE_EXTERNO(obj.DeSerializa<string>());
                case OperacionEspecial.HIOFFICE_IMPORTAR_PAGOS_MOVSCAJA:
                    break;
                case OperacionEspecial.CambioAlmacen:
                    Globales.ObjGlobal x2 = new ObjGlobal();
                    x2.Estado = false;
                    x2.Mensaje = "Operación migrada a REST: usar OperacionesEspeciales/CambioAlmacen";
                    return x2;
                case OperacionEspecial.GET_NOMBRE_RPT_ETIQUETA_PALET:

                    // PersonaRefArticuloDTO selects the report name.
                    return dataManager.GET_NOMBRE_RPT_ETIQUETA_PALET(obj.DeSerializa<PersonaRefArticuloDTO>());

                case OperacionEspecial.MONEDERO_FORMATO_TICKET:
                    break;
                case OperacionEspecial.EDITAR_DIRECCION:
                    break;
                case OperacionEspecial.PAGOS_CUENTA_GET_CANTIDADES_LIQ_Y_PAGOS_PARA_LIMITES:
                    // Reads the raw envelope.
                    return dataManager.PAGOS_CUENTA_GET_CANTIDADES_LIQ_Y_PAGOS_PARA_LIMITES(obj);
                case OperacionEspecial.LIQUIDACIONES_GET_LIQUIDACIONES_PROVISIONALES_AGRUPADAS_PARA_PAGO:

                    // CosechasCondicion selects the provisional liquidations. The next branch
                    // takes a Condicion.
                    return dataManager.LIQUIDACIONES_GET_LIQUIDACIONES_PROVISIONALES_AGRUPADAS_PARA_PAGO(obj.DeSerializa<CosechasCondicion>());

                case OperacionEspecial.LIQUIDACIONES_GET_LIST_DTO_CAMPAÑA_SOCIO_ARTICULO_IMPORTE:

                    return dataManager.LIQUIDACIONES_GET_LIST_DTO_CAMPAÑA_SOCIO_ARTICULO_IMPORTE(obj.DeSerializa<Condicion>());

                case OperacionEspecial.LIQUIDACIONES_GET_LIST_ALB_LIQ_LIN_PART_INCLUDE_PARENTS:

                    // A list of Guids selects the lines with their parents.
                    return new Alb_liqRepository(db, dataManager.Variables).LIQUIDACIONES_GET_LIST_ALB_LIQ_LIN_PART_INCLUDE_PARENTS(obj.DeSerializa<List<Guid>>());

                case OperacionEspecial.FACTURAS_VENTA_GET_LIST_DTO_Facturas_empresa_cc_socio_clasif_eco_importe:
                    // The sales and purchase variants share a Condicion.
                    return dataManager.FACTURAS_VENTA_GET_LIST_DTO_Facturas_empresa_cc_socio_clasif_eco_importe(obj.DeSerializa<Condicion>());
                case OperacionEspecial.FACTURAS_COMPRA_GET_LIST_DTO_Facturas_empresa_cc_socio_clasif_eco_importe:

                    return dataManager.FACTURAS_COMPRA_GET_LIST_DTO_Facturas_empresa_cc_socio_clasif_eco_importe(obj.DeSerializa<Condicion>());

                case OperacionEspecial.SAGE_GET_DATASET_FAC_VENTA_DESPACHOS:

                    // This branch and the marking one below take a Condicion.
                    return dataManager.SAGE_GET_DATASET_FAC_VENTA_DESPACHOS
                        (obj.DeSerializa<Condicion>());

                case OperacionEspecial.SAGE_GET_MARCAR_FAC_VENTA_FECHA_INTEGRACION_Y_AUDITORIA:

                    return dataManager.SAGE_GET_MARCAR_FAC_VENTA_FECHA_INTEGRACION_Y_AUDITORIA(obj.DeSerializa<Condicion>());

                case OperacionEspecial.HIOFFICE_IMPORTAR_REMESA_DESDE_SERVIDOR:

                    // Reads the raw envelope.
                    return dataManager.HIOFFICE_IMPORTAR_REMESA_DESDE_SERVIDOR(obj);

                case OperacionEspecial.FINCAS_PARCELAS_GET_BY_AUXCODIGO:

                    // A string auxiliary code here. The last-number branch takes an int.
                    return dataManager.FINCAS_PARCELAS_GET_BY_AUXCODIGO(obj.DeSerializa<string>());

                case OperacionEspecial.FINCAS_PARCELAS_GET_ULTIMO_NUMERO:

                    return dataManager.FINCAS_PARCELAS_GET_ULTIMO_NUMERO(obj.DeSerializa<int>());

                case OperacionEspecial.VENCIMIENTOS_SEPARAR_VENCIMIENTO:
                    // Splits one cartera_vencimientos row.
                    return dataManager.VENCIMIENTOS_SEPARAR_VENCIMIENTO(obj.DeSerializa<cartera_vencimientos>());
                case OperacionEspecial.CERTIFICADOS_RETENCIONES_SET_NUMERO_CERTIFICADO_EN_DISQUETTE_SANTANDER_2022:
                    break;
                case OperacionEspecial.FEchaInicioConsolidacionAutomatica:
                    break;
                case OperacionEspecial.DocElecGetCertificadosRetenciones:
                    // FacturacionCondicion selects the certificates, and the result is wrapped.
                    return new ObjGlobal(dataManager.GetListDocElectronica_CertificadoRetenciones(obj.DeSerializa<FacturacionCondicion>()));
                case OperacionEspecial.V_FincasPropuestasModificacionPorFechaResolucion:

                    // A DateTime selects the accepted proposals.
                    return dataManager.V_FincasPropuestasModificacion_ACEPTADAS_BY_FECHA_RESOLUCION(obj.DeSerializa<DateTime>());

                case OperacionEspecial.FacturasVentaActualizarRepresentantes:
                    // A Condicion selects the invoices whose representatives are updated.
                    return dataManager.ActualizaRepresentantesFacVenta(obj.DeSerializa<Condicion>());
                case OperacionEspecial.Fincas_GetFincasConSociosEnExportacionFT:
                    break;
                case OperacionEspecial.GET_CONSULTA_COMPONENTES_PROVEEDOR_MERMAS:

                    // Reads the raw envelope.
                    return dataManager.GET_CONSULTA_COMPONENTES_PROVEEDOR_MERMAS(obj);

                case OperacionEspecial.ARTICULO_GET_DATOS_ULTIMA_COMPRA:
                    // An article code string selects the last purchase data.
                    return dataManager.ARTICULO_GET_DATOS_ULTIMA_COMPRA(obj.DeSerializa<string>());
                case OperacionEspecial.DTO_Liquidaciones_GetPersonaVariedadSeccionCampaña:
                    // FiltroBusquedaServicio selects the quantities.
                    return new Alb_liqRepository(db, dataManager.Variables).GetPersonaVariedadSeccionCampañaCantidadesTipoLiq(obj.DeSerializa<FiltroBusquedaServicio>());
                case OperacionEspecial.UTILIDAD_GENERA_LOTES_DE_ESTOC_QUE_NO_ESTE_REGISTRADO:
                    // No input; dataManager's envelope is returned.
                    return dataManager.UTILIDAD_GENERA_LOTES_DE_ESTOC_QUE_NO_ESTE_REGISTRADO();
                case OperacionEspecial.MOVS_HACER_REPARTO_MOVS_FACV_ALBLIQ_SI_NO_LO_ESTA_BY_CONDICIONES:
                    break;
                case OperacionEspecial.Fac_venta_GetLineasZaltalin:

                    // This branch, the purchase one and the liquidation one use the class's
                    // Variables. Liquidations take CosechasCondicion instead of
                    // FacturacionCondicion.
                    return new Facturas_ventaRepository(db, Variables).Fac_venta_GetLineasZaltalin(obj.DeSerializa<List<FacturacionCondicion>>());

                case OperacionEspecial.Fac_compra_GetLineasZaltalin:
                    return new Fac_compraRepository(db, Variables).Fac_compra_GetLineasZaltalin(obj.DeSerializa<List<FacturacionCondicion>>());
                case OperacionEspecial.Liquidaciones_GetLineasZaltalin:
                    return new LiquidacioneRepository(db, Variables).Liquidaciones_GetLineasZaltalin(obj.DeSerializa<List<CosechasCondicion>>());

                case OperacionEspecial.Update_ComponenteBySolsavikIdLote:
                    // DTO_Albaran_lin_marcajes drives the line update.
                    return new Alb_liq_linRepository(db, dataManager.Variables).Marcajes_ActualizarAlbaranLin(obj.DeSerializa<DTO_Albaran_lin_marcajes>());
                case OperacionEspecial.GenerarNewrvc:
                    // The next six branches send Dto_Newrvc lists to GuardarArchivo or Dto_Dun
                    // lists to GuardarArchivoDun, each with 1, 0 or 2. Unlike the RVC branches,
                    // they return the repository's reply.
                    List<Dto_Newrvc> dtos = obj.DeSerializa<List<Dto_Newrvc>>();
                    return new FincaRepository(db, dataManager.Variables).GuardarArchivo(dtos, 1);
                case OperacionEspecial.GenerarNewrvcDp:
                    List<Dto_Newrvc> dtos_dp = obj.DeSerializa<List<Dto_Newrvc>>();
                    return new FincaRepository(db, dataManager.Variables).GuardarArchivo(dtos_dp, 0);
                case OperacionEspecial.GenerarPastos:
                    List<Dto_Newrvc> dtos_pdp = obj.DeSerializa<List<Dto_Newrvc>>();
                    return new FincaRepository(db, dataManager.Variables).GuardarArchivo(dtos_pdp, 2);
                case OperacionEspecial.GenerarConsumos:
                    List<Dto_Dun> dtos_Dun = obj.DeSerializa<List<Dto_Dun>>();
                    return new FincaRepository(db, dataManager.Variables).GuardarArchivoDun(dtos_Dun, 1);
                case OperacionEspecial.GenerarAltasDp:
                    List<Dto_Dun> dtos_Dun2 = obj.DeSerializa<List<Dto_Dun>>();
                    return new FincaRepository(db, dataManager.Variables).GuardarArchivoDun(dtos_Dun2, 0);
                case OperacionEspecial.GeneraBajasDp:
                    List<Dto_Dun> dtos_Dun3 = obj.DeSerializa<List<Dto_Dun>>();
                    return new FincaRepository(db, dataManager.Variables).GuardarArchivoDun(dtos_Dun3, 2);
                case OperacionEspecial.GENERAR_ALBARANES_SALIDA_FROM_GENERAR_ALBARAN:

                    // Reads the raw envelope.
                    return dataManager.GEN_ALBARANES_SALIDA_FROM_GENERAR_ALBARAN(obj);

                case OperacionEspecial.COPAGE_MARCAJES_BORRAR_LINEA_COPAGE:

                    // One Guid selects the line.
                    return dataManager.COPAGE_MARCAJES_BORRAR_LINEA_COPAGE(obj.DeSerializa<Guid>());

                case OperacionEspecial.FAC_VENTA_GET_LIST_GRUPOS_ARTICULOS_PERSONAS_PAIS_PARA_GRID:
                    // Sales counterpart of the purchase invoice grid, by Condicion.
                    return new FacturasVentaRepository(db, dataManager.Variables).FAC_VENTA_GET_LIST_GRUPOS_ARTICULOS_PERSONAS_PAIS_PARA_GRID(obj.DeSerializa<Condicion>());
                case OperacionEspecial.ARTICULOS_REFERENCIA_PERSONA_UPDATE_DESCRIPCIONES_DE_ARTICULOS:
                    break;
                case OperacionEspecial.PRECIOS_CAMPAÑAS_GET_BY_CABECERA:

                    // Reads the raw envelope.
                    return dataManager.PRECIOS_CAMPAÑAS_GET_BY_CABECERA(obj);

                case OperacionEspecial.AGRUPAR_PERSONAS_POR_CONDICIONES:
                    break;
                case OperacionEspecial.CONCEPTOS_CAMBIAT_IMPUTACION_A_EXPLICACION:
                    break;
                case OperacionEspecial.CAJA_GET_GRID_PERSONA_IMPORTE_APORTACIONES:
                    break;
                case OperacionEspecial.ALB_LIQ_GET_LIST_COSECHA_GRUPO_ARTICULO_PERSONA_PAIS:
                    break;
                case OperacionEspecial.FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES_LINEAS:

                    // Both purchase/liquidation lists take a Condicion.
                    return dataManager.FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES_LINEAS(obj.DeSerializa<Condicion>());

                case OperacionEspecial.FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES:

                    return dataManager.FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES(obj.DeSerializa<Condicion>());

                case OperacionEspecial.UTIL_ARREGLAR_LINEAS_CERO_MOVIMIENTOS_INVENTARIO:
                    // No input; dataManager's envelope is returned.
                    return dataManager.UTIL_ARREGLAR_LINEAS_CERO_MOVIMIENTOS_INVENTARIO();
                case OperacionEspecial.ALB_LIQ_LIN_PARAM_BORRAR_BY_ALBARAN_CONDICION:
                    break;
                case OperacionEspecial.SOBREESCRIBIR_ENVASE_FICHA_TECNICA_A_FICHA_ARTICULO:

                    // No input; dataManager's envelope is returned.
                    return dataManager.SOBREESCRIBIR_ENVASE_FICHA_TECNICA_A_FICHA_ARTICULO();

                case OperacionEspecial.UTILIDAD_REGENERA_VENC_PAGO_A_CUENTA:

                    // A Condicion selects the due dates.
                    return dataManager.UTILIDAD_REGENERA_VENC_PAGO_A_CUENTA(obj.DeSerializa<Condicion>());

                case OperacionEspecial.GetListOpComponentesLotesRealesByOpReales:
                    // Reads the raw envelope.
                    return new V_OpComponentesLotesRealesRepository(db, dataManager.Variables).GetListByOp(obj);
                case OperacionEspecial.UTILIDADES_UNIFICAR_INVENTARIOS_A_FECHA_CENTRO_ALMACEN_FECHA:

                    // Reads the raw envelope.
                    return dataManager.UTILIDADES_UNIFICAR_INVENTARIOS_A_FECHA_CENTRO_ALMACEN_FECHA(obj);

                case OperacionEspecial.LIMPIA_ESPACIOS_LOTES_LEFT_RIGHT:

                    // No input; dataManager's envelope is returned.
                    return dataManager.LIMPIA_ESPACIOS_LOTES_LEFT_RIGHT();

                case OperacionEspecial.ENTIDADES_ACTUALIZA_VERIFICA:
                    break;
                case OperacionEspecial.GET_TTANQUES:
                    break;
                case OperacionEspecial.RegeneraVencimientosLiquidaciones:
                    // This branch and the last one both take a Condicion.
                    return dataManager.RegeneraVencimientosLiquidacionesNUEVO(obj.DeSerializa<Condicion>());
                case OperacionEspecial.UTILIDAD_ABONO_ALBARAN_COSECHA:
                    return dataManager.UTILIDAD_ABONO_ALBARAN_COSECHA(obj.DeSerializa<Condicion>());
            }
            // Reached by every case that ends in break and by any operacion value that has no
            // case, so the caller gets an ArgumentOutOfRangeException naming operacion. Branches
            // that return never get here.
            throw new ArgumentOutOfRangeException("operacion");
        }
        #endregion
    }
}
