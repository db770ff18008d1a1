/*
 * Serves the session's operations to WCF clients by routing each call either to a lazily created
 * DataManager or to a repository built over a shared Entities context. A session first sets
 * connection state through SetServer, SetDatabase or CompruebaCadenaConexion. The db property then
 * builds Entities from Variables.CadenaConexio on first read and throws if that string is still
 * null or empty. Every repository-backed operation creates a fresh repository per call but hands
 * it the same cached context and the data manager's Variables. Version queries go to the static
 * VersionDownloader and need neither the context nor the data manager.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Authentication;
using System.ServiceModel;

namespace ZalriNex
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, AddressFilterMode = AddressFilterMode.Any, ConcurrencyMode = ConcurrencyMode.Single)]
    public partial class SolrelorService : IAgrocoopService
    {
        [ThreadStatic]
        public int cuenta;
        public bool Importando;

        /// <summary>
        /// Backing store for dataManager. It is public, so callers can replace it directly as well
        /// as through the property setter.
        /// </summary>
        [ThreadStatic]
        public DataManager _dataManager = null;

        public DataManager dataManager
        {
            // Built on first read with the Variables value current at that moment. Later reads
            // return that same instance until the setter replaces it. Every repository call below
            // takes its settings from this manager's Variables, not from this.Variables, so the
            // two stay tied only through this first construction.
            get =>
                _dataManager ?? (_dataManager = new DataManager(this.Variables));
            set => _dataManager = value;
        }

        /// <summary>
        /// Cached context shared by every repository built in this instance. It stays null until db
        /// is first read or assigned.
        /// </summary>
        [ThreadStatic]
        private Entities _db = null;

        /// <summary>
        /// Plain pass-through to _Variables with no null check. CompruebaCadenaConexion and
        /// SetServer dereference it directly, so it must be assigned before either runs.
        /// </summary>
        public VariablesServicio Variables
        {
            get
            {
                return _Variables;
            }
            set
            {
                _Variables = value;
            }
        }

        public Entities db
        {
            get
            {
                // Only the first read builds the context. Later changes to CadenaConexio leave the
                // cached context untouched unless db is assigned again. Assigning null makes the
                // next read rebuild it from the current string.
                if (_db == null)
                {
                    // Verificar que tengamos una cadena de conexión válida
                    if (string.IsNullOrEmpty(Variables?.CadenaConexio))
                    {
                        // Fails before any repository is constructed when Variables is null or its
                        // connection string is null or empty. Operations that go only through
                        // dataManager never read this property, so they are not stopped by this
                        // check.
                        throw new InvalidOperationException("No se ha establecido la base de datos. Llame a SetDatabase antes de realizar operaciones.");
                    }
                    _db = new Entities(Variables.CadenaConexio);
                }
                return _db;
            }
            set
            {
                // Lets an externally built context be injected. Assigning null clears the cache so
                // the next read rebuilds it.
                _db = value;
            }
        }

        #region utilidades de Agrocoop

        /// <summary>
        /// Sets connection state only when CadenaConexio is exactly the empty string. A null string
        /// skips the whole block, and a null Variables throws NullReferenceException. The server is
        /// applied first so SetServer has filled Server and the master connection string before
        /// SetDatabase runs. Example: usuario "u1", server "", bd "DB1" sets UsuarioApp to "u1" and
        /// calls SetDatabase("DB1") without touching the server settings.
        /// </summary>
        public void CompruebaCadenaConexion(string usuario, string pwd, string bd, string server, string nombreAplicacion)
        {
            if (Variables.CadenaConexio == "")
            {
                if (!string.IsNullOrEmpty(server))
                {
                    SetServer(server);
                }

                // Overwritten whenever the block runs, even when both server and bd are empty and
                // nothing else changes.
                Variables.UsuarioApp = usuario;
                if (!string.IsNullOrEmpty(bd))
                {
                    SetDatabase(bd);
                }
            }
        }

        public string GetVersion()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            return asm.GetName().Version.ToString();
        }
        /// <summary>
        /// These three version operations call the static VersionDownloader and touch neither db
        /// nor dataManager. They can therefore be called before any server or database is set.
        /// </summary>
        public ObjGlobal HasNewVersion()
        {
            return VersionDownloader.HasNewVersion();
        }

        public ClsEstado<bool> RefreshVersion()
        {
            return VersionDownloader.RefreshVersion();
        }

        public Stream DownloadSetup()
        {
            return VersionDownloader.DownloadSetup();
        }

        /// <summary>
        /// Delegates to the data manager, creating it on first use if needed. The db getter's error
        /// message points callers here when no connection string exists yet.
        /// </summary>
        public void SetDatabase(string BaseDades)
        {
            dataManager.SetDatabase(BaseDades);
        }
        /// <summary>
        /// A null or empty ID leaves Variables unchanged. Otherwise it sets the fixed database user
        /// and password, stores the server ID, and builds a connection string to that server's
        /// master database. For ID "SRV1" the string begins "Server=SRV1;User Id=appuser;" and ends
        /// with ";Database=master". CadenaConexio is not touched here, so db still needs a database
        /// to be set afterwards.
        /// </summary>
        public void SetServer(string IDServidor)
        {
            if (!String.IsNullOrEmpty(IDServidor))
            {
                Variables.UserDB = "appuser";
                Variables.Pass = "DB_PASSWORD_PLACEHOLDER";
                Variables.Server = IDServidor;
                Variables.CadenaConexioMaster = "Server=" + IDServidor + ";User Id=appuser;Pwd=DB_PASSWORD_PLACEHOLDER;Database=master";
            }

        }

        /// <summary>
        /// The SQL text and the Simulacion flag go to the data manager unchanged. Whatever
        /// Simulacion alters is decided there.
        /// </summary>
        public ObjGlobal ObjGlobalConsultaSql(string Sql, bool Simulacion)
        {
            return this.dataManager.ObjGlobalConsultaSql(Sql, Simulacion);
        }
        /// <summary>
        /// Forwards all nine arguments in order and appends a fixed false as the tenth argument of
        /// the data manager call.
        /// </summary>
        public DataSet GetDatasetConsultaValidaEstoc(TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote, int? centro, bool mostrarEtiquetas, DateTime? AFecha)
        {
            return this.dataManager.GetDatasetConsultaValidaEstoc(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulo, lote, centro, mostrarEtiquetas, AFecha, false);
        }
        /// <summary>
        /// Search text, table name and extra AND clause are passed as received, with no checks at
        /// this level.
        /// </summary>
        public DataSet TornaDataSetBusquedaGeneral(string BusquedaGeneral, string NombreTabla, string SqlAND)
        {
            return this.dataManager.TornaDataSetBusquedaGeneral(BusquedaGeneral, NombreTabla, SqlAND);
        }
        /// <summary>
        /// Goes through the data manager, so it works without the db context being built.
        /// </summary>
        public DataSet TornaDataSetCamposTabla(string NombreTabla)
        {
            return this.dataManager.TornaDataSetCamposTabla(NombreTabla);
        }
        #endregion

        #region municipios
        /// <summary>
        /// Municipio lookups use the data manager rather than a repository, so an empty
        /// CadenaConexio does not trigger the db exception here.
        /// </summary>
        public Municipio Municipio_GetByPrimerCodigoPostal(string codigopostal)
        {
            return this.dataManager.Municipio_GetByPrimerCodigoPostal(codigopostal);
        }
        public Municipio Municipio_GetByCodigoIne(string codigoIne)
        {
            return this.dataManager.Municipio_GetByCodigoIne(codigoIne);
        }
        #endregion

        #region codigos postales
        /// <summary>
        /// From here on, each repository operation builds a new repository around the shared
        /// context from db. Every such call throws InvalidOperationException when no connection
        /// string is set. All of them use the one context cached in _db for this instance, so they
        /// see the same context object across calls in the session.
        /// </summary>
        public bool Codigos_postales_Existe(Guid codigoMunicipio, string codigoPostal)
        {
            return new Codigos_postalesRepository(this.db, this.dataManager.Variables).Existe(codigoMunicipio, codigoPostal);
        }
        #endregion

        #region Liquidaciones
        /// <summary>
        /// The persona list goes to the repository in one call, and the returned dictionary is
        /// passed back as built there.
        /// </summary>
        public Dictionary<string, string> Liquidaciones_GetSeriesPersonas(List<string> listPersonas)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_GetSeriesPersonas(listPersonas);
        }

        public List<IvasPorcentajes> Liquidaciones_Articulos_PorcentajesIvaByPersona(string persona, List<string> articulos)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_Articulos_PorcentajesIvaByPersona(persona, articulos);
        }

        /// <summary>
        /// The whole list goes to a single repository call, and the ObjGlobal it returns carries
        /// that call's outcome to the client.
        /// </summary>
        public ObjGlobal Liquidaciones_UpdateAll(List<Liquidacione> listImportaciones)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_UpdateAll(listImportaciones);
        }

        /// <summary>
        /// Serie and numero together name the liquidation whose report fields are read.
        /// </summary>
        public LiquidacionCampos Liquidacione_GetCamposReportBySerieNumero(string serie, long numero)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidacione_GetCamposReportBySerieNumero(serie, numero);
        }
        /// <summary>
        /// All ten filters pass through unchanged. Nullable centro, empresa and dates are handed on
        /// as null when the client leaves them out.
        /// </summary>
        public List<Liquidacione> Liquidaciones_GetLiquidacionesByClase(int seccion, int campana, int? centro, int? empresa, short tipoliquidacion, DateTime? fechaInicio, DateTime? fechaFin, short clase, bool includes, List<string> listPersonas)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_GetLiquidacionesByClase(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, clase, includes, listPersonas);
        }

        /// <summary>
        /// The list of ids goes to the repository in one call rather than one call per id.
        /// </summary>
        public List<Liquidacione> Liquidaciones_GetAllIdsLiquidacion(List<long> listLiquidaciones)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_GetAllIdsLiquidacion(listLiquidaciones);
        }

        /// <summary>
        /// Takes no filters and reads through the shared context only.
        /// </summary>
        public DateTime Liquidaciones_GetLastFechaLiqDefinitiva()
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_GetLastFechaLiqDefinitiva();
        }

        public bool Liquidaciones_ExistsSerieNumero(string serie, long numero)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_ExistsSerieNumero(serie, numero);
        }

        /// <summary>
        /// All four criteria are forwarded in the same order, and the repository decides the match.
        /// </summary>
        public bool Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(int seccion, int campaña, byte tipoRegimenSS, long numLiqImportacio)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_ExistsBySeccionCampañaTipoRegimenNumLiqImportacio(seccion, campaña, tipoRegimenSS, numLiqImportacio);
        }

        /// <summary>
        /// Exposed under the Liquidaciones_ prefix but calls the repository's GetByIdIncludeLineas.
        /// </summary>
        public Liquidacione Liquidaciones_GetByIdIncludeLineas(string Serie, long Numero)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).GetByIdIncludeLineas(Serie, Numero);
        }

        /// <summary>
        /// Sits among the liquidation operations but is served by PersonaRepository.
        /// </summary>
        public Dictionary<string, PorcentajeTipoIRPF> Personas_GetPorcentajesIRPF(IEnumerable<string> listPersonas)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).Personas_GetPorcentajesIRPF(listPersonas);
        }

        /// <summary>
        /// The liquidation ids go to the repository in one call, and the dictionary it returns is
        /// passed back unchanged.
        /// </summary>
        public Dictionary<long, LiquidacionImportesPendientesDTO> Liquidaciones_GetImportesPendientes(List<long> listLiquidaciones)
        {
            return new LiquidacioneRepository(this.db, this.dataManager.Variables).Liquidaciones_GetImportesPendientes(listLiquidaciones);
        }

        #endregion

        #region pagos cuenta
        /// <summary>
        /// Payments and due-date entries go to the repository together in one call. The ClsEstado
        /// result reports that call's outcome.
        /// </summary>
        public ClsEstado<Pagos_cuenta> Pagos_cuenta_UpdateAll(List<Pagos_cuenta> listPagos, List<cartera_vencimientos> listaVencimientos)
        {
            return new Pagos_cuentaRepository(this.db, this.dataManager.Variables).Pagos_cuenta_UpdateAll(listPagos, listaVencimientos);
        }
        #endregion
        #region Personas
        /// <summary>
        /// Looks up one address by the persona code together with the address Guid.
        /// </summary>
        public Personas_direcciones GetDireccionPersona(string CodigoPersona, System.Guid CodigoDireccion)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).GetDireccionPersona(CodigoPersona, CodigoDireccion);
        }

        /// <summary>
        /// The optional incluirInactivas defaults to false and is forwarded explicitly, so
        /// repository defaults play no part.
        /// </summary>
        public List<Personas_direcciones> GetDireccionesPersona(string CodigoPersona, bool incluirInactivas = false)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).GetDireccionesPersona(CodigoPersona, incluirInactivas);
        }

        /// <summary>
        /// Both the external id and the dni go to the repository, which decides how they combine.
        /// </summary>
        public Persona Persona_GetByIdExternoDni(string idExterno, string dni)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).GetByIdExternoDni(idExterno, dni);
        }
        public Persona Persona_GetByIdentificacion(string dni)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).GetByIdentificacion(dni);
        }
        public Persona Persona_GetByIdExterno(string idExterno)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).GetByIdExterno(idExterno);
        }

        /// <summary>
        /// Loads the persona by code through the repository call that also brings addresses and
        /// accounts.
        /// </summary>
        public Persona Persona_GetByCodigoIncludeDireccionesCuentas(string codigo)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).GetByCodigoIncludeDireccionesCuentas(codigo);
        }
        /// <summary>
        /// Retorna la formaPago del cliente o proveedor de la persona
        /// </summary>
        public int? Persona_GetFormaPagoByCodigo(string codigo, bool cliente)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).Persona_GetFormaPagoByCodigo(codigo, cliente);
        }
        /// <summary>
        /// The cargo list and the getEmail2 flag are forwarded with the persona codes unchanged.
        /// </summary>
        public List<ContactoViewModel> Personas_GetContactos(IEnumerable<string> personas, List<int> listCargos, bool getEmail2)
        {
            return new PersonaRepository(this.db, this.dataManager.Variables).Personas_GetContactos(personas, listCargos, getEmail2);
        }
        #endregion

        #region albaranes
        /// <summary>
        /// Existence check on the serie and numero pair, answered by the repository.
        /// </summary>
        public bool Alb_liq_ExistsSerieNumero(string serie, long numero)
        {
            return new Alb_liqRepository(this.db, this.dataManager.Variables).Alb_liq_ExistsSerieNumero(serie, numero);
        }
        public Alb_liq Alb_liq_GetByIdIncludesTotal(string serie, long numero)
        {
            return new Alb_liqRepository(this.db, this.dataManager.Variables).Alb_liq_GetByIdIncludesTotal(serie, numero);
        }
        public Alb_liq Alb_liq_GetByAuxCodigo(string auxCodigo)
        {
            return new Alb_liqRepository(this.db, this.dataManager.Variables).Alb_liq_GetByAuxCodigo(auxCodigo);
        }

        /// <summary>
        /// Takes the same ten filters as the transportistas variant below, but calls a different
        /// repository query. A null seccion, tipoliquidacion, repetirLiquidados or claseLiquidacion
        /// is passed on as null.
        /// </summary>
        public List<V_PersonasShortDto> Alb_liq_GetV_PersonasByCampanaSeccion(int? seccion, int campana, int? centro, int? empresa, short? tipoliquidacion, DateTime fechaInicio, DateTime fechaFin, List<string> colSeries, bool? repetirLiquidados, byte? claseLiquidacion)
        {
            return new Alb_liqRepository(this.db, this.dataManager.Variables).Alb_liq_GetV_PersonasByCampanaSeccion(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion);
        }

        /// <summary>
        /// Same filter list and order as the personas variant above. Only the repository method
        /// differs.
        /// </summary>
        public List<V_PersonasShortDto> Alb_liq_GetTransportistasByCampanaSeccion(int? seccion, int campana, int? centro, int? empresa, short? tipoliquidacion, DateTime fechaInicio, DateTime fechaFin, List<string> colSeries, bool? repetirLiquidados, byte? claseLiquidacion)
        {
            return new Alb_liqRepository(this.db, this.dataManager.Variables).Alb_liq_GetTransportistasByCampanaSeccion(seccion, campana, centro, empresa, tipoliquidacion, fechaInicio, fechaFin, colSeries, repetirLiquidados, claseLiquidacion);
        }
        
        /// <summary>
        /// Forwards all fourteen arguments in the order received. Note that claseLiquidacion is a
        /// plain byte here, not nullable as in the two queries above.
        /// </summary>
        public ObjGlobal Alb_liq_GetAlbaranesByCampanaSeccion(SerieNumero serieNumero, List<string> personas, int? seccion, int campana, int? centro, int? empresa, short? tipoliquidacion, List<string> colSeries, DateTime? fechaInicio, DateTime? fechaFin, byte claseLiquidacion, string idFiltro, List<string> transportistas, bool? repetirAlbaranesLiquidados)
        {
            return new Alb_liqRepository(this.db, this.dataManager.Variables).Alb_liq_GetAlbaranesByCampanaSeccion(serieNumero, personas, seccion, campana, centro, empresa, tipoliquidacion, colSeries, fechaInicio, fechaFin, claseLiquidacion, idFiltro, transportistas, repetirAlbaranesLiquidados);
        }
        #endregion

        #region Facturas ventas lineas
        /// <summary>
        /// Lines are looked up by the invoice's serie and numero through their own repository.
        /// </summary>
        public List<Facturas_venta_lineas> Facturas_venta_lineas_GetByFactura(string Serie, long Numero)
        {
            return new Facturas_venta_lineasRepository(this.db, this.dataManager.Variables).Facturas_venta_lineas_GetByFactura(Serie, Numero);
        }
        #endregion

        #region facturas de ventas
        /// <summary>
        /// Calls the repository's GetByIdIncludeLineas, the counterpart of the lines-only query
        /// above.
        /// </summary>
        public Facturas_venta Facturas_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            return new Facturas_ventaRepository(this.db, this.dataManager.Variables).GetByIdIncludeLineas(Serie, Numero);
        }
        public Facturas_venta Facturas_venta_GetByIdOnlyTablasFactura(string Serie, long Numero)
        {
            return new Facturas_ventaRepository(this.db, this.dataManager.Variables).Facturas_venta_GetByIdOnlyTablasFactura(Serie, Numero);
        }

        #endregion

        #region fac_compra
        /// <summary>
        /// Purchase invoices mirror the sales invoice operations. Header and lines come from
        /// separate repositories.
        /// </summary>
        public Fac_compra Fac_compra_GetByIdOnlyTablasFactura(string Serie, long Numero)
        {
            return new Fac_compraRepository(this.db, this.dataManager.Variables).Fac_compra_GetByIdOnlyTablasFactura(Serie, Numero);
        }
        public List<Fac_compra_lineas> Fac_compra_lineas_GetByFactura(string Serie, long Numero)
        {
            return new Fac_compra_lineasRepository(this.db, this.dataManager.Variables).Fac_compra_lineas_GetByFactura(Serie, Numero);
        }
        public Fac_compra Fac_compra_GetByIdIncludeLineas(string Serie, long Numero)
        {
            return new Fac_compraRepository(this.db, this.dataManager.Variables).GetByIdIncludeLineas(Serie, Numero);
        }
        
        #endregion

        #region FacturacionWeb
        /// <summary>
        /// Obtiene la lista con los documentos y su estado para la facturación electrónica.
        /// </summary>
        public List<DocumentosEstado> Facturas_venta_GetDocumentosEstados(string cliente, string serie, string articulo, int? centro, decimal numeroDesde, decimal numeroHasta, DateTime fechaDesde, DateTime fechaHasta, bool isVenta, bool presupuestos, bool pedidos, bool albaranes, bool contratos = false, bool hojasCarga = false)
        {
            // Passes a fixed false between albaranes and contratos, so the repository receives one
            // more argument than this operation exposes. Callers that omit contratos and
            // hojasCarga get false for both.
            return new Facturas_ventaRepository(this.db, this.dataManager.Variables).Facturas_venta_GetDocumentosEstados(cliente, serie, articulo, centro, numeroDesde, numeroHasta, fechaDesde, fechaHasta, isVenta, presupuestos, pedidos, albaranes, false, contratos, hojasCarga);
        }

        public IEnumerable<DocumentacionElectronicaInfo> Facturas_venta_GetFacturacionElectronicaInformacion(IEnumerable<FacturacionCondicion> ListCondiciones)
        {
            // The condition list goes to the repository as one sequence, and the result is handed
            // back without being materialised here.
            return new Facturas_ventaRepository(this.db, this.dataManager.Variables).Facturas_venta_GetFacturacionElectronicaInformacion(ListCondiciones);
        }

        public List<VentasClienteArticulo> Facturas_venta_GetVentasClienteArticulo(FacturacionCondicion condicion)
        {
            return new Facturas_ventaRepository(this.db, this.dataManager.Variables).Facturas_venta_GetVentasClienteArticulo(condicion);
        }        
        #endregion

        #region Facturas_simpl_cabecera
        /// <summary>
        /// The header and the user name are forwarded together, and ClsEstado carries the
        /// repository's result back.
        /// </summary>
        public ClsEstado<Facturas_simpl_cabecera> Facturas_simpl_cabecera_UpdateAll(Facturas_simpl_cabecera obj, string usuario)
        {
            return new Facturas_simpl_cabeceraRepository(this.db, this.dataManager.Variables).Facturas_simpl_cabecera_UpdateAll(obj, usuario);
        }
        public ObjGlobal Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(Facturas_simpl_cabecera obj, int fk_forma_pago, string SeriePorPc)
        {
            // Appends a fixed false and a fixed true after SeriePorPc, so clients cannot choose
            // those two repository arguments.
            return new Facturas_simpl_cabeceraRepository(this.db, this.dataManager.Variables).Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(obj, fk_forma_pago, SeriePorPc, false, true);
        }
        #endregion

        #region Movimientos_caja
        /// <summary>
        /// Terminal and both dates may be null and are forwarded as null.
        /// </summary>
        public List<Movimientos_caja> Movimientos_caja_GetByTerminalFecha(short? terminal, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            return new Movimientos_cajaRepository(this.db, this.dataManager.Variables).Movimientos_caja_GetByTerminalFecha(terminal, fechaDesde, fechaHasta);
        }
        #endregion

        #region Articulos
        public Articulo Articulos_GetByIdIncludeDefault(string codigo)
        {
            return new ArticuloRepository(this.db, this.dataManager.Variables).GetByIdIncludeDefault(codigo);
        }

        public Articulo Articulos_GetByAuxCodigo(string auxCodigo)
        {
            return new ArticuloRepository(this.db, this.dataManager.Variables).GetByAuxCodigo(auxCodigo);
        }
        /// <summary>
        /// The list of codes goes to the repository in one call.
        /// </summary>
        public List<Articulo> Articulos_GetByIds(List<string> codigosArticulo)
        {
            return new ArticuloRepository(this.db, this.dataManager.Variables).Articulos_GetByIds(codigosArticulo);
        }
        /// <summary>
        /// Returns the decimal the repository computes for the given code.
        /// </summary>
        public decimal Articulo_GetPesoTeoricoById(string codigo)
        {
            return new ArticuloRepository(this.db, this.dataManager.Variables).Articulo_GetPesoTeoricoById(codigo);
        }
        #endregion

        #region Asientos_linea

        /// <summary>Retorna los valores de los asientos depenent del valor rebut per paràmetre -DEUTOR, CREDITOR, SENSE GENERAR -</summary>
        public string GetValoresAsientos(string sqlOperacion, char tipo, DateTime fechaInicio, DateTime fechaFin, short? codigoAsiento)
        {
            // codigoAsiento may be null and is forwarded as is. The SQL operation string and the
            // tipo character reach the repository unchanged.
            return new Asientos_lineaRepository(this.db, this.dataManager.Variables).GetValoresAsientos(sqlOperacion, tipo, fechaInicio, fechaFin, codigoAsiento);
        }
        /// <summary>Retorna una línea d'assentament amb totes les propietats carregades. /// </summary>
        /// <param name="Id">Identificador de la línia d'assentament</param>
        /// <returns>Asientos_linea</returns>
        public Asientos_linea Asientos_Linea_GetByIdIncludesTotal(Guid id)
        {
            // Looks up one line by its Guid through the repository.
            return new Asientos_lineaRepository(this.db, this.dataManager.Variables).Asientos_Linea_GetByIdIncludesTotal(id);
        }
        #endregion

        #region asientos_cabecera
        /// <summary>
        /// Named for cartera but queried through Asientos_cabeceraRepository, using the exercise
        /// code and the entry number.
        /// </summary>
        public bool Asientos_cartera_ExistsNumAsiento(short codigoEjercicio, decimal numeroAsiento)
        {
            return new Asientos_cabeceraRepository(this.db, this.dataManager.Variables).Asientos_cartera_ExistsNumAsiento(codigoEjercicio, numeroAsiento);
        }
        #endregion

        #region cartera_vencimientos
        /// <summary>
        /// The Guid list goes to the repository in one call.
        /// </summary>
        public List<cartera_vencimientos> cartera_vencimientos_GetByIdListIncludes(List<Guid> listIds)
        {
            return new cartera_vencimientosRepository(this.db, this.dataManager.Variables).cartera_vencimientos_GetByIdListIncludes(listIds);
        }
        ///<summary>Modifica una línia per dties existents i actualitza la contrapertida</summary>
        public ClsEstado<Asientos_linea> Asientos_linea_Update_Contrapartida(Asientos_linea Entitat, Asientos_linea Contrapartida)
        {
            // The entry and its counterpart go to the repository in a single call, so both updates
            // come back as one ClsEstado.
            return new Asientos_lineaRepository(this.db, this.dataManager.Variables).Asientos_linea_Update_Contrapartida(Entitat, Contrapartida);
        }

        public List<V_AsientosCabecera> V_AsientosCabecera_GetByCuenta(out decimal saldoAnterior, out decimal saldoActual, string codigoCuenta, DateTime desde, DateTime hasta)
        {
            // Both out balances are whatever the repository assigns, and they are passed straight
            // back to the caller alongside the list.
            return new Asientos_lineaRepository(this.db, this.dataManager.Variables).V_AsientosCabecera_GetByCuenta(out saldoAnterior, out saldoActual, codigoCuenta, desde, hasta);
        }
        public List<LineaBalance> Asientos_Lineas_GetBalance(DateTime fechaInicioDetalle, DateTime fechaFinDetalle, DateTime fechaInicioAcumulado, DateTime fechaFinAcumulado)
        {
            // Two separate date ranges, one for detail and one for accumulated figures, are passed
            // in the order given.
            return new Asientos_lineaRepository(this.db, this.dataManager.Variables).Asientos_Lineas_GetBalance(fechaInicioDetalle, fechaFinDetalle, fechaInicioAcumulado, fechaFinAcumulado);
        }

        #endregion

        #region cartera_vencimientos
        public List<Globales.ClasesGlobales.Vencimientos.VencimientoDTO> cartera_vencimientos_GetDTOByFechaInicioFechaFin(bool CobradoPagado, DateTime fechaInicio, DateTime fechaFin, DateTime FechaInicioPrevision)
        {
            // FechaInicioPrevision is forwarded separately from the fechaInicio to fechaFin range,
            // together with the CobradoPagado flag.
            return new cartera_vencimientosRepository(this.db, this.dataManager.Variables).cartera_vencimientos_GetDTOByFechaInicioFechaFin(CobradoPagado, fechaInicio, fechaFin, FechaInicioPrevision);
        }
        #endregion

        #region Documentación
        public ClsEstado<Object> Documentacion_GenerateDocumentacionFromFiles()
        {
            // Takes no input. Everything it needs comes from the repository and the Variables
            // passed to it.
            return new DocumentacionRepository(this.db, this.dataManager.Variables).Documentacion_GenerateDocumentacionFromFiles();
        }

        public ClsEstado<Object> Documentacion_DeleteDocumentacionFromDate(DateTime date)
        {
            // The cut-off date is forwarded unchanged, and the ClsEstado result reports the
            // repository's outcome.
            return new DocumentacionRepository(this.db, this.dataManager.Variables).Documentacion_DeleteDocumentacionFromDate(date);
        }
        public List<V_Documentacion> Documentacion_GetDocumentacionGeneral()
        {
            return new DocumentacionRepository(this.db, this.dataManager.Variables).Documentacion_GetDocumentacionGeneral();
        }

        #endregion

        #region Movimientos_temporales

        public bool Movimientos_temporales_DeleteAllByTipus(string serieTipoDoc, string usuario)
        {
            // Calls the repository's DeleteAllByTipus and returns its boolean result.
            return new Movimientos_temporalesRepository(this.db, this.dataManager.Variables).DeleteAllByTipus(serieTipoDoc, usuario);
        }
        #endregion
        #region campos_usuario
        public List<Campos_usuario> Campos_usuario_GetAllIncludesByTipo(byte cliente_articulo)
        {
            // The byte argument picks the kind of record whose user fields are loaded.
            return new Campos_usuarioRepository(this.db, this.dataManager.Variables).Campos_usuario_GetAllIncludesByTipo(cliente_articulo);
        }
        #endregion
        #region tags_descripciones
        public List<string> Tags_descripciones_GetAllDesc()
        {
            // Exposed as GetAllDesc but calls the repository's Tags_descripciones_GetDesc.
            return new Tags_descripcionesRepository(this.db, this.dataManager.Variables).Tags_descripciones_GetDesc();
        }
        #endregion

        #region V_Personas

        public List<V_Personas> V_Personas_GetByIds(List<string> codigosPersona)
        {
            return new V_PersonasRepository(this.db, this.dataManager.Variables).V_Personas_GetByIds(codigosPersona);
        }
        #endregion
        #region PersonasNombre
        public List<V_Personas> PersonasNombre_GetByTipoPersona(Globales.TipoPersona tipoPersona)
        {
            // Kept in its own region but served by the same V_PersonasRepository as
            // V_Personas_GetByIds.
            return new V_PersonasRepository(this.db, this.dataManager.Variables).V_Personas_GetByTipoPersona(tipoPersona);
        }
        #endregion

        #region Control_importaciones_N43
        public ClsEstado<Control_importaciones_N43> Control_importaciones_N43_UpdateAll(List<Control_importaciones_N43> listImportaciones)
        {
            // The whole import list goes to one repository call.
            return new Control_importaciones_N43Repository(this.db, this.dataManager.Variables).Control_importaciones_N43_UpdateAll(listImportaciones);
        }
        #endregion

        #region Relacion_Conceptos_propios_banco
        public bool Relacion_Conceptos_propios_banco_ExistsRelacion(long Id, string fkEntidad, short fkConcepto, string idConceptoBanco)
        {
            // All four identifying values are forwarded, and the repository decides whether the
            // relation exists.
            return new Relacion_Conceptos_propios_bancoRepository(this.db, this.dataManager.Variables).ExistsRelacion(Id, fkEntidad, fkConcepto, idConceptoBanco);
        }
        #endregion

        #region Movimientos_N43
        public List<V_MovimientosN43Descripciones> Movimientos_N43_GetByEntidad(string entidad, bool isAutomatic)
        {
            // The isAutomatic flag is forwarded with the entity code to the repository's
            // GetByEntidad.
            return new Movimientos_N43Repository(this.db, this.dataManager.Variables).GetByEntidad(entidad, isAutomatic);
        }

        public ClsEstado<Movimientos_N43> UpdateMovimientoVencimientos(Movimientos_N43 n43, cartera_pagos p, Asientos_cabecera c)
        {
            // The bank movement, the payment and the entry header go together in one repository
            // call.
            return new Movimientos_N43Repository(this.db, this.dataManager.Variables).UpdateMovimientoVencimientos(n43, p, c);
        }

        #endregion
        #region SERVIDOR TACTIL

        public List<VentasInforme> VentasInforme_GetByMes(int month)
        {
            // The month goes to the data manager without any range check here. This path does not
            // read db.
            return this.dataManager.VentasInforme_GetByMes(month);
        }

        #endregion

        #region ESTADISTICAS CLIENTE
        public List<PeriodicidadClientes> Estadisticas_GetPeriodicidadClientes(int month)
        {
            // Also served by the data manager, so no repository or context is built at this level.
            return this.dataManager.Estadisticas_GetPeriodicidadClientes(month);
        }
        #endregion

        #region    Inventario_cabecera
        public bool Inventario_cabecera_ExistsSerieNumero(Guid id, string serie, long numero)
        {
            // Takes the record id in addition to serie and numero and forwards all three.
            return new Inventario_cabeceraRepository(this.db, this.dataManager.Variables).Inventario_cabecera_ExistsSerieNumero(id, serie, numero);
        }
        public Inventario_cabecera Inventario_cabecera_GetByIdIncludesAll(Guid codigo)
        {
            // Loads the header by its Guid through the repository's include-all query.
            return new Inventario_cabeceraRepository(this.db, this.dataManager.Variables).Inventario_cabecera_GetByIdIncludesAll(codigo);
        }

        #endregion

        #region Movimientos

        public Movimiento Movimientos_GetByAuxCodigo(string auxCodigo)
        {
            return new MovimientoRepository(this.db, this.dataManager.Variables).GetByAuxCodigo(auxCodigo);
        }
        /// <summary>
        /// The nullable result from the repository is passed back unchanged, so null reaches the
        /// client when no number is returned.
        /// </summary>
        public int? Movimientos_GetNumeroLineaLibre(string tipoMov)
        {
            return new MovimientoRepository(this.db, this.dataManager.Variables).GetNumeroLineaLibre(tipoMov);
        }
        public List<V_Movimientos> V_Movimientos_GetByLote(string lote)
        {
            return new MovimientoRepository(this.db, this.dataManager.Variables).V_Movimientos_GetByLote(lote);
        }
        public List<ExistenciasArticuloFecha> Movimientos_GetExistenciasArticuloFecha(DateTime fecha)
        {
            // The single date is forwarded to the repository, which builds the stock-per-article
            // list.
            return new MovimientoRepository(this.db, this.dataManager.Variables).Movimientos_GetExistenciasArticuloFecha(fecha);
        }
        #endregion
    }
}
