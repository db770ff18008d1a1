/*
 * Serves report and operation requests by turning a selector enum plus a payload into a call on a
 * freshly built repository, or straight on dataManager. For each request the ObjGlobal payload is
 * deserialized into the condition type that one branch expects (a Condicion, a Guid, a string, or
 * lists of condition objects), and the result is handed back unchanged to the service caller.
 * Every repository is constructed per call from the same two pieces of shared state, the db handle
 * and dataManager.Variables, so no repository instance outlives the request. OPOperaciones may
 * first switch the database to "master" before it builds anything. Selector values that have no
 * branch end in ArgumentOutOfRangeException.
 */
namespace ZalriNex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel;
    using CalreNix;
    using BelteFen;
    using Globales;

    public partial class SolrelorService : IAgrocoopService
    {
        /// <summary>
        /// Dispatches on tipo alone: the caller must serialize into obj exactly the type the
        /// matching case reads, because nothing here checks that the payload matches the listing
        /// kind. For example, tipo = ListadosEnum.EntradaVinoGranel with a
        /// List&lt;LibrosCondicion&gt; of two conditions ends in
        /// Libros_movimientosRepository.GetDataSetListadoRegistro(list,
        /// TipoRegistroVino.EntradaVino). Several kinds (CensoTerceros, CensoEntidades, Propuestas,
        /// Movimientos, ES, ListadoHistoricoFincasGnr, Municipios) never touch obj. Only
        /// Declaraciones and ResumenDecGnr guard obj with ?., passing a null condition on when obj
        /// is null.
        /// </summary>
        public DataSet GetDatasetByCondiciones(ListadosEnum tipo, ObjGlobal obj)
        {
            // Every case ends in a return or throw, so no branch runs into the next. Stacked case
            // labels deliberately share one body and therefore one payload type.
            switch (tipo)
            {
                case ListadosEnum.PsCalidad:
                    // The payload is read as a single Condicion, not a list. The condition is
                    // decoded before the repository is built, so the repository is created only if
                    // the decoding returned.
                    var c = obj.DeSerializa<Condicion>();
                    var rep_ps_calidad = new Ps_calidadRepository(db, dataManager.Variables);
                    return rep_ps_calidad.GetDataSetPsCalidad(c);
                case ListadosEnum.ExpedientesBoletinAnalisis:
                    // The payload is a Guid identifying the expedient whose analysis bulletin is
                    // loaded. The query is a direct dataManager call with no repository in
                    // between.
                    return dataManager.EXPEDIENTES_BOLETIN_ANALISIS_GET_DATASET(obj.DeSerializa<Guid>());
                case ListadosEnum.ExpedientesBoletinAnalisisDiario: // ListadosEnum.ExpedientesBoletinAnalisisDiario
                    // Makes the same call with the same Guid as the case above, so both listing
                    // kinds receive identical data from this method.
                    return dataManager.EXPEDIENTES_BOLETIN_ANALISIS_GET_DATASET(obj.DeSerializa<Guid>());
                case ListadosEnum.DatasetRegistroProductores:
                    // Passes the raw ObjGlobal itself rather than a deserialized condition.
                    // GetDatasetRegistroProductores therefore does its own decoding of whatever
                    // the caller placed in obj.
                    var p = obj;
                    var rep_persona = new PersonaRepository(db, dataManager.Variables);
                    return rep_persona.GetDatasetRegistroProductores(p);
                case ListadosEnum.RegistroEnvasadores:
                    // The payload is a plain string, used as the codAlm filter for the packer
                    // register.
                    string codAlm = obj.DeSerializa<string>();
                    var rep_Envasadores = new PersonaRepository(db, dataManager.Variables);
                    return rep_Envasadores.GetDatasetRegistroEnvasadores(codAlm);
                case ListadosEnum.CensoTerceros:
                    // No payload is read; the third-party census is produced without any filter
                    // from the caller.
                    var rep_cens_ter = new PersonaRepository(db, dataManager.Variables);
                    return rep_cens_ter.GetDatasetCensoTerceros();
                case ListadosEnum.CensoEntidades:
                    // Like the case above, obj is ignored and the entity census takes no filter.
                    var rep_cens_Entidades = new PersonaRepository(db, dataManager.Variables);
                    return rep_cens_Entidades.GetDatasetCensoEntidades();
                case ListadosEnum.Op_InformeFotoEmpresa:
                    // Goes straight to dataManager instead of a repository, with a single
                    // Condicion as filter.
                    var c_InformeFoto = obj.DeSerializa<Condicion>();
                    return dataManager.GetDataSetInformeFotoEmpresa(c_InformeFoto);
                case ListadosEnum.FacturasCompra:
                    var rep_fac_compra = new FacturasCompraRepository(db, dataManager.Variables);
                    // The Condicion is deserialized inline as the argument, after the repository
                    // is constructed.
                    return rep_fac_compra.GetDatasetByCondiciones(obj.DeSerializa<Condicion>());
                case ListadosEnum.FacturasVenta:
                    var rep_fac_venta = new FacturasVentaRepository(db, dataManager.Variables);
                    return rep_fac_venta.GetDatasetByCondiciones(obj.DeSerializa<Condicion>());
                case ListadosEnum.Copages:
                    var rep_copages = new CopageRepository(db, dataManager.Variables);       
                    return rep_copages.GetDataSetByCondiciones(obj.DeSerializa<Condicion>());
                case ListadosEnum.DevengosOps:
                    var rep_op = new OpRepository(db, dataManager.Variables);
                    // Unlike most Condicion-based cases, this one expects a
                    // List<ProduccionCondicion>, so several production filters can be combined in
                    // one request.
                    var lst_condiciones = obj.DeSerializa<List<ProduccionCondicion>>();
                    return rep_op.Op_GetDatasetV_OpComponentesLotesRealesByCondicion(lst_condiciones);
                case ListadosEnum.Op_Informe_Produccion_Almazara:
                    var c_ProdAlmazara = obj.DeSerializa<Condicion>();
                    return dataManager.GetDataSet_InformeProduccion(c_ProdAlmazara);
                case ListadosEnum.Traspasos_DiarioTraspasos:
                    // A single ProduccionCondicion, not a list, even though other production cases
                    // take lists.
                    var obj_ProdAlmazara = obj.DeSerializa<ProduccionCondicion>();
                    return dataManager.Traspasos_GetDataSet_DiarioTraspasos(obj_ProdAlmazara);
                case ListadosEnum.DiarioRetenciones:
                    // A single FacturacionCondicion is read here, while the invoice and
                    // delivery-note cases further down expect a List<FacturacionCondicion>.
                    var obj_ListadoDiarioRetenciones = obj.DeSerializa<FacturacionCondicion>();
                    return dataManager.GetDataSetDiarioRetenciones(obj_ListadoDiarioRetenciones);
                case ListadosEnum.FichajesInformeIncidencias:
                    var c_FichajesInformeIncidencias = obj.DeSerializa<Condicion>();
                    var rep_Informe_Incidencias = new V_FichajesRepository(db, dataManager.Variables);
                    return rep_Informe_Incidencias.GetDataSet_Informe_Incidencias(c_FichajesInformeIncidencias);
                case ListadosEnum.FichajesInformeTrabajador:
                    var rep_Informe_Trabajador = new V_FichajesRepository(db, dataManager.Variables);
                    var c_Informe_Trabajador = obj.DeSerializa<Condicion>();
                    return rep_Informe_Trabajador.GetDataSet_Informe_Trabajador(c_Informe_Trabajador);
                // Both labels reach GetDataSetHojasFichajes with the same Condicion, so the
                // per-line and plain timesheet kinds return the same DataSet from this method.
                case ListadosEnum.FichajesHojasFichajesPorLinea:
                case ListadosEnum.FichajesHojasFichajes:
                    var rep_HojasFichajes = new V_FichajesRepository(db, dataManager.Variables);
                    var c_HojasFichajes = obj.DeSerializa<Condicion>();
                    return rep_HojasFichajes.GetDataSetHojasFichajes(c_HojasFichajes);
                // Uses the same V_FichajesRepository and Condicion payload as the timesheet case,
                // but calls a separate method that also covers planned absences.
                case ListadosEnum.FichajesHojasFichajesPlanificacionAusencias:
                    var rep_HojasFichajesPlanificacion = new V_FichajesRepository(db, dataManager.Variables);
                    var c_HojasFichajesPlanificacion = obj.DeSerializa<Condicion>();
                    return rep_HojasFichajesPlanificacion.GetDataSetHojasFichajesPlanificacionAusencias(c_HojasFichajesPlanificacion);
                case ListadosEnum.Fichajes_InformeNumPerfiles:
                    var rep_NumPerfiles = new V_FichajesRepository(db, dataManager.Variables);
                    var c_NumPerfiles = obj.DeSerializa<Condicion>();
                    return rep_NumPerfiles.GetDataSet_FICHAJES_INFORME_NUM_PERFILES(c_NumPerfiles);
                case ListadosEnum.ExtractosColumnasConfiguradas:
                    var rep_v_albliqlin = new V_AlbLiqLinParametrosFijosSociosColumnasRepository(db, dataManager.Variables);
                    return rep_v_albliqlin.GetDatasetByCondiciones(obj.DeSerializa<Condicion>());
                case ListadosEnum.IncidenciasDescripciones:
                    var rep_v_incidenciasdescripciones = new V_IncidenciasDescripcionesRepository(db, dataManager.Variables);
                    return rep_v_incidenciasdescripciones.GetDatasetByCondiciones(obj.DeSerializa<Condicion>());
                case ListadosEnum.VOp:
                    var rep_v_op = new V_OpRepository(db, dataManager.Variables);                    
                    return rep_v_op.GetDatasetByCondiciones(obj.DeSerializa<Condicion>());
                case ListadosEnum.VPrevisionesLineas:
                    // Decodes the condition first and then builds the repository; the order has no
                    // effect on the result because the two steps are independent.
                    var c4 = obj.DeSerializa<Condicion>();
                    var rep_v_pres = new V_PrevisionesLineasRepository(db, dataManager.Variables);
                    return rep_v_pres.GetDatasetPrevisionesVentaLineasByCondiciones(c4);    
                case ListadosEnum.VAlbVenLinFincasCompraFincas:
                    var c5 = obj.DeSerializa<Condicion>();
                    var rep_s = new AlbaranesVentaLineaRepository(db, dataManager.Variables);
                    return rep_s.GetDatasetByCondiciones(c5); 
                case ListadosEnum.VArticulosNombres:
                    // These article listings take an ArticulosCondicion rather than a generic
                    // Condicion.
                    var c6 = obj.DeSerializa<ArticulosCondicion>();
                    var rep_arts = new ArticuloRepository(db, dataManager.Variables);
                    return rep_arts.GetDatasetV_ArticulosNombreByCondiciones(c6);
                case ListadosEnum.VPersonas: // ListadosEnum.VPersonas
                    // This case and the person-related cases after it all decode a
                    // PersonasCondicion and use a new PersonaRepository each. They differ only in
                    // the repository method called.
                    var c3 = obj.DeSerializa<PersonasCondicion>();
                    var rep_p = new PersonaRepository(db, dataManager.Variables);
                    return rep_p.GetDatasetV_PersonasByCondiciones(c3);
                case ListadosEnum.LibroSocios: // ListadosEnum.LibroSocios
                    var c_ls = obj.DeSerializa<PersonasCondicion>();
                    var rep_ls = new PersonaRepository(db, dataManager.Variables);
                    return rep_ls.GetDatasetLibroSocios(c_ls);
                case ListadosEnum.FichaPersona: // Listado de fichas de terceros/socios
                    var cFichaPersona = obj.DeSerializa<PersonasCondicion>();
                    var rFichaPersona = new PersonaRepository(db, dataManager.Variables);
                    return rFichaPersona.GetDatasetFichaPersona(cFichaPersona);
                case ListadosEnum.Representante:
                    var cRepresentante = obj.DeSerializa<PersonasCondicion>();
                    var rRepresentante = new PersonaRepository(db, dataManager.Variables);
                    return rRepresentante.GetDatasetRepresentantes(cRepresentante);
                case ListadosEnum.ClientesPorRepresentante:
                    var cClientesPorRepresentante = obj.DeSerializa<PersonasCondicion>();
                    var rClientesPorRepresentante = new PersonaRepository(db, dataManager.Variables);
                    return rClientesPorRepresentante.GetDatasetClientesPorRepresentante(cClientesPorRepresentante);
                case ListadosEnum.EtiquetasPersona:
                    var cEtiquetas = obj.DeSerializa<PersonasCondicion>();
                    var rEtiquetas = new PersonaRepository(db, dataManager.Variables);
                    return rEtiquetas.GetDatasetEtiquetasPersona(cEtiquetas);
                case ListadosEnum.TarifasGeneral:
                    var c12 = obj.DeSerializa<ArticulosCondicion>();
                    var rep_summa = new ArticuloRepository(db, dataManager.Variables);
                    // The general tariffs listing reuses the ArticulosCondicion shape from the
                    // article-name listing, served by ArticuloRepository.
                    return rep_summa.GetDatasetTarifas(c12);
                case ListadosEnum.PagosEspecificos:
                    // Expects a List<CosechasCondicion>; payments on account are served by
                    // Pagos_cuentaRepository through a method named for sales invoices.
                    var lc = obj.DeSerializa<List<CosechasCondicion>>();
                    var r = new Pagos_cuentaRepository(db, dataManager.Variables);
                    return r.Facturas_venta_GetDatasetPagosCuenta(lc);
                case ListadosEnum.ActaDeMuestrasPedidosDeVenta:
                    // The sample-record cases each expect a List<SerieNumero> naming the documents
                    // to print. The listing kind only chooses which document repository reads
                    // them.
                    var lfs = obj.DeSerializa<List<SerieNumero>>(); 
                    var pvr = new PedidosVentaRepository(db, dataManager.Variables);
                    return pvr.GetDatasetActaMuestras(lfs);
                case ListadosEnum.ActaDeMuestrasPedidosDeCompra:
                    var lfPC = obj.DeSerializa<List<SerieNumero>>();
                    var pcr = new PedidosCompraRepository(db, dataManager.Variables);
                    return pcr.GetDatasetActaMuestras(lfPC);
                case ListadosEnum.ActaDeMuestrasAlbaranesDeVenta:
                    var lfAV = obj.DeSerializa<List<SerieNumero>>();
                    var avr = new AlbaranesVentaRepository(db, dataManager.Variables);
                    return avr.GetDatasetActaMuestras(lfAV);
                case ListadosEnum.ActaDeMuestrasAlbaranesDeCompra:
                    var lfAC = obj.DeSerializa<List<SerieNumero>>();
                    var acr = new AlbaranesCompraRepository(db, dataManager.Variables);
                    return acr.GetDatasetActaMuestras(lfAC);
                // Sale and purchase load/unload records share one repository and one call. The
                // kind is not passed on, so for the same SerieNumero list both labels yield the
                // same DataSet.
                case ListadosEnum.ActaDeMuestrasCargaDescargaVenta:
                case ListadosEnum.ActaDeMuestrasCargaDescargaCompra:
                    var lfCD = obj.DeSerializa<List<SerieNumero>>();
                    var cdr = new V_CargaDescargaRepository(db, dataManager.Variables);
                    return cdr.GetDatasetActaMuestras(lfCD);
                // Both the daily list and the member-notice list for farm-plot harvest notes go
                // through the same FincaRepository method with the same payload, so they return
                // identical data here.
                case ListadosEnum.ListadoDiarioAlbaranesCosechaFincas:
                case ListadosEnum.ListadoAvisosASociosAlbaranesCosechaFincas:
                    var lfi = obj.DeSerializa<List<CosechasCondicion>>();
                    var fr = new FincaRepository(db, dataManager.Variables);
                    return fr.Alb_liq_GetDatasetListadoDiarioAlbaranesCosecha(lfi);
                case ListadosEnum.ListadoDiarioProductoresFincas: // ListadosEnum.ListadoDiarioProductoresFincas
                    // Daily producers by farm plot uses the same List<CosechasCondicion> payload
                    // as the case above but a different FincaRepository method.
                    var lProdFinca = obj.DeSerializa<List<CosechasCondicion>>();
                    var rProdFinca = new FincaRepository(db, dataManager.Variables);
                    return rProdFinca.GetDatasetListadoDiarioProductoresFincas(lProdFinca);
                case ListadosEnum.ReclamacionesDeCalidad:
                    // Reads two values out of one ObjGlobal: the main payload as a
                    // CosechasCondicion and a secondary payload via DeSerializaAux as a
                    // TipoRegistroAceite. The caller must fill both parts for the register type to
                    // be chosen.
                    var c8 = obj.DeSerializa<CosechasCondicion>();
                    var tipoRegistro = obj.DeSerializaAux<TipoRegistroAceite>();
                    return dataManager.GetDatosListadoRegistroAceite(c8, tipoRegistro);
                case ListadosEnum.AnaliticasTratamientosLattanzio:
                    // Expects a List<InventarioCondicion>, while the monthly inventory case below
                    // expects a single FiltroInventario; both are served by MovimientoRepository.
                    var cs = obj.DeSerializa<List<InventarioCondicion>>();
                    var rAtl = new MovimientoRepository(db, dataManager.Variables);
                    return rAtl.GetDataSetAnaliticasTratamientos(cs);
                case ListadosEnum.InventarioPorMes:
                    var cip_f = obj.DeSerializa<FiltroInventario>();
                    var rip = new MovimientoRepository(db, dataManager.Variables);
                    return rip.GetDataSetInventarioPorMes(cip_f);
                case ListadosEnum.AperturaJornada:
                    // Each wine-register case from here down to CierreJornada calls
                    // GetDataSetListadoRegistro with the same List<LibrosCondicion> shape. Only
                    // the TipoRegistroVino argument changes. The enum names do not line up one to
                    // one: TratamientoProductosEnologicos maps to TratamientoUva,
                    // EntradaVinoGranel to EntradaVino, TratamientoProductosEnologicosVino to
                    // TratamientoVino and SalidaVinoGranel to SalidaVino.
                    var c_aj = obj.DeSerializa<List<LibrosCondicion>>();
                    var raj = new Libros_movimientosRepository(db, dataManager.Variables);
                    return raj.GetDataSetListadoRegistro(c_aj, TipoRegistroVino.AperturaJornada);
                case ListadosEnum.EntradaUva:
                    var c_eu = obj.DeSerializa<List<LibrosCondicion>>();
                    var reu = new Libros_movimientosRepository(db, dataManager.Variables);
                    return reu.GetDataSetListadoRegistro(c_eu, TipoRegistroVino.EntradaUva);
                case ListadosEnum.TratamientoProductosEnologicos:
                    var c_tv = obj.DeSerializa<List<LibrosCondicion>>();
                    var rtv = new Libros_movimientosRepository(db, dataManager.Variables);
                    return rtv.GetDataSetListadoRegistro(c_tv, TipoRegistroVino.TratamientoUva);
                case ListadosEnum.EntradaVinoGranel:
                    var c_ev = obj.DeSerializa<List<LibrosCondicion>>();
                    var rev = new Libros_movimientosRepository(db, dataManager.Variables);
                    return rev.GetDataSetListadoRegistro(c_ev, TipoRegistroVino.EntradaVino);
                case ListadosEnum.TratamientoProductosEnologicosVino:
                    var c_tvino = obj.DeSerializa<List<LibrosCondicion>>();
                    var rtvino = new Libros_movimientosRepository(db, dataManager.Variables);
                    return rtvino.GetDataSetListadoRegistro(c_tvino, TipoRegistroVino.TratamientoVino);
                case ListadosEnum.SalidaVinoGranel:
                    var c_sv = obj.DeSerializa<List<LibrosCondicion>>();
                    var rsv = new Libros_movimientosRepository(db, dataManager.Variables);
                    return rsv.GetDataSetListadoRegistro(c_sv, TipoRegistroVino.SalidaVino);
                case ListadosEnum.CierreJornada:
                    var c_cj = obj.DeSerializa<List<LibrosCondicion>>();
                    var rcj = new Libros_movimientosRepository(db, dataManager.Variables);
                    return rcj.GetDataSetListadoRegistro(c_cj, TipoRegistroVino.CierreJornada);
                case ListadosEnum.Libro_listadoLibros:
                    // Same payload shape as the register cases, but GetDataSetListadoLibros
                    // receives no TipoRegistroVino, so the register type is not fixed by this
                    // branch.
                    var c_libro = obj.DeSerializa<List<LibrosCondicion>>();
                    var rlibro = new Libros_movimientosRepository(db, dataManager.Variables);
                    return rlibro.GetDataSetListadoLibros(c_libro);
                case ListadosEnum.Op_DevengoCerradas:
                    var rep_DevengoCerradas = new OpRepository(db, dataManager.Variables);
                    // Closed production orders reuse the List<ProduccionCondicion> payload of the
                    // DevengosOps case, with a different OpRepository method.
                    var c_DevengoCerradas = obj.DeSerializa<List<ProduccionCondicion>>();
                    return rep_DevengoCerradas.Op_GetDatasetOpCerradasCondiciones(c_DevengoCerradas);
                case ListadosEnum.Facturas_venta_Facturas:
                    // The invoice, delivery-note, order and contract cases from here on expect a
                    // List<FacturacionCondicion>. Each builds the repository for its document
                    // type.
                    var c1 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var fv1 = new Facturas_ventaRepository(db, dataManager.Variables);
                    return fv1.Facturas_venta_GetDatasetFacturas(c1);
                case ListadosEnum.Facturas_simplificadas_Consulta:
                    var c11 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var fs1 = new Facturas_simpl_cabeceraRepository(db, dataManager.Variables);
                    return fs1.GetDataSetConsulta(c11);
                case ListadosEnum.ListadoAlbaranesCosechaEstado:
                    var c2L = obj.DeSerializa<List<CosechasCondicion>>();
                    var l2 = new Alb_liqRepository(db, dataManager.Variables);
                    // The harvest-note cases use Alb_liqRepository with a List<CosechasCondicion>.
                    // The Solsavik variants call separately named or overloaded methods.
                    return l2.Alb_liq_GetDataSet_ListadoAlbaranesCosechaEstados(c2L);
                case ListadosEnum.ListadoDiarioAlbaranesCosecha:
                    var c2 = obj.DeSerializa<List<CosechasCondicion>>();
                    var l22 = new Alb_liqRepository(db, dataManager.Variables);
                    return l22.Alb_liq_GetDatasetListadoDiarioAlbaranesCosecha(c2);
                case ListadosEnum.ListadoDiarioAlbaranesCosechaSolsavik:
                    var c2S = obj.DeSerializa<List<CosechasCondicion>>();
                    var l2S = new Alb_liqRepository(db, dataManager.Variables);
                    return l2S.Alb_liq_GetDatasetListadoDiarioAlbaranesCosechaSolsavik(c2S);
                case ListadosEnum.ListadoAvisosASociosAlbaranesCosecha:
                    var c23 = obj.DeSerializa<List<CosechasCondicion>>();
                    var l23 = new Alb_liqRepository(db, dataManager.Variables);
                    return l23.Alb_liq_GetDatasetListadoAvisosASociosAlbaranesCosecha(c23);
                case ListadosEnum.ListadoAvisosASociosAlbaranesCosechaSolsavik:
                    // The Solsavik member-notice case decodes a DocumentacionElectronicaInfo
                    // instead of a condition list. It calls the same method name as the
                    // non-Solsavik case, so the overload is chosen by argument type.
                    var cLS = obj.DeSerializa<DocumentacionElectronicaInfo>();
                    var lLS = new Alb_liqRepository(db, dataManager.Variables);
                    return lLS.Alb_liq_GetDatasetListadoAvisosASociosAlbaranesCosecha(cLS);
                case ListadosEnum.Facturas_venta_Diario:
                    var c7 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var fv7 = new Facturas_ventaRepository(db, dataManager.Variables);
                    return fv7.Facturas_venta_GetDatasetDiario(c7);
                case ListadosEnum.DO_COLOR:
                    var cDoColor = obj.DeSerializa<List<FacturacionCondicion>>();
                    var avr_do_color = new Alb_ventaRepository(db, dataManager.Variables);
                    return avr_do_color.GetDataSetVentasEMCS_DO_COLOR(cDoColor);
                case ListadosEnum.Op_DevengoDiario:
                    var rep_Devengo_DiarioProduccion = new OpRepository(db, dataManager.Variables);
                    var c_Devengo_DiarioProduccion = obj.DeSerializa<List<ProduccionCondicion>>();
                    return rep_Devengo_DiarioProduccion.GetDataSetDiarioProduccionOperacionesByCondiciones(c_Devengo_DiarioProduccion);
                case ListadosEnum.Facturas_simplificadas_Diario:
                    var c16 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var fs6 = new Facturas_simpl_cabeceraRepository(db, dataManager.Variables);
                    return fs6.Facturas_simplificadas_GetDatasetDiario(c16);
                case ListadosEnum.AbcFacVen:
                    // The ABC analysis reads its parameters from the secondary payload via
                    // DeSerializaAux. CompraVenta only picks the repository, and both branches
                    // receive the whole obj, not the decoded p38. For example, CompraVenta = Venta
                    // leads to Facturas_ventaRepository.GetDataSetAbcVentas(obj).
                    var p38 = obj.DeSerializaAux<AbcVentasParametros>();
                    if (p38.CompraVenta == VentaCompraEnum.Venta) // VENTA
                    {
                        var rv4 = new Facturas_ventaRepository(db, dataManager.Variables);
                        return rv4.GetDataSetAbcVentas(obj);
                    }
                    else // COMPRA
                    {
                        // Every CompraVenta value other than Venta lands here and is treated as a
                        // purchase analysis.
                        var rc = new Fac_compraRepository(db, dataManager.Variables);
                        return rc.GetDataSetAbc(obj);
                    }
                case ListadosEnum.Ped_dia:
                    var c17 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var pv17 = new Ped_ventaRepository(db, dataManager.Variables);
                    return pv17.GetDataSetConsultaPedVenta(c17);
                case ListadosEnum.Alb_ventaConsulta:
                    var c10 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var avr10 = new Alb_ventaRepository(db, dataManager.Variables);
                    return avr10.GetDataSetConsultaAlbVenta(c10);
                case ListadosEnum.Alb_ven_diario:
                    var c11albven = obj.DeSerializa<List<FacturacionCondicion>>();
                    var avr11 = new Alb_ventaRepository(db, dataManager.Variables);
                    return avr11.GetDataSetConsultaDiarioAlbVenta(c11albven);
                case ListadosEnum.Alb_ven_diario_persona_direnvio:
                    var c12albven = obj.DeSerializa<List<FacturacionCondicion>>();
                    var avr12 = new Alb_ventaRepository(db, dataManager.Variables);
                    return avr12.GetDataSetConsultaDiarioAlbVentaPersonaDirEnvio(c12albven);
                case ListadosEnum.Pres_diario:
                    var c20 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var pv20 = new Pres_ventaRepository(db, dataManager.Variables);
                    return pv20.GetDataSetConsultaDiarioPresVenta(c20);                   
                case ListadosEnum.Alb_compraConsulta:
                    var c13 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var avc13 = new Alb_compraRepository(db, dataManager.Variables);
                    return avc13.GetDataSetConsultaAlbCompra(c13);
                case ListadosEnum.Ped_diario:
                    var c55 = obj.DeSerializa<List<FacturacionCondicion>>();
                    // The daily orders listing uses PedidosVentaRepository, the same repository as
                    // the sale-order sample record, rather than Ped_ventaRepository used by
                    // Ped_dia.
                    var p55 = new PedidosVentaRepository(db, dataManager.Variables);
                    return p55.GetDatasetDiario(c55);
                case ListadosEnum.Cto_diario:
                    var c600 = obj.DeSerializa<List<FacturacionCondicion>>();
                    // Daily contracts take the same List<FacturacionCondicion> shape and are
                    // served by ContratosVentaRepository.
                    var p600 = new ContratosVentaRepository(db, dataManager.Variables);
                    return p600.GetDatasetDiario(c600);
                case ListadosEnum.Facturas_compra_Facturas:
                    var c22 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var rc2 = new Fac_compraRepository(db, dataManager.Variables);
                    return rc2.Fac_compra_GetDatasetFacturas(c22); 
                case ListadosEnum.Fac_compra_diario:
                    var c24 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var rc4 = new Fac_compraRepository(db, dataManager.Variables);
                    return rc4.Facturas_compra_GetDatasetDiario(c24);
                case ListadosEnum.Facturas_Compra_upc:
                    var lLiquidaciones = obj.DeSerializa<List<CosechasCondicion>>();
                    // The purchase-invoice listing with settlements is served by
                    // LiquidacioneRepository, not by a purchase-invoice repository, and takes a
                    // List<CosechasCondicion>.
                    var rL = new LiquidacioneRepository(db, dataManager.Variables);
                    return rL.GetDataSetListadoDiarioFacturasCompraYLiquidaciones(lLiquidaciones);
                case ListadosEnum.Alb_compra_diario:
                    var c15 = obj.DeSerializa<List<FacturacionCondicion>>();
                    var rc5 = new Alb_compraRepository(db, dataManager.Variables);
                    return rc5.Alb_compra_GetDatasetDiario(c15);             
                case ListadosEnum.VentasInventarioAnalitico:
                    var c9i = obj.DeSerializa<List<FacturacionCondicion>>();
                    // The analytic sales and purchase inventory listings use the invoice
                    // repositories with the same condition list as their daily listings, but call
                    // the analytic variants.
                    var rviAn = new Facturas_ventaRepository(db, dataManager.Variables);
                    return rviAn.Facturas_venta_GetDatasetDiarioAnalitico(c9i);
                case ListadosEnum.ComprasInventarioAnalitico:
                    var c10i = obj.DeSerializa<List<FacturacionCondicion>>();
                    var rciAn = new Fac_compraRepository(db, dataManager.Variables);
                    return rciAn.Facturas_compra_GetDatasetDiarioAnalitico(c10i);
                case ListadosEnum.DiarioCopage:
                    // The daily co-payment listing decodes a single CosechasCondicion, unlike the
                    // neighbouring harvest cases, which expect lists.
                    var c25 = obj.DeSerializa<CosechasCondicion>();
                    var l255 = new Alb_liqRepository(db, dataManager.Variables);
                    return l255.Alb_liq_GetDatasetListadoDiarioABCCosecha(c25);
                case ListadosEnum.ListadoLiquidacion:
                    var lcL = obj.DeSerializa<List<CosechasCondicion>>();
                    var rlL = new LiquidacioneRepository(db, dataManager.Variables);
                    return rlL.GetDataSetListadoLiquidacion(lcL);
                case ListadosEnum.ListadoDiarioUpc:
                    var lcdupc = obj.DeSerializa<List<CosechasCondicion>>();
                    var rldupc = new LiquidacioneRepository(db, dataManager.Variables);
                    return rldupc.GetDataSetListadoDiarioLiquidacion(lcdupc);
                case ListadosEnum.ExpedientesGeneral: // ListadosEnum.ExpedientesGeneral
                    // The general expedient listing expects a List<ExpedientesCondicion>, while
                    // the id-based expedient listings below take a List<Guid>.
                    var lexg = obj.DeSerializa<List<ExpedientesCondicion>>();
                    var rexg = new ExpedienteRepository(db, dataManager.Variables);
                    return rexg.GetDataSetListadoExpedientes(lexg);
                case ListadosEnum.Propuestas:
                    // Proposals are listed without any payload; obj is not read.
                    var repo_resum = new V_FincasPropuestasModificacionRepository(db, dataManager.Variables);
                    return repo_resum.GetDataSetPropuestas();
                case ListadosEnum.Declaraciones:
                    // The null-conditional operator lets a null obj yield a null condition instead
                    // of failing on decoding. The repository is then asked for declarations with
                    // no filter.
                    var cond_d = obj?.DeSerializa<Condicion>();
                    var repo_d = new V_DeclaracionCosechaPrimeraRepository(db, dataManager.Variables);
                    return repo_d.GetDataSetDeclaraciones(cond_d);
                case ListadosEnum.ResumenDecGnr:
                    // Same null handling as the declarations case; a null obj sends a null
                    // condition to GetDataSetResum.
                    var cond_resum = obj?.DeSerializa<Condicion>();
                    var repo = new V_Declaracio_resum_collitaRepository(db, dataManager.Variables);
                    return repo.GetDataSetResum(cond_resum);
                case ListadosEnum.Movimientos:
                    // Movements, ES and the historic-plot listing ignore obj and take no filter.
                    var repomov = new MovimientoRepository(db, dataManager.Variables);
                    return repomov.GetDataSetMovimientos();
                case ListadosEnum.ES:
                    var repores = new V_Declaracio_resum_collitaRepository(db, dataManager.Variables);
                    return repores.GetDataSetES();
                case ListadosEnum.ListadoHistoricoFincasGnr:
                    var vdrc = new V_Declaracio_resum_collitaRepository(db, dataManager.Variables);
                    return vdrc.GetDataSetHistoricoFincas();
                case ListadosEnum.Municipios:
                    // Municipalities come straight from dataManager with no payload.
                    return dataManager.GetDataSetMunicipios();
                case ListadosEnum.ListadoExpedientesConAlmez:
                case ListadosEnum.ListadoExpedientesConMolturacion:
                case ListadosEnum.ListadoExpedientesSinAlmez:
                case ListadosEnum.ListadoExpedientesSinMolturacion:
                case ListadosEnum.ListadoExpedientes:
                case ListadosEnum.ListadoExpedientesSinPDFInforme:
                    // Six expedient kinds share this body. The payload is the list of expedient
                    // ids, and tipo itself is forwarded, so GetDataSetListadoExpedientesByIds
                    // tells the variants apart.
                    var idsExpediente = obj.DeSerializa<List<Guid>>();
                    var rexg2 = new ExpedienteRepository(db, dataManager.Variables);
                    return rexg2.GetDataSetListadoExpedientesByIds(idsExpediente, tipo);
                case ListadosEnum.Fichatecnica_articulos:
                    // The payload is a single string identifying the article whose technical sheet
                    // is loaded.
                    var fichatecnica_articulo = obj.DeSerializa<string>();
                    var ftrep = new FT_articulosRepository(db, dataManager.Variables);
                    return ftrep.GetDataSetFichaTecnica(fichatecnica_articulo);
                // Any ListadosEnum value without a case, including members added later, ends here.
                // A new listing kind needs its own case before callers can use it.
                default: throw new ArgumentOutOfRangeException("tipo");
            }
        }

        /// <summary>
        /// Builds a costing repository for the call and returns its validation result as is. The
        /// outcome of checking whether articulo may be added under articuloPrincipal for the given
        /// tipoEscandallo lives entirely in the returned ObjGlobal.
        /// </summary>
        public ObjGlobal Escandallo_ValidaLineaParaAñadir(byte tipoEscandallo, string articuloPrincipal, string articulo)
        {
            var rep_Escandallo = new Escandallo_cabeceraRepository(this.db, dataManager.Variables);

            var r = rep_Escandallo.ValidaEscandalloLineaParaAñadir(tipoEscandallo, articuloPrincipal, articulo);

            return r;
        }

        /// <summary>
        /// Supports exactly one operation, Inventario_ObtenerMovimientos; every other
        /// OperacionEspecial value throws. The payload must be a single InventarioCondicion, which
        /// is passed to Inventario_GetMovimientos.
        /// </summary>
        public List<V_Movimientos> ListaVMovimientos_GetByOperacionEspecial(OperacionEspecial operacion, ObjGlobal obj)
        {
            if (operacion == OperacionEspecial.Inventario_ObtenerMovimientos)
            {
                var cond = obj.DeSerializa<InventarioCondicion>();
                var rep_Inv = new Inventario_cabeceraRepository(db, dataManager.Variables);
                return rep_Inv.Inventario_GetMovimientos(cond);    
            }
            // Reached for any operation other than the inventory one, since that branch returns.
            throw new ArgumentOutOfRangeException("operacion");
        }
        /// <summary>
        /// Unlike the other entry points, takes the production order as a typed Op rather than an
        /// ObjGlobal. Each branch builds its own OpRepository and returns the ObjGlobal that
        /// repository produces.
        /// </summary>
        public ObjGlobal OPOperaciones(OperacionEspecial operacion, Op obj)
        {
            // When the shared connection string is exactly empty, the database is switched to
            // "master" before any repository is built below. A null CadenaConexio is not equal to
            // "" and does not take this path.
            if (dataManager.Variables.CadenaConexio == "")
            {
                SetDatabase("master");
            }

            var rptMvto = new MovimientoRepository(db, dataManager.Variables);
            var r = new ObjGlobal();
            switch (operacion)
            {     
                case OperacionEspecial.OpOperaciones_Importar: // Importar OP
                    var rep_op_guaImportMed = new OpRepository(this.db, dataManager.Variables);
                    // The import result from the repository is returned to the caller unchanged.
                    var ret_importacion = rep_op_guaImportMed.Op_GuardaMedianteImportacion(obj);
                    return ret_importacion;
                case OperacionEspecial.OpOperaciones_CalcularTotales:
                    var rep_op_CalcTotales = new OpRepository(db, dataManager.Variables);
                    // Op_GuardarDatosPrincipales takes the order by ref, so it is passed through
                    // the local opModificada. Any instance the repository puts in its place is
                    // copied back into the obj parameter.
                    Op opModificada = obj;
                    var ret_guardaDatosPrincipales = rep_op_CalcTotales.Op_GuardarDatosPrincipales(ref opModificada, null);
                    obj = opModificada;
                    return ret_guardaDatosPrincipales;
                case OperacionEspecial.OpOperaciones_CrearNuevaOp:
                    var rep_op_crear = new OpRepository(db, dataManager.Variables);
                    // The order is created first. Only afterwards, and only when the order has no
                    // Prioridad, are the day's priorities reordered for its centre and the date of
                    // Fecha_inicio. An order created with an explicit priority leaves the day's
                    // ordering untouched.
                    var res_opCreada = rep_op_crear.Op_crear(obj);

                    // The reordering result is not used; the value returned to the caller is
                    // always the creation result, res_opCreada.
                    if (obj.Prioridad == null)
                        dataManager.OP_Ordena_Prioridades_Dia(obj.Fk_centro, obj.Fecha_inicio.ToDateTime());

                    return res_opCreada;
                case OperacionEspecial.OpOperaciones_LanzarOp:
                    var rep_op_lanzar = new OpRepository(db, dataManager.Variables);
                    // Launching passes the order as received and returns the repository's result
                    // without further steps.
                    var res_lanzarOp = rep_op_lanzar.Op_lanzar(obj);
                    return res_lanzarOp;
                case OperacionEspecial.OpOperaciones_AnularResto:
                    var rep_op_anular_restante = new OpRepository(db, dataManager.Variables);
                    // Cancels the remaining part of the order through the repository and returns
                    // its result directly.
                    return rep_op_anular_restante.Op_anular_restante(obj);
                // Any operation without a case here, including the inventory one handled by the
                // method above, throws with the parameter name "operacion".
                default: throw new ArgumentOutOfRangeException("operacion");
            }
        }
    }
}
