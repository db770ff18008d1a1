/*
 * Exposes service operations as one-line pass-throughs to repositories or to dataManager. Most
 * methods build a new repository over the shared context this.db, together with
 * dataManager.Variables (or Variables), and return the repository's result unchanged. The rest
 * forward straight to dataManager. No method adds validation, conversion or error handling of its
 * own, so null or empty arguments, missing records and exceptions reach the caller exactly as the
 * layer below produces them. Repositories live only for one call, while this.db is reused by every
 * repository-based method except Alb_compra_linea_GetBySerieNumeroLinea, which opens its own
 * Entities.
 */
using BelteFen;
using CalreNix;
using Globales;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.ServiceModel;

namespace ZalriNex
{
    public partial class SolrelorService : IAgrocoopService
    {
        #region Entidad Movimientos. 
        /// <summary>
        /// Devuelve existencias por articulo y fecha. O en el caso de existencias por lote devuelve: El movimiento que ha definido la existencia. Es el movimiento de Carga con stock siendo los movimientos de Descarga  negativos que se deben juntar.
        /// </summary>
        /// <param name="codigoArticulo"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public List<ExistenciasArticuloFechaLote> Movimientos_GetListExistenciasArticuloFechaLote(string codigoArticulo,
            DateTime fecha, int? fkCentro)
        {
            // A fresh repository per call, given the same context object and variables as the
            // other repository-based methods, so nothing from a previous call is held in the
            // repository itself.
            MovimientoRepository repository =
                new MovimientoRepository(this.db, this.dataManager.Variables);
            // fkCentro is passed through as received, including null; how a missing centre narrows
            // or widens the stock query is decided by the repository.
            return repository.Movimientos_GetListExistenciasArticuloFechaLote(codigoArticulo, fecha, fkCentro);
        }

        /// <summary>
        /// Devuelve los movimientos de un articulo lote y fecha. 
        /// </summary>
        /// <param name="fk_centro"></param>
        /// <param name="Fk_almacen"></param>
        /// <param name="Fk_articulo"></param>
        /// <param name="fechaHasta"></param>
        /// <returns></returns>
        public List<ExistenciasArticuloFechaLoteMovimiento> Movimientos_GetMovimientosArticuloLoteFecha(int? fk_centro,
    string Fk_almacen, string lote, string Fk_articulo, DateTime fechaHasta)
        {
            // Built the same way as in the method above; the two methods share no repository
            // instance.
            MovimientoRepository repository =
                new MovimientoRepository(this.db, this.dataManager.Variables);
            // The three string arguments (almacen, lote, articulo) go on in the same order they
            // arrive. Swapping any two would still compile, so the order must be matched to the
            // repository signature by hand.
            return repository.Movimientos_GetMovimientosArticuloLoteFecha(fk_centro, Fk_almacen, lote, Fk_articulo, fechaHasta);
        }

        public List<ExistenciasPmpArticuloLote> V_movimientos_GetEstocPmpAFecha(DateTime fecha)
        {
            // Passes Variables rather than dataManager.Variables, unlike most methods in this
            // class; the other instance of this is RefrescaEstocTemporal.
            var repository = new MovimientoRepository(db, Variables);
            return repository.V_movimientos_GetEstocPmpAFecha(fecha);
        }

        #endregion

        #region Entidad Productores. 
        /// <summary>
        /// idFinca is an int here, while Fincas_GetByIdFinca below takes its finca key as a string,
        /// so callers cannot pass the same variable to both without converting.
        /// </summary>
        public Productore Productore_GetByIdPersonaExterno(int idFinca, string tipoSeccion, string codigoExterno)
        {
            ProductoreRepository repository = new ProductoreRepository(this.db, dataManager.Variables);

            // The repository method is GetByIdExterno; the service name adds the Productore_
            // prefix only.
            return repository.GetByIdExterno(idFinca, tipoSeccion, codigoExterno);
        }
        #endregion

        #region Entidad Fincas. 
        /// <summary>
        /// Takes the finca key as a string, while Fincas_GetByIdIncludesTotal takes an int code;
        /// each is forwarded without conversion.
        /// </summary>
        public Finca Fincas_GetByIdFinca(string idFinca)
        {
            FincaRepository repository = new FincaRepository(this.db, dataManager.Variables);
            return repository.Finca_GetByIdFinca(idFinca);
        }

        /// <summary>
        /// Looks up the crop record by the finca and parcela pair; both keys are ints and are
        /// forwarded unchanged.
        /// </summary>
        public Fincas_cultivos Fincas_cultivos_GetByIdFincaParcela(int idFinca, int idParcela)
        {
            Fincas_cultivosRepository repository = new Fincas_cultivosRepository(this.db, dataManager.Variables);
            return repository.GetByIdFincaParcela(idFinca, idParcela);
        }

        /// <summary>
        /// Same pattern as the other methods, written as one expression: the repository is created,
        /// queried and dropped in a single statement.
        /// </summary>
        public Fincas_cultivos Fincas_cultivos_GetByIDFincaArticuloDesdeFecha(int idFinca, string articulo, DateTime desdefecha)
        {
            return new Fincas_cultivosRepository(this.db, dataManager.Variables).GetByIDFincaArticuloDesdeFecha(idFinca, articulo, desdefecha);
        }

        /// <summary>
        /// Returns only the repository's bool, so callers can test for a parcela without loading
        /// the record.
        /// </summary>
        public bool Fincas_parcelas_Existe(int idFinca, int idParcela)
        {
            Fincas_parcelasRepository repository = new Fincas_parcelasRepository(this.db, dataManager.Variables);
            return repository.Existe(idFinca, idParcela);
        }

        /// <summary>
        /// Uses the int overload of the finca lookup that loads the related totals; the plain
        /// lookup above uses a string key instead.
        /// </summary>
        public Finca Fincas_GetByIdIncludesTotal(int codigo)
        {
            FincaRepository repository = new FincaRepository(this.db, dataManager.Variables);
            return repository.Finca_GetByIdIncludesTotal(codigo);
        }

        /// <summary>
        /// Parcelas are fetched through FincaRepository rather than Fincas_parcelasRepository,
        /// which serves only the existence check above.
        /// </summary>
        public List<Fincas_parcelas> Fincas_parcelas_getByFinca(int CodigoFinca)
        {
            FincaRepository repository = new FincaRepository(this.db, dataManager.Variables);
            return repository.Fincas_parcelas_getByFinca(CodigoFinca);
        }

        #endregion
        #region Entidad Alb_venta_lineas (Albaran de venta líneas)
        /// <summary>
        /// Document lines are addressed by serie plus a long numero; the same key pair identifies
        /// headers in the methods that follow.
        /// </summary>
        public List<Alb_venta_lineas> Alb_venta_lineas_GetBySerieNumero(string Serie, long Numero)
        {
            Alb_venta_lineasRepository repository = new Alb_venta_lineasRepository(this.db, dataManager.Variables);
            return repository.Alb_venta_lineas_GetBySerieNumero(Serie, Numero);
        }
        /// <summary>
        /// Loads the delivery-note header together with its lines in one repository call, instead
        /// of a header lookup followed by Alb_venta_lineas_GetBySerieNumero.
        /// </summary>
        public Alb_venta Alb_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            Alb_ventaRepository repository = new Alb_ventaRepository(this.db, dataManager.Variables);
            return repository.Alb_venta_GetByIdIncludeLineas(Serie, Numero);
        }
        /// <summary>
        /// A single line is addressed by serie, numero and a short line number, so line numbers
        /// above short.MaxValue (32767) cannot be requested.
        /// </summary>
        public Alb_venta_lineas Alb_venta_linea_GetBySerieNumeroLinea(string serie, long numero, short linea)
        {
            Alb_venta_lineasRepository repository = new Alb_venta_lineasRepository(db, dataManager.Variables);

            return repository.Alb_venta_linea_GetBySerieNumeroLinea(serie, numero, linea);
        }

        /// <summary>
        /// Lines by Guid are fetched through the header repository Alb_ventaRepository, not
        /// Alb_venta_lineasRepository; the list is forwarded as given, including an empty or null
        /// list.
        /// </summary>
        public List<Alb_venta_lineas> Alb_venta_lineas_GetByIds(List<Guid> listIds)
        {
            Alb_ventaRepository repository = new Alb_ventaRepository(db, dataManager.Variables);

            return repository.Alb_venta_lineas_GetByIds(listIds);
        }

        /// <summary>
        /// Existence check by serie and numero only; it returns a bool and loads nothing for the
        /// caller.
        /// </summary>
        public bool Alb_venta_Existe(string serie, long numero)
        {
            Alb_ventaRepository repository = new Alb_ventaRepository(db, dataManager.Variables);

            return repository.Existe(serie, numero);
        }

        /// <summary>
        /// Returns a ClsEstado wrapping a list of SerieNumero keys, so the caller gets both the
        /// outcome and the affected documents from the repository in one value.
        /// </summary>
        public ClsEstado<List<SerieNumero>> Alb_venta_UpdateHojaCargaAlbaranes(Hoja_carga_cabecera hojaCarga, List<Alb_venta> listAlbaranes)
        {
            Alb_ventaRepository repository = new Alb_ventaRepository(this.db, dataManager.Variables);

            return repository.Alb_venta_UpdateHojaCargaAlbaranes(hojaCarga, listAlbaranes);
        }
        #endregion
        #region Entidad Ped_venta_lineas (Pedido de venta líneas)
        /// <summary>
        /// Order lines by serie and numero, served by the line repository; the Guid-based lookup
        /// below goes through the header repository instead.
        /// </summary>
        public List<Ped_venta_lineas> Ped_venta_lineas_GetBySerieNumero(string Serie, long Numero)
        {
            Ped_venta_lineasRepository repository = new Ped_venta_lineasRepository(this.db, dataManager.Variables);
            return repository.Ped_venta_lineas_GetBySerieNumero(Serie, Numero);
        }
        #endregion

        #region Entidad Ped_venta (Pedido de venta)
        /// <summary>
        /// As with the delivery notes, lines by Guid come from the header repository
        /// Ped_ventaRepository.
        /// </summary>
        public List<Ped_venta_lineas> Ped_venta_lineas_GetByIds(List<Guid> listIds)
        {
            Ped_ventaRepository repository = new Ped_ventaRepository(db, dataManager.Variables);

            return repository.Ped_venta_lineas_GetByIds(listIds);
        }

        /// <summary>
        /// Header plus lines in one call, keyed by serie and numero.
        /// </summary>
        public Ped_venta Ped_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            Ped_ventaRepository repository = new Ped_ventaRepository(this.db, dataManager.Variables);
            return repository.Ped_venta_GetByIdIncludeLineas(Serie, Numero);
        }
        /// <summary>
        /// Same bool existence pattern as Alb_venta_Existe, against the order repository.
        /// </summary>
        public bool Ped_venta_Existe(string serie, long numero)
        {
            Ped_ventaRepository repository = new Ped_ventaRepository(db, dataManager.Variables);

            return repository.Existe(serie, numero);
        }
        #endregion
        #region Entidad Pres_venta (Presupuesto de venta)
        /// <summary>
        /// Quote lines by Guid, again resolved by the header repository.
        /// </summary>
        public List<Pres_venta_lineas> Pres_venta_lineas_GetByIds(List<Guid> listIds)
        {
            Pres_ventaRepository repository = new Pres_ventaRepository(db, dataManager.Variables);

            return repository.Pres_venta_lineas_GetByIds(listIds);
        }
        /// <summary>
        /// Header plus lines for a quote; this region has no existence check.
        /// </summary>
        public Pres_venta Pres_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            Pres_ventaRepository repository = new Pres_ventaRepository(this.db, dataManager.Variables);
            return repository.Pres_venta_GetByIdIncludeLineas(Serie, Numero);
        }

        #endregion
        #region Entidad Alb_compra_lineas (Albaran de compra líneas)
        /// <summary>
        /// Purchase delivery-note lines by serie and numero through the line repository.
        /// </summary>
        public List<Alb_compra_lineas> Alb_compra_lineas_GetBySerieNumero(string Serie, long Numero)
        {
            Alb_compra_lineasRepository repository = new Alb_compra_lineasRepository(this.db, dataManager.Variables);
            return repository.Alb_compra_lineas_GetBySerieNumero(Serie, Numero);
        }

        /// <summary>
        /// Builds a new Entities from Variables.CadenaConexio instead of reusing this.db, so this
        /// lookup runs on its own context and does not see changes that are pending in the shared
        /// one.
        /// </summary>
        public Alb_compra_lineas Alb_compra_linea_GetBySerieNumeroLinea(string serie, long numero, short linea)
        {
            Alb_compra_lineasRepository repository = new Alb_compra_lineasRepository(new Entities(Variables.CadenaConexio), dataManager.Variables);

            return repository.Alb_compra_linea_GetBySerieNumeroLinea(serie, numero, linea);
        }

        #endregion
        #region Entidad Alb_compra (Albaran de compra )

        /// <summary>
        /// Header plus lines for a purchase delivery note, through the shared context.
        /// </summary>
        public Alb_compra Alb_compra_GetByIdIncludeLineas(string Serie, long Numero)
        {
            Alb_compraRepository repository = new Alb_compraRepository(this.db, dataManager.Variables);
            return repository.Alb_compra_GetByIdIncludeLineas(Serie, Numero);
        }

        /// <summary>
        /// Lines by Guid through the header repository, matching the sales-side pattern.
        /// </summary>
        public List<Alb_compra_lineas> Alb_compra_lineas_GetByIds(List<Guid> listIds)
        {
            Alb_compraRepository repository = new Alb_compraRepository(db, dataManager.Variables);

            return repository.Alb_compra_lineas_GetByIds(listIds);
        }

        /// <summary>
        /// Bool existence check keyed by serie and numero.
        /// </summary>
        public bool Alb_compra_Existe(string serie, long numero)
        {
            Alb_compraRepository repository = new Alb_compraRepository(db, dataManager.Variables);

            return repository.Existe(serie, numero);
        }
        #endregion
        #region Entidad Ped_compra_lineas (Pedido de compra líneas)
        /// <summary>
        /// Purchase order lines by serie and numero through the line repository.
        /// </summary>
        public List<Ped_compra_lineas> Ped_compra_lineas_GetBySerieNumero(string Serie, long Numero)
        {
            Ped_compra_lineasRepository repository = new Ped_compra_lineasRepository(this.db, dataManager.Variables);
            return repository.Ped_compra_lineas_GetBySerieNumero(Serie, Numero);
        }

        /// <summary>
        /// Lines by Guid through Ped_compraRepository.
        /// </summary>
        public List<Ped_compra_lineas> Ped_compra_lineas_GetByIds(List<Guid> listIds)
        {
            Ped_compraRepository repository = new Ped_compraRepository(db, dataManager.Variables);
            return repository.Ped_compra_lineas_GetByIds(listIds);
        }
        #endregion
        #region Entidad Ped_compra (Pedido de compra )
        /// <summary>
        /// Unlike the other header-with-lines lookups, this one takes cargarEstados, forwarded as
        /// given, so the caller decides whether the repository also loads states.
        /// </summary>
        public Ped_compra Ped_compra_GetByIdIncludeLineas(string Serie, long Numero, bool cargarEstados)
        {
            Ped_compraRepository repository = new Ped_compraRepository(db, dataManager.Variables);
            return repository.Ped_compra_GetByIdIncludeLineas(Serie, Numero, cargarEstados);
        }
        #endregion

        #region Entidad Contratos_venta (Contrato de venta)
        /// <summary>
        /// Header plus lines for a sales contract, keyed by serie and numero.
        /// </summary>
        public Contratos_venta Contratos_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            Contratos_ventaRepository repository = new Contratos_ventaRepository(this.db, dataManager.Variables);
            return repository.Contratos_venta_GetByIdIncludeLineas(Serie, Numero);
        }

        #endregion


        #region Entidad Ped_compra (Pedido de compra )

        /// <summary>
        /// Existence check for purchase orders, kept in its own region apart from the other
        /// Ped_compra method.
        /// </summary>
        public bool Ped_compra_Existe(string serie, long numero)
        {
            Ped_compraRepository repository = new Ped_compraRepository(db, dataManager.Variables);

            return repository.Existe(serie, numero);
        }

        #endregion

        #region Entidad Tipo_seccion (agrocoopTeam)

        /// <summary>
        /// Forwards to dataManager with no arguments and no result, so success is only signalled by
        /// the absence of an exception.
        /// </summary>
        public void Tipos_secciones_CreaSiNoExisten()
        {
            dataManager.Tipos_secciones_CreaSiNoExisten();
        }
        #endregion

        #region Entidad Incidencia (Incidencia)

        /// <summary>
        /// Saves a single incidencia and returns a ClsEstado typed on the descriptive view
        /// V_IncidenciasDescripciones, not on Incidencia.
        /// </summary>
        public ClsEstado<V_IncidenciasDescripciones> Incidencias_UpdateIncidencia(Incidencia Pr)
        {
            IncidenciaRepository repository = new IncidenciaRepository(this.db, dataManager.Variables);
            return repository.Incidencias_UpdateIncidencia(Pr);
        }

        /// <summary>
        /// Takes the same filter values as V_IncidenciasDescripciones_GetFechasPag below. Passing
        /// different values to the two calls would make the int returned here describe a different
        /// result set than the pages fetched.
        /// </summary>
        public int V_IncidenciasDescripciones_GetFechasTopPages(DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario)
        {
            V_IncidenciasDescripcionesRepository repository = new V_IncidenciasDescripcionesRepository(this.db, dataManager.Variables);
            return repository.GetFechasTopPages(DesdeFecha, HastaFecha, NumRegistros, Usuario);
        }

        /// <summary>
        /// nPag is a ushort, so negative page numbers cannot be passed; every filter value may be
        /// null and is forwarded as is.
        /// </summary>
        public List<V_IncidenciasDescripciones> V_IncidenciasDescripciones_GetFechasPag(ushort nPag, DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario)
        {
            V_IncidenciasDescripcionesRepository repository = new V_IncidenciasDescripcionesRepository(this.db, dataManager.Variables);
            return repository.GetFechasPag(nPag, DesdeFecha, HastaFecha, NumRegistros, Usuario);
        }
        #endregion

        #region Entidad Usuario_incidencia

        /// <summary>
        /// Both out lists are assigned only by the repository call, so one service call returns the
        /// incident types and the person codes linked to the user.
        /// </summary>
        public void Usuario_incidencia_GetByUsuario(string usuario, out List<Usuario_incidencia> incidencias, out List<string> personas)
        {
            Usuario_incidenciaRepository repository = new Usuario_incidenciaRepository(this.db, dataManager.Variables);
            repository.Usuario_incidencia_GetByUsuario(usuario, out incidencias, out personas);
        }

        /// <summary>
        /// Receives the same two kinds of data that Usuario_incidencia_GetByUsuario returns, the
        /// incident types and the person list, and hands them to the repository together with the
        /// user.
        /// </summary>
        public ClsEstado<Usuario_incidencia> Usuario_incidencia_Update(string usuario, List<Usuario_incidencia> tipoIncidencias, List<string> listPersonas)
        {
            Usuario_incidenciaRepository repository = new Usuario_incidenciaRepository(this.db, dataManager.Variables);
            return repository.Usuario_incidencia_Update(usuario, tipoIncidencias, listPersonas);
        }
        #endregion

        /// <summary>
        /// No arguments; the whole report comes from the repository in one InformeSegurosTotal.
        /// </summary>
        public InformeSegurosTotal Incidencias_GetInformeSeguros()
        {
            IncidenciaRepository repository = new IncidenciaRepository(this.db, dataManager.Variables);
            return repository.Incidencias_GetInformeSeguros();
        }


        /// <summary>
        /// Batch counterpart of Incidencias_UpdateIncidencia: the whole list goes to the repository
        /// in one call and a single ClsEstado comes back.
        /// </summary>
        public ClsEstado<Incidencia> Incidencias_UpdateIncidencias(List<Incidencia> incidencias)
        {
            IncidenciaRepository repository = new IncidenciaRepository(this.db, dataManager.Variables);
            return repository.Incidencias_UpdateIncidencias(incidencias);
        }

        /// <summary>
        /// Returns the repository's bool; both deciding whether automatic printing is due and
        /// updating the stored date happen inside the repository.
        /// </summary>
        public bool Parametro_UpdateFechaIfHasToPrintAutomatico()
        {
            ParametroRepository repository = new ParametroRepository(this.db, dataManager.Variables);
            return repository.UpdateFechaIfHasToPrintAutomatico();
        }

        #region Entidad Tipo_informe_parametros (Tipos de informes con parametros)
        /// <summary>
        /// No filter arguments; the repository alone decides which report types are returned.
        /// </summary>
        public List<Tipo_informe_parametros> Tipo_informe_parametros_GetInformesActualizar()
        {
            Tipo_informe_parametrosRepository repository = new Tipo_informe_parametrosRepository(this.db, dataManager.Variables);
            return repository.GetInformesActualizar();
        }

        #endregion

        #region Entidad Representante Visita
        /// <summary>
        /// Replaces a representative's visits for one year and month with listVisitas in a single
        /// repository call; year and month are plain ints with no range check here.
        /// </summary>
        public ClsEstado<Representante_visita> Representante_visita_UpdateAll(string representante, int year, int month, IList<Representante_visita> listVisitas)
        {
            Representante_visitaRepository repository = new Representante_visitaRepository(this.db, dataManager.Variables);
            return repository.Representante_visita_UpdateAll(representante, year, month, listVisitas);
        }

        /// <summary>
        /// Reads back the visits for the same representative, year and month triple that
        /// Representante_visita_UpdateAll writes.
        /// </summary>
        public List<Representante_visita> Representante_visita_GetVisitasByIdRepresentante(string idRepresentante, int year, int month)
        {
            Representante_visitaRepository repository = new Representante_visitaRepository(this.db, dataManager.Variables);
            return repository.Representante_visita_GetVisitasByIdRepresentante(idRepresentante, year, month);
        }

        /// <summary>
        /// The client codes arrive as IEnumerable and are forwarded without being materialised, so
        /// a lazy sequence is enumerated inside the repository.
        /// </summary>
        public bool Representante_visita_CheckAgentVisitsAllClients(string representante, IEnumerable<string> listCodigosPersona)
        {
            Representante_visitaRepository repository = new Representante_visitaRepository(this.db, dataManager.Variables);
            return repository.Representante_visita_CheckAgentVisitsAllClients(representante, listCodigosPersona);
        }

        /// <summary>
        /// Takes several representatives and a date range and returns one report row type per
        /// client.
        /// </summary>
        public List<RepresentanteVisitasClienteService> Representante_visita_GetVisitasReportRepresentantesByFechas(List<string> listRepresentantes, DateTime fechaDesde, DateTime fechaHasta)
        {
            Representante_visitaRepository repository = new Representante_visitaRepository(this.db, dataManager.Variables);
            return repository.Representante_visita_GetVisitasReportRepresentantesByFechas(listRepresentantes, fechaDesde, fechaHasta);
        }

        #endregion

        /// <summary>
        /// Returns object, so the caller must know which runtime type dataManager produces for the
        /// given TipoObjeto and cast it accordingly.
        /// </summary>
        public object GetNumeroLibre(TipoObjeto tipo)
        {
            return this.dataManager.GetNumeroLibre(tipo);
        }

        #region Entidad Alb_compra_previo 
        /// <summary>
        /// sqlWhere and sqlAnd are raw strings handed to the repository untouched, so their content
        /// is applied exactly as the caller built it.
        /// </summary>
        public List<Alb_compra_previo> Alb_compra_previo_GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd)
        {
            Alb_compra_previoRepository repository = new Alb_compra_previoRepository(db, dataManager.Variables);
            return repository.GetWPagIncludes(nPag, sqlWhere, sqlAnd);
        }

        #endregion

        #region Entidad OP_control_pesos_cabecera (Control de pesos de una ficha OP).
        /// <summary>
        /// traerCabecerasConPesos is forwarded as given; the repository decides how it changes the
        /// set of headers returned.
        /// </summary>
        public List<OP_control_pesos_cabecera> OP_control_pesos_cabecera_GetByFechaInicio(DateTime fechaInicio, bool traerCabecerasConPesos)
        {
            OP_control_pesos_cabeceraRepository repository = new OP_control_pesos_cabeceraRepository(db, dataManager.Variables);
            return repository.OP_control_pesos_cabecera_GetByFechaInicio(fechaInicio, traerCabecerasConPesos);
        }
        #endregion Entidad (OP_control_pesos_cabecera).

        #region Entidad Op (Orden de producción)

        /// <summary>
        /// Op is written with its CalreNix namespace, so the return type is that one regardless of
        /// other Op names in scope.
        /// </summary>
        public CalreNix.Op Op_GetByIdIncludes(Guid Id)
        {
            OpRepository repository = new OpRepository(this.db, dataManager.Variables);
            return repository.GetByIdIncludes(Id);
        }

        /// <summary>
        /// Same key as Op_GetBySerieNumero below but through GetBySerieNumeroIncludes, the variant
        /// that loads related data.
        /// </summary>
        public CalreNix.Op Op_GetBySerieNumeroIncludes(string serie, long numero)
        {
            OpRepository repository = new OpRepository(this.db, dataManager.Variables);
            return repository.GetBySerieNumeroIncludes(serie, numero);
        }

        /// <summary>
        /// Plain lookup by serie and numero, calling the repository method spelled
        /// OP_GetBySerieNumero.
        /// </summary>
        public CalreNix.Op Op_GetBySerieNumero(string serie, long numero)
        {
            OpRepository repository = new OpRepository(this.db, dataManager.Variables);
            return repository.OP_GetBySerieNumero(serie, numero);
        }

        /// <summary>
        /// Takes only a year; grouping the productions by month and article is left to the
        /// repository.
        /// </summary>
        public List<ProduccionesMesArticulo> Op_GetProduccionesMesArticulo(int year)
        {
            OpRepository repository = new OpRepository(db, dataManager.Variables);
            return repository.Op_GetProduccionesMesArticulo(year);
        }

        /// <summary>
        /// Takes a full DateTime; which month it selects from that date is decided by the
        /// repository.
        /// </summary>
        public List<ProduccionesPrevistasArticulo> OP_GetproduccionesPrevistasMes(DateTime fecha)
        {
            OpRepository repository = new OpRepository(db, dataManager.Variables);
            return repository.OP_GetproduccionesPrevistasMes(fecha);
        }

        /// <summary>
        /// Bool existence check for an Op by serie code and numero.
        /// </summary>
        public bool Op_ExisteSerieNumero(string codigoSerie, long numero)
        {
            OpRepository repository = new OpRepository(db, dataManager.Variables);

            return repository.ExisteSerieNumero(codigoSerie, numero);
        }

        #endregion

        #region Entidad Escandallo_cabecera (Escandallo)

        /// <summary>
        /// Selects the escandallo by article and technical sheet together, with related data
        /// loaded.
        /// </summary>
        public Escandallo_cabecera Escandallo_cabeceraGetByArticuloYFichaTecnicaIncludes(string codigoArticulo, string fichaTecnica)
        {
            Escandallo_cabeceraRepository repository = new Escandallo_cabeceraRepository(this.db, dataManager.Variables);

            return repository.Escandallo_cabecera_getByArticuloYFichaTecnicaIncludes(codigoArticulo, fichaTecnica);
        }

        /// <summary>
        /// fecha is nullable and forwarded as is; the repository chooses which escandallo applies
        /// when no date is given.
        /// </summary>
        public Escandallo_cabecera Escandallo_cabeceraGetByArticuloIncludes(string codigoArticulo, DateTime? fecha)
        {
            Escandallo_cabeceraRepository repository = new Escandallo_cabeceraRepository(this.db, dataManager.Variables);

            return repository.Escandallo_cabecera_getByArticuloIncludes(codigoArticulo, fecha);
        }

        /// <summary>
        /// Returns a single EscandalloLineaViewModel built by Escandallo_cabecera_getTreeView, so
        /// the whole tree comes back as one root object.
        /// </summary>
        public EscandalloLineaViewModel Escandallo_GetEscandalloRecursivoByArticulo(string codigoArticulo)
        {
            Escandallo_cabeceraRepository repository = new Escandallo_cabeceraRepository(this.db, dataManager.Variables);

            return repository.Escandallo_cabecera_getTreeView(codigoArticulo);
        }

        /// <summary>
        /// Bool check for whether an article has any escandallo, without loading it.
        /// </summary>
        public bool Escandallo_ExistsEscandalloArticulo(string codigoArticulo)
        {
            Escandallo_cabeceraRepository repository = new Escandallo_cabeceraRepository(this.db, dataManager.Variables);

            return repository.Escandallo_ExistsEscandalloArticulo(codigoArticulo);
        }

        #endregion

        #region Entidad FT_articulos (Fichas Técnicas)
        /// <summary>
        /// Obtiene el número Id para la siguiente ficha técnica en el artículo.
        /// </summary>
        /// <returns></returns>
        public string FT_Articulos_GetNewId(string codigoArticulo)
        {
            // The id is produced by the repository from the article code; this method reserves or
            // stores nothing itself.
            FT_articulosRepository repository = new FT_articulosRepository(this.db, dataManager.Variables);

            return repository.FT_Articulos_GetNewId(codigoArticulo);
        }

        /// <summary>
        /// Looks up a technical sheet by its own code rather than by article, loading the basic
        /// related data.
        /// </summary>
        public FT_articulos FT_Articulos_GetByIdIncludesBasic(string codigo_FT)
        {
            FT_articulosRepository repository = new FT_articulosRepository(this.db, dataManager.Variables);

            return repository.FT_Articulos_GetByIdIncludesBasic(codigo_FT);
        }

        #endregion
        #region Entidad Parámetro
        /// <summary>
        /// Returns the Parametro that dataManager produces after refreshing, so callers get the
        /// current values in the same call.
        /// </summary>
        public Parametro Parametros_RefrescaParametros()
        {
            return dataManager.Parametros_RefrescaParametros();
        }
        #endregion

        #region Generales
        /// <summary>
        /// All four arguments go to dataManager unchanged; the ClsEstado wraps the list of
        /// LineaLoteGenerica found.
        /// </summary>
        public ClsEstado<List<LineaLoteGenerica>> BuscaLotes(TipoSerie tipoSerie, string usuario,
            BuscarLotesEnum tipo, LineaLoteGenerica linea)
        {
            return dataManager.BuscaLotes(tipoSerie, usuario, tipo, linea);
        }


        /// <summary>
        /// Adds two fixed trailing arguments, true and null, before forwarding, so service callers
        /// cannot choose those two values; their effect is decided in dataManager.
        /// </summary>
        public ObjGlobal BuscaLotesFuncion(SerieNumero docAValidar, List<SerieNumero> docsAsociados,
            DateTime fechaHasta, string usuario, BuscarLotesEnum tipo, LineaLoteGenerica linea)
        {
            return dataManager.BuscaLotesFuncion(docAValidar, docsAsociados, fechaHasta, usuario, tipo, linea, true, null);
        }

        /// <summary>
        /// Like V_movimientos_GetEstocPmpAFecha, passes Variables rather than dataManager.Variables
        /// to the repository.
        /// </summary>
        public ObjGlobal RefrescaEstocTemporal(string serieTipoDoc, string Id_usuario, List<Movimientos_temporales> listMovimientos)
        {
            Movimientos_temporalesRepository repositorio = new Movimientos_temporalesRepository(db, Variables);
            return repositorio.RefrescaEstocTemporal(serieTipoDoc, Id_usuario, listMovimientos);
        }

        /// <summary>
        /// No return value; the new last number for the serie is written through dataManager.
        /// </summary>
        public void Series_ActualizaUltimoNumero(TipoSerie tipoSerie, string codigo, long ultimoNumero)
        {
            dataManager.Series_ActualizaUltimoNumero(tipoSerie, codigo, ultimoNumero);
        }

        /// <summary>
        /// The document to validate arrives as a string, while the associated documents arrive as
        /// SerieNumero keys; both are forwarded as received.
        /// </summary>
        public ObjGlobal ValidaEstocCualquierDocumento(string stringDocAValidar,
            List<SerieNumero> listDocsAsociados, DateTime fechaHoraDocumento, List<ArticuloLoteCantidadDTO> listaArticulosLotesAValidar)
        {
            return dataManager.ValidaEstocCualquierDocumento(stringDocAValidar, listDocsAsociados, fechaHoraDocumento, listaArticulosLotesAValidar);
        }

        /// <summary>
        /// Forwards the ActMasiva object and returns dataManager's ClsEstado typed on that same
        /// object.
        /// </summary>
        public ClsEstado<ActMasiva> ActualizacionMasiva(ActMasiva obj)
        {
            return dataManager.ActualizacionMasiva(obj);
        }
        #endregion

        #region Entidad Sepa_cabecera (Remesa de cobro o pago)
        /// <summary>
        /// Bool existence check for a SEPA remittance header by serie and numero.
        /// </summary>
        public bool Sepa_cabecera_ExistsSerieNumero(string serie, long numero)
        {
            Sepa_cabeceraRepository repository = new Sepa_cabeceraRepository(this.db, dataManager.Variables);

            return repository.Sepa_cabecera_ExistsSerieNumero(serie, numero);
        }
        #endregion

        #region GetNumRegistrosFiltrado 
        /// <summary>
        /// Generic count over any TipoObjeto; the filter object is passed through without
        /// inspection.
        /// </summary>
        public int GetNumRegistrosFiltrado(TipoObjeto tipoObjeto, FiltroBusquedaServicio filtro)
        {
            return this.dataManager.GetNumRegistrosFiltrado(tipoObjeto, filtro);
        }
        #endregion

        #region GetPagFiltrado 
        /// <summary>
        /// Takes the same FiltroBusquedaServicio as GetNumRegistrosFiltrado, so the count and the
        /// page match only when both calls get the same filter.
        /// </summary>
        public ObjGlobal GetPagFiltrado(TipoObjeto tipoObjeto, FiltroBusquedaServicio filtro)
        {
            return this.dataManager.GetPagFiltrado(tipoObjeto, filtro);
        }
        #endregion

        #region UpdateObjetoGlobal 
        /// <summary>
        /// Type-generic save: the TipoObjeto tells dataManager what obj holds, and the result comes
        /// back as an ObjGlobal as well.
        /// </summary>
        public ObjGlobal UpdateObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            return this.dataManager.UpdateObjetoGlobal(tipoObjeto, obj);
        }
        #endregion

        #region DeleteObjetoGlobal 
        /// <summary>
        /// Type-generic delete with the same argument shape and return type as UpdateObjetoGlobal.
        /// </summary>
        public ObjGlobal DeleteObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
        {
            return this.dataManager.DeleteObjetoGlobal(tipoObjeto, obj);
        }
        #endregion

        #region GetWNumPages 
        /// <summary>
        /// Shares sqlWhere and sqlAnd with GetWPag below; using different strings would make the
        /// page count describe a different result set.
        /// </summary>
        public int GetWNumPages(TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd)
        {
            return this.dataManager.GetWNumPages(tipoObjeto, sqlWhere, sqlAnd);
        }
        #endregion

        #region GetWPag
        /// <summary>
        /// nPag is a ushort page index forwarded with the same raw SQL fragments as GetWNumPages.
        /// </summary>
        public ObjGlobal GetWPag(TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd)
        {
            return this.dataManager.GetWPag(tipoObjeto, nPag, sqlWhere, sqlAnd);
        }
        #endregion

        #region GetW
        /// <summary>
        /// The first string is passed where GetWPag passes sqlWhere, but is named for a search
        /// across any field; both strings go to dataManager untouched.
        /// </summary>
        public ObjGlobal GetW(TipoObjeto tipoObjeto, string sqlBuscaCualquierCampo, string sqlAnd)
        {
            return this.dataManager.GetW(tipoObjeto, sqlBuscaCualquierCampo, sqlAnd);
        }
        #endregion

        /// <summary>
        /// IncluirEstoc0 defaults to false and the date and group list to null; all eight values
        /// are forwarded in the same order, so callers may omit the last three.
        /// </summary>
        public List<VEstocLote> EstocAFecha(int? centro, string almacen, string articulo, string lote, DateTime AFecha, bool IncluirEstoc0 = false, DateTime? fechaConMovimientosDesdeParaEstocs0 = null, List<int> listaGruposArticulos = null)
        {
            return this.dataManager.EstocAFecha(centro, almacen, articulo, lote, AFecha, IncluirEstoc0, fechaConMovimientosDesdeParaEstocs0, listaGruposArticulos);
        }


        #region GeneraAjusteInventarioConEstocCDAgrocoop
        /// <summary>
        /// The service method carries a different name than the dataManager method it forwards to,
        /// GeneraAjusteInventarioConEstocCDAgrocoop; the DataTable is passed as received.
        /// </summary>
        public ObjGlobal GeneraAjusteInventarioConEstocCDSolrelor(int fkCentro, string tipoMov, DataTable tablaCDAgrocoop, DateTime fecha)
        {
            return dataManager.GeneraAjusteInventarioConEstocCDAgrocoop(fkCentro, tipoMov, tablaCDAgrocoop, fecha);
        }
        #endregion GeneraAjusteInventarioConEstocCDAgrocoop

        #region GeneraAjusteInventarioConEstocCDUnio
        /// <summary>
        /// Same shape as the method above, forwarding a different DataTable to the Unio variant in
        /// dataManager.
        /// </summary>
        public ObjGlobal GeneraAjusteInventarioConEstocCDUnio(int fkCentro, string tipoMov, DataTable tablaCDUnio, DateTime fecha)
        {
            return dataManager.GeneraAjusteInventarioConEstocCDUnio(fkCentro, tipoMov, tablaCDUnio, fecha);
        }
        #endregion GeneraAjusteInventarioConEstocCDUnio


    }
}
