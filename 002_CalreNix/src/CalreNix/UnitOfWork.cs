/*
 * Puts all of the program's data access behind one object. The object holds a single ObjectContext
 * and a DataManager, and has one get-only property per entity type, each returning an IRepository
 * for that type. On first access a property builds its concrete repository from the shared context
 * and the DataManager's Variables, stores it in a private field, and returns that same instance on
 * every later access. Every repository is built on the one context, so Commit's single SaveChanges
 * call persists whatever that context tracks, whichever repository made the change. The expected
 * order is to construct, use any repositories, then Commit. Further work and another Commit may
 * follow on the same object.
 */
using System;
using System.Data.Objects;
using System.Runtime.CompilerServices;
using System.Data.Entity;
using System.Transactions;
using Mapster;
using Globales;


namespace CalreNix
{
    /// <summary>
    /// The class has no Dispose and never closes the context it receives. The caller that created
    /// the ObjectContext stays responsible for disposing it, and should do so only after it has
    /// finished with this object and its repositories, since a disposed ObjectContext throws
    /// ObjectDisposedException when used.
    /// </summary>
    public class UnitOfWork : IUnitOfWork
    {

        #region Variables privadas
        /// <summary>
        /// Set once in the constructor and never reassigned. Every repository built below receives
        /// this same reference, which is what lets Commit save their work with one call.
        /// </summary>
        private readonly ObjectContext _context;
        /// <summary>
        /// Only the Variables property of this object is read, and only when a repository is first
        /// built, never in the constructor. A null dataManager is therefore stored without
        /// complaint and surfaces as a NullReferenceException at the first getter that runs.
        /// </summary>
        private readonly DataManager _dataManager;
        /// <summary>
        /// Each repository field starts as null and stays null until its own getter is first read.
        /// Null is the only marker of "not built yet", and no code in this class sets a field back
        /// to null, so once built a repository lives as long as this UnitOfWork.
        /// </summary>
        private Alb_compra_impuestosRepository _alb_compra_impuestos;
        private Alb_compra_ivasRepository _alb_compra_ivas;
        private Alb_liq_lin_paramRepository _alb_liq_lin_param;
        private Alb_venta_impuestosRepository _alb_venta_impuestos;
        private Alb_venta_ivasRepository _alb_venta_ivas;
        private Art_almazaraRepository _art_almazara;
        private Art_bodegaRepository _art_bodega;
        private Art_fruta_dulceRepository _art_fruta_dulce;
        private Art_fruta_secaRepository _art_fruta_seca;
        private Art_huertaRepository _art_huerta;
        private Art_suministrosRepository _art_suministros;
        private Articulos_campos_usuarioRepository _articulos_campos_usuario;
        private Articulos_impuestosRepository _articulos_impuestos;
        private Asientos_repartoRepository _asientos_reparto;
        private Campos_usuarioRepository _campos_usuario;
        private Campos_usuario_opcionesRepository _campos_usuario_opciones;
        private cartera_pagosRepository _cartera_pagos;
        private Codigos_postalesRepository _codigos_postales;
        private Com_autonomasRepository _com_autonomas;
        private Control_importaciones_N43Repository _control_importaciones_n43;
        private Denom_origen_sellosRepository _denom_origen_sellos;
        private Divisas_cambiosRepository _divisas_cambios;
        private Fac_compra_impuestosRepository _fac_compra_impuestos;
        private Fac_compra_ivasRepository _fac_compra_ivas;
        private Fac_compra_lineas_impuestosRepository _fac_compra_lineas_impuestos;
        private Fac_compra_lineas_lotesRepository _fac_compra_lineas_lotes;
        private Facturas_venta_impuestosRepository _facturas_venta_impuestos;
        private Facturas_venta_ivasRepository _facturas_venta_ivas;
        private Facturas_venta_lineas_impuestosRepository _facturas_venta_lineas_impuestos;
        private Facturas_venta_lineas_lotesRepository _facturas_venta_lineas_lotes;
        private Fincas_cultivosRepository _fincas_cultivos;
        private Fincas_parcelasRepository _fincas_parcelas;
        private Movimientos_N43Repository _movimientos_n43;
        /// <summary>
        /// Backs the Municipios property. The field and property are plural while the entity type
        /// and repository type are singular, so each pairing has to be matched by hand rather than
        /// derived from one name.
        /// </summary>
        private MunicipioRepository _municipios;
        private Ped_compra_impuestosRepository _ped_compra_impuestos;
        private Ped_compra_ivasRepository _ped_compra_ivas;
        private Ped_compra_lineas_impuestosRepository _ped_compra_lineas_impuestos;
        private Ped_venta_impuestosRepository _ped_venta_impuestos;
        private Ped_venta_ivasRepository _ped_venta_ivas;
        private Ped_venta_lineas_impuestosRepository _ped_venta_lineas_impuestos;
        private Personas_anotacionesRepository _personas_anotaciones;
        private Personas_campos_usuarioRepository _personas_campos_usuario;
        private Plantilla_parametros_liq_valorRepository _plantilla_parametros_liq_valor;
        private Pres_venta_impuestosRepository _pres_venta_impuestos;
        private Pres_venta_ivasRepository _pres_venta_ivas;
        private Pres_venta_lineas_impuestosRepository _pres_venta_lineas_impuestos;
        private Relacion_Conceptos_propios_bancoRepository _relacion_conceptos_propios_banco;
        private Tags_descripcionesRepository _tags_descripciones;
        private Tipo_informe_parametrosRepository _tipo_informe_parametros;
        private Usuario_incidenciaRepository _usuario_incidencia;
        private V_Denom_origen_sellosRepository _v_denom_origen_sellos;
        private V_Dtos_articulo_personaRepository _v_dtos_articulo_persona;
        private V_FincasProductoresDescripcionesRepository _v_fincasproductoresdescripciones;
        private V_IvasPersonasArticulosRepository _v_ivaspersonasarticulos;
        private V_Mov_facturas_ventaRepository _v_mov_facturas_venta;
        private V_Tarifas_articulo_personaRepository _v_tarifas_articulo_persona;
        private V_TipoInformeParametroDescripcionesRepository _v_tipoinformeparametrodescripciones;
        private V_VentasMesClienteRepository _v_ventasmescliente;

        /// <summary>
        /// The fields from here to the end of the region follow the same rule as those above: one
        /// field per getter, no field shared between two getters, each filled on demand.
        /// </summary>
        private V_PlantillasPreciosLiquidacionRepository _v_plantillaspreciosliquidacion;
        private Plantilla_precios_liquidacionRepository _plantilla_precios_liquidacion;
        private Almacenes_graficosRepository _almacenes_graficos;
        private V_AlmacenesGraficosRepository _v_almacenesgraficos;
        private Precios_campañasRepository _precios_campañas;
        private Liq_plantillasRepository _liq_plantillas;
        private Facturas_simpl_lineasRepository _facturas_simpl_lineas;
        private Liquidaciones_retencionesRepository _liquidaciones_retenciones;
        private Liquidaciones_ivasRepository _liquidaciones_ivas;
        private Hoja_carga_cabeceraRepository _hoja_carga_cabecera;
        private Op_cierresRepository _op_cierres;
        private Personas_TPVRepository _personas_tpv;
        private Movimientos_cajaRepository _movimientos_caja;
        private Cierres_cajaRepository _cierres_caja;
        private Movimientos_temporalesRepository _movimientos_temporales;
        private V_estoc_loteRepository _v_estoc_lote;
        private V_Movimientos_estocRepository _v_movimientos_estoc;
        private V_estoc_articuloRepository _v_estoc_articulo;
        private Inventario_cabeceraRepository _inventario_cabecera;
        private Inventario_lineaRepository _inventario_linea;
        private Plantilla_actualizacionRepository _plantilla_actualizacion;
        private CopageRepository _copages;
        private V_HojasCargaCabeceraRepository _v_hojascargacabecera;
        private V_SolsavikRepository _v_solsavik;
        private AccionRepository _accions;
        private V_AlbVentaEstadosRepository _v_albventaestados;
        private V_PresVentaEstadosRepository _v_presventaestados;
        private AlbaranesCompraRepository _albaranescompras;
        private V_DocumentacionRepository _v_documentacion;
        private TraspasoRepository _traspasos;
        private PrevisioneRepository _previsiones;
        private Previsiones_lineasRepository _previsiones_lineas;
        private V_DocLinAsociadosRepository _v_doclinasociados;
        private Fac_compra_lineasRepository _fac_compra_lineas;
        private Ped_compra_lineasRepository _ped_compra_lineas;
        private Ped_venta_lineasRepository _ped_venta_lineas;
        private Pres_venta_lineasRepository _pres_venta_lineas;
        private V_LibrosEstocActualRepository _v_librosestocactual;
        private V_ExpedientesTareasEstadoRepository _v_expedientestareasestado;
        private Libros_grupo_movRepository _libros_grupo_mov;
        private Representante_visitaRepository _representante_visita;
        private Liquidaciones_parametrosRepository _liquidaciones_parametros;
        private FacturasCompraRepository _facturascompras;
        private Denom_origen_variedad_limitesRepository _denom_origen_variedad_limites;
        private Articulos_referencia_personaRepository _articulos_referencia_persona;
        private Expediente_no_conformidadRepository _expediente_no_conformidad;
        private Expediente_no_conformidad_accion_correctoraRepository _expediente_no_conformidad_accion_correctora;
        private Personas_tercerosRepository _personas_terceros;
        private ExpedienteRepository _expedientes;
        private AlmaceneRepository _almacenes;
        private V_PrevisionesRepository _v_previsiones;
        private Escandallo_oper_compRepository _escandallo_oper_comp;
        private Escandallo_operacionesRepository _escandallo_operaciones;
        private Op_operacionesRepository _op_operaciones;
        private Op_operaciones_compRepository _op_operaciones_comp;
        private Op_operaciones_maquinasRepository _op_operaciones_maquinas;
        private Op_operaciones_operariosRepository _op_operaciones_operarios;
        private Op_operaciones_registroRepository _op_operaciones_registro;
        private Facturas_simpl_ivasRepository _facturas_simpl_ivas;
        private VisitanteRepository _visitantes;
        private VisitaRepository _visitas;
        private Huellas_dactilaresRepository _huellas_dactilares;
        private MarcajeRepository _marcajes;
        private Validacion_control_pesosRepository _validacion_control_pesos;
        private PresupuestosVentaRepository _presupuestosventas;
        private OP_control_pesos_lineaRepository _op_control_pesos_linea;
        private V_OpComponentesLotesRepository _v_opcomponenteslotes;
        private V_GastosRepository _v_gastos;
        private Lotes_tratamientosRepository _lotes_tratamientos;
        private Calidad_lineasRepository _calidad_lineas;
        private V_CalidadRepository _v_calidad;
        private Sepa_cabeceraRepository _sepa_cabecera;
        private V_FacturasSimplLineasRepository _v_facturassimpllineas;
        private V_CargaDescargaRepository _v_cargadescarga;
        private V_InventarioLineasRepository _v_inventariolineas;
        private Alb_liq_linRepository _alb_liq_lin;
        private Alb_liq_lin_partRepository _alb_liq_lin_part;
        private V_TraspasosRepository _v_traspasos;
        private V_OpOperacionesEstadoRepository _v_opoperacionesestado;
        private V_OpOperacionesOperariosEstadoRepository _v_opoperacionesoperariosestado;
        private Portal_WebLogRepository _portal_weblog;
        private FacturasVentaRepository _facturasventas;
        private analisi_externRepository _analisi_extern;
        private LoteRepository _lotes;
        private V_LotesTratamientosRepository _v_lotestratamientos;
        private Movs_inmovilizadoRepository _movs_inmovilizado;
        private Libros_movimientosRepository _libros_movimientos;
        private V_LibrosMovimientosRepository _v_librosmovimientos;
        private AlbaranesVentaLineaRepository _albaranesventalineas;
        private FacturasCompraLineaRepository _facturascompralineas;
        private PedidosCompraLineaRepository _pedidoscompralineas;
        private FacturasCompraLineasRepartoRepository _facturascompralineasrepartos;
        private V_TraspasosLineasRepository _v_traspasoslineas;
        private buzon_documentoRepository _buzon_documento;
        private buzon_documento_contenidoRepository _buzon_documento_contenido;
        private FichajeRepository _fichajes;
        private V_AsientosCabeceraRepository _v_asientoscabecera;
        private V_MovsInmovilizadoRepository _v_movsinmovilizado;
        private Asientos_lineaRepository _asientos_linea;
        private Op_componentes_lotes_realRepository _op_componentes_lotes_real;
        private Plantilla_precios_recalculoRepository _plantilla_precios_recalculo;
        private Contratos_venta_impuestosRepository _contratos_venta_impuestos;
        private Contratos_venta_ivasRepository _contratos_venta_ivas;
        private Contratos_venta_lineasRepository _contratos_venta_lineas;
        private Contratos_venta_lineas_impuestosRepository _contratos_venta_lineas_impuestos;
        /// <summary>
        /// Separate from _contratos_venta_lineas_impuestos above. It holds a different repository
        /// type over a different entity type and is cached on its own, though both repositories
        /// work against the one shared context.
        /// </summary>
        private ContratosVentaLineasImpuestoRepository _contratosventalineasimpuestos;
        /// <summary>
        /// Like the field above, this is its own cache slot. Building one of these two repositories
        /// never builds the other.
        /// </summary>
        private ContratosVentaLineasIvasImpuestoRepository _contratosventalineasivasimpuestos;
        private V_ContratosVentaRepository _v_contratosventa;
        private Cargas_descargasRepository _cargas_descargas;
        private PaletRepository _palets;
        private V_ArticulosTarifasRepository _v_articulostarifas;
        private V_PaletsRepository _v_palets;
        private V_CalidadLineasRepository _v_calidadlineas;
        private V_CopagesRepository _v_copages;
        private PedidosVentaRepository _pedidosventas;
        private PedidosCompraRepository _pedidoscompras;
        private Expedientes_pliegos_condicionesRepository _expedientes_pliegos_condiciones;
        private Copages_lineasRepository _copages_lineas;
        private V_PresVentaLineasRepository _v_presventalineas;
        private Archivo_RVCRepository _archivo_rvc;
        private Escandallo_cabeceraRepository _escandallo_cabecera;
        private V_EscandallosCabeceraRepository _v_escandalloscabecera;
        private V_EscandallosCabecerasLineasRepository _v_escandalloscabeceraslineas;
        private V_MarcajesRepository _v_marcajes;
        private V_EscandallosLineasRepository _v_escandalloslineas;
        private V_CopagesLineasRepository _v_copageslineas;
        private Actualizacion_tarifas_articuloRepository _actualizacion_tarifas_articulo;
        private Escandallo_lineaRepository _escandallo_linea;
        private V_DeclaracionCosechaPrimeraRepository _v_declaracioncosechaprimera;
        private PedidosVentaLineaRepository _pedidosventalineas;
        private Declaracio_resum_collita_enviaments_recepcionsRepository _declaracio_resum_collita_enviaments_recepcions;
        private V_Declaracio_resum_collitaRepository _v_declaracio_resum_collita;
        private V_Declaracio_resum_collita_entitatsRepository _v_declaracio_resum_collita_entitats;
        private Declaracio_resum_collita_ESRepository _declaracio_resum_collita_es;
        private V_OpControlMermasRepository _v_opcontrolmermas;
        private V_ParametrosAnalisisRepository _v_parametrosanalisis;
        private V_PrevisionesLineasRepository _v_previsioneslineas;
        private V_ExpedientesMarcasRepository _v_expedientesmarcas;
        private Alb_compra_previoRepository _alb_compra_previo;
        private Alb_compra_previo_lineasRepository _alb_compra_previo_lineas;
        private V_AlbCompraPrevioRepository _v_albcompraprevio;
        private V_AlbCompraPrevioLineasRepository _v_albcomprapreviolineas;
        private V_LiqPlantillasLineasRepository _v_liqplantillaslineas;
        private V_PlantillasCalidadRepository _v_plantillascalidad;
        private V_ReservasLotesPorDocumentoRepository _v_reservaslotespordocumento;
        private V_PersonaSocioRepository _v_personasocio;
        private V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository _v_opsacabadocantidadmatprimaosemigastada;
        private V_LotesRepository _v_lotes;
        private Liquidaciones_lineasRepository _liquidaciones_lineas;
        private Alb_venta_lineasRepository _alb_venta_lineas;
        private Alb_venta_lineas_impuestosRepository _alb_venta_lineas_impuestos;
        private Alb_venta_lineas_lotesRepository _alb_venta_lineas_lotes;
        private Alb_compra_lineasRepository _alb_compra_lineas;
        private Alb_compra_lineas_impuestosRepository _alb_compra_lineas_impuestos;
        private Alb_compra_lineas_lotesRepository _alb_compra_lineas_lotes;
        private V_PersonasContactosCargosRepository _v_personascontactoscargos;
        private Etiquetas_paletsRepository _etiquetas_palets;
        private Pagos_cuentaRepository _pagos_cuenta;
        private V_PagosCuentaRepository _v_pagoscuenta;
        private V_SalidasAceiteGranelOPVentasRepository _v_salidasaceitegranelopventas;
        private Plantillas_excelRepository _plantillas_excel;
        private V_PedCompraPrevioLineasRepository _v_pedcomprapreviolineas;
        private Ped_compra_previo_lineasRepository _ped_compra_previo_lineas;
        private IncidenciaRepository _incidencias;
        private Parametros_app_visitasRepository _parametros_app_visitas;
        private Ped_compra_previoRepository _ped_compra_previo;
        private Poligonos_excluidosRepository _poligonos_excluidos;
        private V_OpComponentesLotesRealesRepository _v_opcomponenteslotesreales;
        private FT_articulosRepository _ft_articulos;
        private V_OpCostesRepository _v_opcostes;
        private V_LibrosEstocActualNCertRepository _v_librosestocactualncert;
        private V_HojasCargaLineaRepository _v_hojascargalinea;
        /// <summary>
        /// Backs Contactoes, whose entity type is Contacto and whose repository is
        /// ContactoRepository. The field keeps the same spelling as the property it serves.
        /// </summary>
        private ContactoRepository _contactoes;
        private V_FincasPropuestasModificacionRepository _v_fincaspropuestasmodificacion;
        /// <summary>
        /// Backs Emcss. It is distinct from _v_emcss further down, which holds a V_EmcsRepository,
        /// so the two properties return different objects.
        /// </summary>
        private EmcsRepository _emcss;
        private ProductoreRepository _productores;
        private Firmas_documentosRepository _firmas_documentos;
        private SerieTipoDoc_paramRepository _serietipodoc_param;
        private V_PedVentaEstadosRepository _v_pedventaestados;
        private V_PersonasTarjetasRepository _v_personastarjetas;
        private Asientos_cabeceraRepository _asientos_cabecera;
        private Facturas_venta_lineasRepository _facturas_venta_lineas;
        private Tolerancias_control_pesosRepository _tolerancias_control_pesos;
        private Calendarios_operariosRepository _calendarios_operarios;
        private V_CalendariosOperariosRepository _v_calendariosoperarios;
        private MovimientoRepository _movimientos;
        private OP_control_pesos_cabeceraRepository _op_control_pesos_cabecera;
        private V_OP_control_pesos_cabeceraRepository _v_op_control_pesos_cabecera;
        private V_MovsInmovilizadoRepartosRepository _v_movsinmovilizadorepartos;
        private AlbaranesCompraLineaRepository _albaranescompralineas;
        private PedidosCompraDiarioRepository _pedidoscompradiarios;
        private V_ControlFechasRecepcionRepository _v_controlfechasrecepcion;
        private AlbaranesVentaRepository _albaranesventas;
        private OpRepository _ops;
        private V_FacturasSimplCabeceraRepository _v_facturassimplcabecera;
        private Firmas_digitales_docsRepository _firmas_digitales_docs;
        private V_OpRepository _v_op;
        private V_MO30_agrup_campanyaRepository _v_mo30_agrup_campanya;
        private V_MO30_entitat_campanya_paisRepository _v_mo30_entitat_campanya_pais;
        private V_MO30_grupos_paisesRepository _v_mo30_grupos_paises;
        private V_AlbaranesVentaLineasRepository _v_albaranesventalineas;
        private Plantilla_alb_liq_per_sec_campRepository _plantilla_alb_liq_per_sec_camp;
        private V_Plantilla_alb_liq_per_sec_campRepository _v_plantilla_alb_liq_per_sec_camp;
        private DocumentacionRepository _documentacions;
        private Alb_compraRepository _alb_compra;
        private Alb_ventaRepository _alb_venta;
        private cartera_vencimientosRepository _cartera_vencimientos;
        private Contratos_ventaRepository _contratos_venta;
        private Facturas_simpl_cabeceraRepository _facturas_simpl_cabecera;
        private Facturas_ventaRepository _facturas_venta;
        private Ped_compraRepository _ped_compra;
        private Ped_ventaRepository _ped_venta;
        private Pres_ventaRepository _pres_venta;
        private V_FacturasVentaClientesArticulosRepository _v_facturasventaclientesarticulos;
        private V_ExpedientesUltimosVigentesRepository _v_expedientesultimosvigentes;
        private V_VencimientosDescripcionesRepository _v_vencimientosdescripciones;
        private V_VencimientosDescripcionesLineasRepository _v_vencimientosdescripcioneslineas;
        private V_CalendariosOperariosLineasRepository _v_calendariosoperarioslineas;
        private Fac_compraRepository _fac_compra;
        private FincaRepository _fincas;
        private Maquinas_operacionesRepository _maquinas_operaciones;
        private V_MaquinasOperacionesRepository _v_maquinasoperaciones;
        private V_FT_articulosRepository _v_ft_articulos;
        private Zonas_vinicolas_campanyasRepository _zonas_vinicolas_campanyas;
        private Alb_liqRepository _alb_liq;
        private ArticuloRepository _articulos;
        private V_EstadoAlmacenesRepository _v_estadoalmacenes;
        private V_AlbLiqLinParamExtensaRepository _v_albliqlinparamextensa;
        private V_PersonasCuentasRepository _v_personascuentas;
        private V_AlbLiqLinRepository _v_albliqlin;
        private V_AlbLiqRepository _v_albliq;
        private V_AlbLiqLinTotalRepository _v_albliqlintotal;
        private V_AutoConsumosRepository _v_autoconsumos;
        private V_OpCostesTotalRepository _v_opcostestotal;
        private ParametroRepository _parametros;
        private LiquidacioneRepository _liquidaciones;
        private Primas_articulo_maquinaRepository _primas_articulo_maquina;
        private PedidosVentaLineasZonasRepartoRepository _pedidosventalineaszonasrepartos;
        private Liquidaciones_tercerosRepository _liquidaciones_terceros;
        private Liquidaciones_terceros_lineasRepository _liquidaciones_terceros_lineas;
        private V_ContactosRepository _v_contactos;
        private V_LiquidacionesTercerosRepository _v_liquidacionesterceros;
        private V_LiquidacionesTercerosLineasRepository _v_liquidacionesterceroslineas;
        private Operarios_historicoRepository _operarios_historico;
        private V_OperariosHistoricoRepository _v_operarioshistorico;
        private V_AlbaranesVentaLineasPrecioRepository _v_albaranesventalineasprecio;
        /// <summary>
        /// Paired by name with _emcss above but independent of it. Each is tested and assigned only
        /// by its own getter.
        /// </summary>
        private V_EmcsRepository _v_emcss;
        private Rvc_parcelas_excelRepository _rvc_parcelas_excel;
        private V_CampPerVariedad_AlbLiqDefLiqTransRepository _v_camppervariedad_albliqdefliqtrans;
        private Mensajes_ediRepository _mensajes_edi;
        private Irpf_externosRepository _irpf_externos;
        private V_ProcesosTiquetsRepository _v_procesostiquets;
        private OfertaRepository _ofertas;
        private V_FincasPersonasTercerosEntidadRepository _v_fincaspersonastercerosentidad;
        private V_OfertasRepository _v_ofertas;
        private V_OfertasLineasRepository _v_ofertaslineas;
        private Personas_mensajesRepository _personas_mensajes;
        private V_PersonasMensajesRepository _v_personasmensajes;
        private Do_cualificacionRepository _do_cualificacion;
        private Param_analisi_automatismosRepository _param_analisi_automatismos;
        private V_LiquidacionesLineasRepartosRepository _v_liquidacioneslineasrepartos;
        private Aica_vino_mostoRepository _aica_vino_mosto;
        private Web_personas_sociosRepository _web_personas_socios;
        private V_FincasCultivosRepository _v_fincascultivos;
        private V_PaletsLineasRepository _v_paletslineas;
        private V_FichajesRepository _v_fichajes;
        private V_AlbLiqLinMinRepository _v_albliqlinmin;
        private Personas_direccionesRepository _personas_direcciones;
        private V_PersonasDireccionesRepository _v_personasdirecciones;
        private DavRepository _davs;
        private V_DavRepository _v_dav;
        private Movs_monederoRepository _movs_monedero;
        private Ps_calidadRepository _ps_calidad;
        private V_PsCalidadRepository _v_pscalidad;
        private V_PagosCuentaLineasRepository _v_pagoscuentalineas;
        private PersonaRepository _personas;
        private V_DocLinLotesEstadosPedVentaRepository _v_doclinlotesestadospedventa;
        private V_MovimientosRepository _v_movimientos;
        private Docs_firmarRepository _docs_firmar;
        private V_FirmasDigitalesDocsRepository _v_firmasdigitalesdocs;
        private V_AlbLiqLinParametrosFijosSociosColumnasRepository _v_albliqlinparametrosfijossocioscolumnas;
        private V_LineasTiquetsAlbsTpvRepository _v_lineastiquetsalbstpv;
        private V_ExpedientesRepository _v_expedientes;
        private ContratosVentaRepository _contratosventas;
        private V_PersonasRepository _v_personas;
        private V_PersonasGruposRepository _v_personasgrupos;
        private V_LiquidacionesRepository _v_liquidaciones;
        private V_LiquidacionesLineasRepository _v_liquidacioneslineas;
        private V_ArticulosOtrosImpuestosRepository _v_articulosotrosimpuestos;
        private AuditoriaRepository _auditorias;
        private V_AuditoriaRepository _v_auditoria;
        private CalidadRepository _calidad;
        private V_IncidenciasDescripcionesRepository _v_incidenciasdescripciones;
        private Personas_articulosRepository _personas_articulos;
        /// <summary>
        /// Adding a repository needs a field here and a getter below that tests, assigns and
        /// returns this same field. A getter that checked one field but assigned another would
        /// build a fresh repository on every read, and one that returned an unassigned field would
        /// return null.
        /// </summary>
        private V_PersonasCuotasRepository _v_personascuotas;
        #endregion


        /// <summary>
        /// Stores the two dependencies and builds no repositories, so construction costs the same
        /// however many repository properties the class has. Two UnitOfWork objects given the same
        /// context keep separate repository instances, but a Commit on either saves changes made
        /// through both, since the tracked changes live in the shared context.
        /// </summary>
        public UnitOfWork(ObjectContext context, DataManager dataManager)
        {
            // Only the context is checked here. dataManager is accepted even when null.
            if (context == null)
            {
                // Throwing before any field is assigned means no UnitOfWork ever exists with a
                // null context, so the getters and Commit read _context without checking it.
                throw new ArgumentNullException("context wasn't supplied");
            }

            // ObjectContext is a class, so this stores a reference and not a copy. Anything
            // another part of the program does to the same context object is seen by every
            // repository built here.
            _context = context;
            _dataManager = dataManager;
        }

        /// <summary>
        /// This property shows the pattern every property below repeats. On the first get the field
        /// is null, so a repository is built from the shared context and the current Variables and
        /// then stored. Every later get skips the build and returns the stored instance.
        /// </summary>
        public IRepository<Alb_compra_impuestos> Alb_compra_impuestos
        {
            get
            {
                // Example: the first read of Alb_compra_impuestos finds _alb_compra_impuestos null
                // and builds the repository. A second read finds the field set and returns the
                // identical object, so ReferenceEquals on the two results is true.
                if (_alb_compra_impuestos == null)
                    _alb_compra_impuestos = new Alb_compra_impuestosRepository(_context, _dataManager.Variables);

                // The concrete repository is returned typed as IRepository<Alb_compra_impuestos>.
                // This compiles only because the repository type converts to that interface, and
                // callers see only the interface members.
                return _alb_compra_impuestos;
            }
        }

        /// <summary>
        /// Reading this property builds only this repository. Each getter touches its own field, so
        /// repositories that are never read are never allocated.
        /// </summary>
        public IRepository<Alb_compra_ivas> Alb_compra_ivas
        {
            get
            {
                // The null test and the assignment are not locked. If two threads read this
                // property for the first time together, both can build a repository, and later
                // reads see whichever assignment landed last.
                if (_alb_compra_ivas == null)
                    _alb_compra_ivas = new Alb_compra_ivasRepository(_context, _dataManager.Variables);

                return _alb_compra_ivas;
            }
        }

        /// <summary>
        /// The assignment happens only after the repository constructor returns. If that
        /// constructor throws, the field stays null and the next read tries the build again, so no
        /// half-built repository is ever cached.
        /// </summary>
        public IRepository<Alb_liq_lin_param> Alb_liq_lin_param
        {
            get
            {
                // The if has no braces, so only the next statement is conditional. Any extra
                // statement added to the build step needs braces, or it will run on every read
                // instead of only the first.
                if (_alb_liq_lin_param == null)
                    _alb_liq_lin_param = new Alb_liq_lin_paramRepository(_context, _dataManager.Variables);

                return _alb_liq_lin_param;
            }
        }

        public IRepository<Alb_venta_impuestos> Alb_venta_impuestos
        {
            get
            {
                if (_alb_venta_impuestos == null)
                    _alb_venta_impuestos = new Alb_venta_impuestosRepository(_context, _dataManager.Variables);

                return _alb_venta_impuestos;
            }
        }

        public IRepository<Alb_venta_ivas> Alb_venta_ivas
        {
            get
            {
                if (_alb_venta_ivas == null)
                    _alb_venta_ivas = new Alb_venta_ivasRepository(_context, _dataManager.Variables);

                return _alb_venta_ivas;
            }
        }

        /// <summary>
        /// The properties are get-only, so callers cannot swap in a different repository. Passing a
        /// different context to the constructor is the only way to change what every repository
        /// works against.
        /// </summary>
        public IRepository<Art_almazara> Art_almazara
        {
            get
            {
                if (_art_almazara == null)
                    _art_almazara = new Art_almazaraRepository(_context, _dataManager.Variables);

                return _art_almazara;
            }
        }

        public IRepository<Art_bodega> Art_bodega
        {
            get
            {
                if (_art_bodega == null)
                    _art_bodega = new Art_bodegaRepository(_context, _dataManager.Variables);

                return _art_bodega;
            }
        }

        public IRepository<Art_fruta_dulce> Art_fruta_dulce
        {
            get
            {
                if (_art_fruta_dulce == null)
                    _art_fruta_dulce = new Art_fruta_dulceRepository(_context, _dataManager.Variables);

                return _art_fruta_dulce;
            }
        }

        public IRepository<Art_fruta_seca> Art_fruta_seca
        {
            get
            {
                if (_art_fruta_seca == null)
                    _art_fruta_seca = new Art_fruta_secaRepository(_context, _dataManager.Variables);

                return _art_fruta_seca;
            }
        }

        public IRepository<Art_huerta> Art_huerta
        {
            get
            {
                if (_art_huerta == null)
                    _art_huerta = new Art_huertaRepository(_context, _dataManager.Variables);

                return _art_huerta;
            }
        }

        public IRepository<Art_suministros> Art_suministros
        {
            get
            {
                if (_art_suministros == null)
                    _art_suministros = new Art_suministrosRepository(_context, _dataManager.Variables);

                return _art_suministros;
            }
        }

        /// <summary>
        /// No getter depends on another having been built first, so callers may read these
        /// properties in any order, and a repository read once is never rebuilt.
        /// </summary>
        public IRepository<Articulos_campos_usuario> Articulos_campos_usuario
        {
            get
            {
                if (_articulos_campos_usuario == null)
                    _articulos_campos_usuario = new Articulos_campos_usuarioRepository(_context, _dataManager.Variables);

                return _articulos_campos_usuario;
            }
        }

        public IRepository<Articulos_impuestos> Articulos_impuestos
        {
            get
            {
                if (_articulos_impuestos == null)
                    _articulos_impuestos = new Articulos_impuestosRepository(_context, _dataManager.Variables);

                return _articulos_impuestos;
            }
        }

        public IRepository<Asientos_reparto> Asientos_reparto
        {
            get
            {
                if (_asientos_reparto == null)
                    _asientos_reparto = new Asientos_repartoRepository(_context, _dataManager.Variables);

                return _asientos_reparto;
            }
        }

        public IRepository<Campos_usuario> Campos_usuario
        {
            get
            {
                if (_campos_usuario == null)
                    _campos_usuario = new Campos_usuarioRepository(_context, _dataManager.Variables);

                return _campos_usuario;
            }
        }

        public IRepository<Campos_usuario_opciones> Campos_usuario_opciones
        {
            get
            {
                if (_campos_usuario_opciones == null)
                    _campos_usuario_opciones = new Campos_usuario_opcionesRepository(_context, _dataManager.Variables);

                return _campos_usuario_opciones;
            }
        }

        /// <summary>
        /// This property bears the same name as its entity type, cartera_pagos. C# allows that, and
        /// inside IRepository&lt;cartera_pagos&gt; the name still resolves to the type, so the
        /// lowercase spelling must stay identical in both places.
        /// </summary>
        public IRepository<cartera_pagos> cartera_pagos
        {
            get
            {
                if (_cartera_pagos == null)
                    _cartera_pagos = new cartera_pagosRepository(_context, _dataManager.Variables);

                return _cartera_pagos;
            }
        }

        public IRepository<Codigos_postales> Codigos_postales
        {
            get
            {
                if (_codigos_postales == null)
                    _codigos_postales = new Codigos_postalesRepository(_context, _dataManager.Variables);

                return _codigos_postales;
            }
        }

        public IRepository<Com_autonomas> Com_autonomas
        {
            get
            {
                if (_com_autonomas == null)
                    _com_autonomas = new Com_autonomasRepository(_context, _dataManager.Variables);

                return _com_autonomas;
            }
        }

        /// <summary>
        /// The field name lowercases the suffix (_control_importaciones_n43) while the property and
        /// type keep N43. Searches for the field must use the lowercase form.
        /// </summary>
        public IRepository<Control_importaciones_N43> Control_importaciones_N43
        {
            get
            {
                if (_control_importaciones_n43 == null)
                    _control_importaciones_n43 = new Control_importaciones_N43Repository(_context, _dataManager.Variables);

                return _control_importaciones_n43;
            }
        }

        public IRepository<Denom_origen_sellos> Denom_origen_sellos
        {
            get
            {
                if (_denom_origen_sellos == null)
                    _denom_origen_sellos = new Denom_origen_sellosRepository(_context, _dataManager.Variables);

                return _denom_origen_sellos;
            }
        }

        public IRepository<Divisas_cambios> Divisas_cambios
        {
            get
            {
                if (_divisas_cambios == null)
                    _divisas_cambios = new Divisas_cambiosRepository(_context, _dataManager.Variables);

                return _divisas_cambios;
            }
        }

        public IRepository<Fac_compra_impuestos> Fac_compra_impuestos
        {
            get
            {
                if (_fac_compra_impuestos == null)
                    _fac_compra_impuestos = new Fac_compra_impuestosRepository(_context, _dataManager.Variables);

                return _fac_compra_impuestos;
            }
        }

        public IRepository<Fac_compra_ivas> Fac_compra_ivas
        {
            get
            {
                if (_fac_compra_ivas == null)
                    _fac_compra_ivas = new Fac_compra_ivasRepository(_context, _dataManager.Variables);

                return _fac_compra_ivas;
            }
        }

        public IRepository<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos
        {
            get
            {
                if (_fac_compra_lineas_impuestos == null)
                    _fac_compra_lineas_impuestos = new Fac_compra_lineas_impuestosRepository(_context, _dataManager.Variables);

                return _fac_compra_lineas_impuestos;
            }
        }

        public IRepository<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes
        {
            get
            {
                if (_fac_compra_lineas_lotes == null)
                    _fac_compra_lineas_lotes = new Fac_compra_lineas_lotesRepository(_context, _dataManager.Variables);

                return _fac_compra_lineas_lotes;
            }
        }

        public IRepository<Facturas_venta_impuestos> Facturas_venta_impuestos
        {
            get
            {
                if (_facturas_venta_impuestos == null)
                    _facturas_venta_impuestos = new Facturas_venta_impuestosRepository(_context, _dataManager.Variables);

                return _facturas_venta_impuestos;
            }
        }

        public IRepository<Facturas_venta_ivas> Facturas_venta_ivas
        {
            get
            {
                if (_facturas_venta_ivas == null)
                    _facturas_venta_ivas = new Facturas_venta_ivasRepository(_context, _dataManager.Variables);

                return _facturas_venta_ivas;
            }
        }

        public IRepository<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos
        {
            get
            {
                if (_facturas_venta_lineas_impuestos == null)
                    _facturas_venta_lineas_impuestos = new Facturas_venta_lineas_impuestosRepository(_context, _dataManager.Variables);

                return _facturas_venta_lineas_impuestos;
            }
        }

        public IRepository<Facturas_venta_lineas_lotes> Facturas_venta_lineas_lotes
        {
            get
            {
                if (_facturas_venta_lineas_lotes == null)
                    _facturas_venta_lineas_lotes = new Facturas_venta_lineas_lotesRepository(_context, _dataManager.Variables);

                return _facturas_venta_lineas_lotes;
            }
        }

        public IRepository<Fincas_cultivos> Fincas_cultivos
        {
            get
            {
                if (_fincas_cultivos == null)
                    _fincas_cultivos = new Fincas_cultivosRepository(_context, _dataManager.Variables);

                return _fincas_cultivos;
            }
        }

        public IRepository<Fincas_parcelas> Fincas_parcelas
        {
            get
            {
                if (_fincas_parcelas == null)
                    _fincas_parcelas = new Fincas_parcelasRepository(_context, _dataManager.Variables);

                return _fincas_parcelas;
            }
        }

        public IRepository<Movimientos_N43> Movimientos_N43
        {
            get
            {
                if (_movimientos_n43 == null)
                    _movimientos_n43 = new Movimientos_N43Repository(_context, _dataManager.Variables);

                return _movimientos_n43;
            }
        }

        /// <summary>
        /// The property is plural while the entity and repository are singular (Municipio,
        /// MunicipioRepository). A search by entity name will find the type but not this property.
        /// </summary>
        public IRepository<Municipio> Municipios
        {
            get
            {
                if (_municipios == null)
                    _municipios = new MunicipioRepository(_context, _dataManager.Variables);

                return _municipios;
            }
        }

        public IRepository<Ped_compra_impuestos> Ped_compra_impuestos
        {
            get
            {
                if (_ped_compra_impuestos == null)
                    _ped_compra_impuestos = new Ped_compra_impuestosRepository(_context, _dataManager.Variables);

                return _ped_compra_impuestos;
            }
        }

        public IRepository<Ped_compra_ivas> Ped_compra_ivas
        {
            get
            {
                if (_ped_compra_ivas == null)
                    _ped_compra_ivas = new Ped_compra_ivasRepository(_context, _dataManager.Variables);

                return _ped_compra_ivas;
            }
        }

        public IRepository<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos
        {
            get
            {
                if (_ped_compra_lineas_impuestos == null)
                    _ped_compra_lineas_impuestos = new Ped_compra_lineas_impuestosRepository(_context, _dataManager.Variables);

                return _ped_compra_lineas_impuestos;
            }
        }

        public IRepository<Ped_venta_impuestos> Ped_venta_impuestos
        {
            get
            {
                if (_ped_venta_impuestos == null)
                    _ped_venta_impuestos = new Ped_venta_impuestosRepository(_context, _dataManager.Variables);

                return _ped_venta_impuestos;
            }
        }

        public IRepository<Ped_venta_ivas> Ped_venta_ivas
        {
            get
            {
                if (_ped_venta_ivas == null)
                    _ped_venta_ivas = new Ped_venta_ivasRepository(_context, _dataManager.Variables);

                return _ped_venta_ivas;
            }
        }

        public IRepository<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos
        {
            get
            {
                if (_ped_venta_lineas_impuestos == null)
                    _ped_venta_lineas_impuestos = new Ped_venta_lineas_impuestosRepository(_context, _dataManager.Variables);

                return _ped_venta_lineas_impuestos;
            }
        }

        public IRepository<Personas_anotaciones> Personas_anotaciones
        {
            get
            {
                if (_personas_anotaciones == null)
                    _personas_anotaciones = new Personas_anotacionesRepository(_context, _dataManager.Variables);

                return _personas_anotaciones;
            }
        }

        public IRepository<Personas_campos_usuario> Personas_campos_usuario
        {
            get
            {
                if (_personas_campos_usuario == null)
                    _personas_campos_usuario = new Personas_campos_usuarioRepository(_context, _dataManager.Variables);

                return _personas_campos_usuario;
            }
        }

        public IRepository<Plantilla_parametros_liq_valor> Plantilla_parametros_liq_valor
        {
            get
            {
                if (_plantilla_parametros_liq_valor == null)
                    _plantilla_parametros_liq_valor = new Plantilla_parametros_liq_valorRepository(_context, _dataManager.Variables);

                return _plantilla_parametros_liq_valor;
            }
        }

        public IRepository<Pres_venta_impuestos> Pres_venta_impuestos
        {
            get
            {
                if (_pres_venta_impuestos == null)
                    _pres_venta_impuestos = new Pres_venta_impuestosRepository(_context, _dataManager.Variables);

                return _pres_venta_impuestos;
            }
        }

        public IRepository<Pres_venta_ivas> Pres_venta_ivas
        {
            get
            {
                if (_pres_venta_ivas == null)
                    _pres_venta_ivas = new Pres_venta_ivasRepository(_context, _dataManager.Variables);

                return _pres_venta_ivas;
            }
        }

        public IRepository<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos
        {
            get
            {
                if (_pres_venta_lineas_impuestos == null)
                    _pres_venta_lineas_impuestos = new Pres_venta_lineas_impuestosRepository(_context, _dataManager.Variables);

                return _pres_venta_lineas_impuestos;
            }
        }

        public IRepository<Relacion_Conceptos_propios_banco> Relacion_Conceptos_propios_banco
        {
            get
            {
                if (_relacion_conceptos_propios_banco == null)
                    _relacion_conceptos_propios_banco = new Relacion_Conceptos_propios_bancoRepository(_context, _dataManager.Variables);

                return _relacion_conceptos_propios_banco;
            }
        }

        public IRepository<Tags_descripciones> Tags_descripciones
        {
            get
            {
                if (_tags_descripciones == null)
                    _tags_descripciones = new Tags_descripcionesRepository(_context, _dataManager.Variables);

                return _tags_descripciones;
            }
        }

        public IRepository<Tipo_informe_parametros> Tipo_informe_parametros
        {
            get
            {
                if (_tipo_informe_parametros == null)
                    _tipo_informe_parametros = new Tipo_informe_parametrosRepository(_context, _dataManager.Variables);

                return _tipo_informe_parametros;
            }
        }

        public IRepository<Usuario_incidencia> Usuario_incidencia
        {
            get
            {
                if (_usuario_incidencia == null)
                    _usuario_incidencia = new Usuario_incidenciaRepository(_context, _dataManager.Variables);

                return _usuario_incidencia;
            }
        }

        /// <summary>
        /// Building this repository does not build the one behind Denom_origen_sellos, and building
        /// that one does not build this. The two are unrelated caches over the same context.
        /// </summary>
        public IRepository<V_Denom_origen_sellos> V_Denom_origen_sellos
        {
            get
            {
                if (_v_denom_origen_sellos == null)
                    _v_denom_origen_sellos = new V_Denom_origen_sellosRepository(_context, _dataManager.Variables);

                return _v_denom_origen_sellos;
            }
        }

        public IRepository<V_Dtos_articulo_persona> V_Dtos_articulo_persona
        {
            get
            {
                if (_v_dtos_articulo_persona == null)
                    _v_dtos_articulo_persona = new V_Dtos_articulo_personaRepository(_context, _dataManager.Variables);

                return _v_dtos_articulo_persona;
            }
        }

        public IRepository<V_FincasProductoresDescripciones> V_FincasProductoresDescripciones
        {
            get
            {
                if (_v_fincasproductoresdescripciones == null)
                    _v_fincasproductoresdescripciones = new V_FincasProductoresDescripcionesRepository(_context, _dataManager.Variables);

                return _v_fincasproductoresdescripciones;
            }
        }

        public IRepository<V_IvasPersonasArticulos> V_IvasPersonasArticulos
        {
            get
            {
                if (_v_ivaspersonasarticulos == null)
                    _v_ivaspersonasarticulos = new V_IvasPersonasArticulosRepository(_context, _dataManager.Variables);

                return _v_ivaspersonasarticulos;
            }
        }

        public IRepository<V_Mov_facturas_venta> V_Mov_facturas_venta
        {
            get
            {
                if (_v_mov_facturas_venta == null)
                    _v_mov_facturas_venta = new V_Mov_facturas_ventaRepository(_context, _dataManager.Variables);

                return _v_mov_facturas_venta;
            }
        }

        public IRepository<V_Tarifas_articulo_persona> V_Tarifas_articulo_persona
        {
            get
            {
                if (_v_tarifas_articulo_persona == null)
                    _v_tarifas_articulo_persona = new V_Tarifas_articulo_personaRepository(_context, _dataManager.Variables);

                return _v_tarifas_articulo_persona;
            }
        }

        public IRepository<V_TipoInformeParametroDescripciones> V_TipoInformeParametroDescripciones
        {
            get
            {
                if (_v_tipoinformeparametrodescripciones == null)
                    _v_tipoinformeparametrodescripciones = new V_TipoInformeParametroDescripcionesRepository(_context, _dataManager.Variables);

                return _v_tipoinformeparametrodescripciones;
            }
        }

        /// <summary>
        /// The property reads Variables only on first access, so any cost of the Variables property
        /// on DataManager is paid once per repository, not once per read.
        /// </summary>
        public IRepository<V_VentasMesCliente> V_VentasMesCliente
        {
            get
            {
                if (_v_ventasmescliente == null)
                    _v_ventasmescliente = new V_VentasMesClienteRepository(_context, _dataManager.Variables);

                return _v_ventasmescliente;
            }
        }

        public IRepository<V_PlantillasPreciosLiquidacion> V_PlantillasPreciosLiquidacion
        {
            get
            {
                if (_v_plantillaspreciosliquidacion == null)
                    _v_plantillaspreciosliquidacion = new V_PlantillasPreciosLiquidacionRepository(_context, _dataManager.Variables);

                return _v_plantillaspreciosliquidacion;
            }
        }

        public IRepository<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion
        {
            get
            {
                if (_plantilla_precios_liquidacion == null)
                    _plantilla_precios_liquidacion = new Plantilla_precios_liquidacionRepository(_context, _dataManager.Variables);

                return _plantilla_precios_liquidacion;
            }
        }

        public IRepository<Almacenes_graficos> Almacenes_graficos
        {
            get
            {
                if (_almacenes_graficos == null)
                    _almacenes_graficos = new Almacenes_graficosRepository(_context, _dataManager.Variables);

                return _almacenes_graficos;
            }
        }

        public IRepository<V_AlmacenesGraficos> V_AlmacenesGraficos
        {
            get
            {
                if (_v_almacenesgraficos == null)
                    _v_almacenesgraficos = new V_AlmacenesGraficosRepository(_context, _dataManager.Variables);

                return _v_almacenesgraficos;
            }
        }

        /// <summary>
        /// The identifier uses the letter ñ, which C# accepts in names. Every reference to this
        /// property or its field must use the same character to resolve.
        /// </summary>
        public IRepository<Precios_campañas> Precios_campañas
        {
            get
            {
                if (_precios_campañas == null)
                    _precios_campañas = new Precios_campañasRepository(_context, _dataManager.Variables);

                return _precios_campañas;
            }
        }

        public IRepository<Liq_plantillas> Liq_plantillas
        {
            get
            {
                if (_liq_plantillas == null)
                    _liq_plantillas = new Liq_plantillasRepository(_context, _dataManager.Variables);

                return _liq_plantillas;
            }
        }

        public IRepository<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get
            {
                if (_facturas_simpl_lineas == null)
                    _facturas_simpl_lineas = new Facturas_simpl_lineasRepository(_context, _dataManager.Variables);

                return _facturas_simpl_lineas;
            }
        }

        public IRepository<Liquidaciones_retenciones> Liquidaciones_retenciones
        {
            get
            {
                if (_liquidaciones_retenciones == null)
                    _liquidaciones_retenciones = new Liquidaciones_retencionesRepository(_context, _dataManager.Variables);

                return _liquidaciones_retenciones;
            }
        }

        public IRepository<Liquidaciones_ivas> Liquidaciones_ivas
        {
            get
            {
                if (_liquidaciones_ivas == null)
                    _liquidaciones_ivas = new Liquidaciones_ivasRepository(_context, _dataManager.Variables);

                return _liquidaciones_ivas;
            }
        }

        /// <summary>
        /// Changes made through this repository, like those through any other, are only persisted
        /// by Commit's SaveChanges on the shared context. This getter never saves anything itself.
        /// </summary>
        public IRepository<Hoja_carga_cabecera> Hoja_carga_cabecera
        {
            get
            {
                if (_hoja_carga_cabecera == null)
                    _hoja_carga_cabecera = new Hoja_carga_cabeceraRepository(_context, _dataManager.Variables);

                return _hoja_carga_cabecera;
            }
        }

        public IRepository<Op_cierres> Op_cierres
        {
            get
            {
                if (_op_cierres == null)
                    _op_cierres = new Op_cierresRepository(_context, _dataManager.Variables);

                return _op_cierres;
            }
        }

        public IRepository<Personas_TPV> Personas_TPV
        {
            get
            {
                if (_personas_tpv == null)
                    _personas_tpv = new Personas_TPVRepository(_context, _dataManager.Variables);

                return _personas_tpv;
            }
        }

        public IRepository<Movimientos_caja> Movimientos_caja
        {
            get
            {
                if (_movimientos_caja == null)
                    _movimientos_caja = new Movimientos_cajaRepository(_context, _dataManager.Variables);

                return _movimientos_caja;
            }
        }

        public IRepository<Cierres_caja> Cierres_caja
        {
            get
            {
                if (_cierres_caja == null)
                    _cierres_caja = new Cierres_cajaRepository(_context, _dataManager.Variables);

                return _cierres_caja;
            }
        }

        public IRepository<Movimientos_temporales> Movimientos_temporales
        {
            get
            {
                if (_movimientos_temporales == null)
                    _movimientos_temporales = new Movimientos_temporalesRepository(_context, _dataManager.Variables);

                return _movimientos_temporales;
            }
        }

        /// <summary>
        /// The field is named _v_estoc_lote with the same casing as its type. Unlike some others,
        /// its field name is not collapsed into one word.
        /// </summary>
        public IRepository<V_estoc_lote> V_estoc_lote
        {
            get
            {
                if (_v_estoc_lote == null)
                    _v_estoc_lote = new V_estoc_loteRepository(_context, _dataManager.Variables);

                return _v_estoc_lote;
            }
        }

        public IRepository<V_Movimientos_estoc> V_Movimientos_estoc
        {
            get
            {
                if (_v_movimientos_estoc == null)
                    _v_movimientos_estoc = new V_Movimientos_estocRepository(_context, _dataManager.Variables);

                return _v_movimientos_estoc;
            }
        }

        public IRepository<V_estoc_articulo> V_estoc_articulo
        {
            get
            {
                if (_v_estoc_articulo == null)
                    _v_estoc_articulo = new V_estoc_articuloRepository(_context, _dataManager.Variables);

                return _v_estoc_articulo;
            }
        }

        public IRepository<Inventario_cabecera> Inventario_cabecera
        {
            get
            {
                if (_inventario_cabecera == null)
                    _inventario_cabecera = new Inventario_cabeceraRepository(_context, _dataManager.Variables);

                return _inventario_cabecera;
            }
        }

        public IRepository<Inventario_linea> Inventario_linea
        {
            get
            {
                if (_inventario_linea == null)
                    _inventario_linea = new Inventario_lineaRepository(_context, _dataManager.Variables);

                return _inventario_linea;
            }
        }

        public IRepository<Plantilla_actualizacion> Plantilla_actualizacion
        {
            get
            {
                if (_plantilla_actualizacion == null)
                    _plantilla_actualizacion = new Plantilla_actualizacionRepository(_context, _dataManager.Variables);

                return _plantilla_actualizacion;
            }
        }

        /// <summary>
        /// The property name Copages is plural while the entity is Copage and the repository
        /// CopageRepository. V_Copages further down is a separate property with its own field.
        /// </summary>
        public IRepository<Copage> Copages
        {
            get
            {
                if (_copages == null)
                    _copages = new CopageRepository(_context, _dataManager.Variables);

                return _copages;
            }
        }

        public IRepository<V_HojasCargaCabecera> V_HojasCargaCabecera
        {
            get
            {
                if (_v_hojascargacabecera == null)
                    _v_hojascargacabecera = new V_HojasCargaCabeceraRepository(_context, _dataManager.Variables);

                return _v_hojascargacabecera;
            }
        }

        public IRepository<V_Solsavik> V_Solsavik
        {
            get
            {
                if (_v_solsavik == null)
                    _v_solsavik = new V_SolsavikRepository(_context, _dataManager.Variables);

                return _v_solsavik;
            }
        }

        /// <summary>
        /// The property is named Accions over entity Accion. The name is kept as written, so
        /// callers must use Accions.
        /// </summary>
        public IRepository<Accion> Accions
        {
            get
            {
                if (_accions == null)
                    _accions = new AccionRepository(_context, _dataManager.Variables);

                return _accions;
            }
        }

        public IRepository<V_AlbVentaEstados> V_AlbVentaEstados
        {
            get
            {
                if (_v_albventaestados == null)
                    _v_albventaestados = new V_AlbVentaEstadosRepository(_context, _dataManager.Variables);

                return _v_albventaestados;
            }
        }

        public IRepository<V_PresVentaEstados> V_PresVentaEstados
        {
            get
            {
                if (_v_presventaestados == null)
                    _v_presventaestados = new V_PresVentaEstadosRepository(_context, _dataManager.Variables);

                return _v_presventaestados;
            }
        }

        /// <summary>
        /// AlbaranesCompras and Alb_compra further down are separate properties with separate
        /// repository types and entity types. Each caches its own instance, and writes through
        /// either reach the same context, so one Commit saves both.
        /// </summary>
        public IRepository<AlbaranesCompra> AlbaranesCompras
        {
            get
            {
                if (_albaranescompras == null)
                    _albaranescompras = new AlbaranesCompraRepository(_context, _dataManager.Variables);

                return _albaranescompras;
            }
        }

        public IRepository<V_Documentacion> V_Documentacion
        {
            get
            {
                if (_v_documentacion == null)
                    _v_documentacion = new V_DocumentacionRepository(_context, _dataManager.Variables);

                return _v_documentacion;
            }
        }

        public IRepository<Traspaso> Traspasos
        {
            get
            {
                if (_traspasos == null)
                    _traspasos = new TraspasoRepository(_context, _dataManager.Variables);

                return _traspasos;
            }
        }

        /// <summary>
        /// The property is Previsiones while the entity is Previsione and the repository
        /// PrevisioneRepository. Previsiones_lineas just below is a separate cache.
        /// </summary>
        public IRepository<Previsione> Previsiones
        {
            get
            {
                if (_previsiones == null)
                    _previsiones = new PrevisioneRepository(_context, _dataManager.Variables);

                return _previsiones;
            }
        }

        public IRepository<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
                if (_previsiones_lineas == null)
                    _previsiones_lineas = new Previsiones_lineasRepository(_context, _dataManager.Variables);

                return _previsiones_lineas;
            }
        }

        public IRepository<V_DocLinAsociados> V_DocLinAsociados
        {
            get
            {
                if (_v_doclinasociados == null)
                    _v_doclinasociados = new V_DocLinAsociadosRepository(_context, _dataManager.Variables);

                return _v_doclinasociados;
            }
        }

        public IRepository<Fac_compra_lineas> Fac_compra_lineas
        {
            get
            {
                if (_fac_compra_lineas == null)
                    _fac_compra_lineas = new Fac_compra_lineasRepository(_context, _dataManager.Variables);

                return _fac_compra_lineas;
            }
        }

        public IRepository<Ped_compra_lineas> Ped_compra_lineas
        {
            get
            {
                if (_ped_compra_lineas == null)
                    _ped_compra_lineas = new Ped_compra_lineasRepository(_context, _dataManager.Variables);

                return _ped_compra_lineas;
            }
        }

        public IRepository<Ped_venta_lineas> Ped_venta_lineas
        {
            get
            {
                if (_ped_venta_lineas == null)
                    _ped_venta_lineas = new Ped_venta_lineasRepository(_context, _dataManager.Variables);

                return _ped_venta_lineas;
            }
        }

        public IRepository<Pres_venta_lineas> Pres_venta_lineas
        {
            get
            {
                if (_pres_venta_lineas == null)
                    _pres_venta_lineas = new Pres_venta_lineasRepository(_context, _dataManager.Variables);

                return _pres_venta_lineas;
            }
        }

        public IRepository<V_LibrosEstocActual> V_LibrosEstocActual
        {
            get
            {
                if (_v_librosestocactual == null)
                    _v_librosestocactual = new V_LibrosEstocActualRepository(_context, _dataManager.Variables);

                return _v_librosestocactual;
            }
        }

        public IRepository<V_ExpedientesTareasEstado> V_ExpedientesTareasEstado
        {
            get
            {
                if (_v_expedientestareasestado == null)
                    _v_expedientestareasestado = new V_ExpedientesTareasEstadoRepository(_context, _dataManager.Variables);

                return _v_expedientestareasestado;
            }
        }

        public IRepository<Libros_grupo_mov> Libros_grupo_mov
        {
            get
            {
                if (_libros_grupo_mov == null)
                    _libros_grupo_mov = new Libros_grupo_movRepository(_context, _dataManager.Variables);

                return _libros_grupo_mov;
            }
        }

        public IRepository<Representante_visita> Representante_visita
        {
            get
            {
                if (_representante_visita == null)
                    _representante_visita = new Representante_visitaRepository(_context, _dataManager.Variables);

                return _representante_visita;
            }
        }

        public IRepository<Liquidaciones_parametros> Liquidaciones_parametros
        {
            get
            {
                if (_liquidaciones_parametros == null)
                    _liquidaciones_parametros = new Liquidaciones_parametrosRepository(_context, _dataManager.Variables);

                return _liquidaciones_parametros;
            }
        }

        /// <summary>
        /// FacturasCompras and Fac_compra further down relate the same way AlbaranesCompras and
        /// Alb_compra do: two independent repositories over one context.
        /// </summary>
        public IRepository<FacturasCompra> FacturasCompras
        {
            get
            {
                if (_facturascompras == null)
                    _facturascompras = new FacturasCompraRepository(_context, _dataManager.Variables);

                return _facturascompras;
            }
        }

        public IRepository<Denom_origen_variedad_limites> Denom_origen_variedad_limites
        {
            get
            {
                if (_denom_origen_variedad_limites == null)
                    _denom_origen_variedad_limites = new Denom_origen_variedad_limitesRepository(_context, _dataManager.Variables);

                return _denom_origen_variedad_limites;
            }
        }

        public IRepository<Articulos_referencia_persona> Articulos_referencia_persona
        {
            get
            {
                if (_articulos_referencia_persona == null)
                    _articulos_referencia_persona = new Articulos_referencia_personaRepository(_context, _dataManager.Variables);

                return _articulos_referencia_persona;
            }
        }

        public IRepository<Expediente_no_conformidad> Expediente_no_conformidad
        {
            get
            {
                if (_expediente_no_conformidad == null)
                    _expediente_no_conformidad = new Expediente_no_conformidadRepository(_context, _dataManager.Variables);

                return _expediente_no_conformidad;
            }
        }

        public IRepository<Expediente_no_conformidad_accion_correctora> Expediente_no_conformidad_accion_correctora
        {
            get
            {
                if (_expediente_no_conformidad_accion_correctora == null)
                    _expediente_no_conformidad_accion_correctora = new Expediente_no_conformidad_accion_correctoraRepository(_context, _dataManager.Variables);

                return _expediente_no_conformidad_accion_correctora;
            }
        }

        public IRepository<Personas_terceros> Personas_terceros
        {
            get
            {
                if (_personas_terceros == null)
                    _personas_terceros = new Personas_tercerosRepository(_context, _dataManager.Variables);

                return _personas_terceros;
            }
        }

        public IRepository<Expediente> Expedientes
        {
            get
            {
                if (_expedientes == null)
                    _expedientes = new ExpedienteRepository(_context, _dataManager.Variables);

                return _expedientes;
            }
        }

        /// <summary>
        /// The property is Almacenes while the entity is Almacene, and its field is _almacenes.
        /// Almacenes_graficos and V_AlmacenesGraficos are separate caches.
        /// </summary>
        public IRepository<Almacene> Almacenes
        {
            get
            {
                if (_almacenes == null)
                    _almacenes = new AlmaceneRepository(_context, _dataManager.Variables);

                return _almacenes;
            }
        }

        public IRepository<V_Previsiones> V_Previsiones
        {
            get
            {
                if (_v_previsiones == null)
                    _v_previsiones = new V_PrevisionesRepository(_context, _dataManager.Variables);

                return _v_previsiones;
            }
        }

        public IRepository<Escandallo_oper_comp> Escandallo_oper_comp
        {
            get
            {
                if (_escandallo_oper_comp == null)
                    _escandallo_oper_comp = new Escandallo_oper_compRepository(_context, _dataManager.Variables);

                return _escandallo_oper_comp;
            }
        }

        public IRepository<Escandallo_operaciones> Escandallo_operaciones
        {
            get
            {
                if (_escandallo_operaciones == null)
                    _escandallo_operaciones = new Escandallo_operacionesRepository(_context, _dataManager.Variables);

                return _escandallo_operaciones;
            }
        }

        public IRepository<Op_operaciones> Op_operaciones
        {
            get
            {
                if (_op_operaciones == null)
                    _op_operaciones = new Op_operacionesRepository(_context, _dataManager.Variables);

                return _op_operaciones;
            }
        }

        public IRepository<Op_operaciones_comp> Op_operaciones_comp
        {
            get
            {
                if (_op_operaciones_comp == null)
                    _op_operaciones_comp = new Op_operaciones_compRepository(_context, _dataManager.Variables);

                return _op_operaciones_comp;
            }
        }

        public IRepository<Op_operaciones_maquinas> Op_operaciones_maquinas
        {
            get
            {
                if (_op_operaciones_maquinas == null)
                    _op_operaciones_maquinas = new Op_operaciones_maquinasRepository(_context, _dataManager.Variables);

                return _op_operaciones_maquinas;
            }
        }

        public IRepository<Op_operaciones_operarios> Op_operaciones_operarios
        {
            get
            {
                if (_op_operaciones_operarios == null)
                    _op_operaciones_operarios = new Op_operaciones_operariosRepository(_context, _dataManager.Variables);

                return _op_operaciones_operarios;
            }
        }

        public IRepository<Op_operaciones_registro> Op_operaciones_registro
        {
            get
            {
                if (_op_operaciones_registro == null)
                    _op_operaciones_registro = new Op_operaciones_registroRepository(_context, _dataManager.Variables);

                return _op_operaciones_registro;
            }
        }

        public IRepository<Facturas_simpl_ivas> Facturas_simpl_ivas
        {
            get
            {
                if (_facturas_simpl_ivas == null)
                    _facturas_simpl_ivas = new Facturas_simpl_ivasRepository(_context, _dataManager.Variables);

                return _facturas_simpl_ivas;
            }
        }

        public IRepository<Visitante> Visitantes
        {
            get
            {
                if (_visitantes == null)
                    _visitantes = new VisitanteRepository(_context, _dataManager.Variables);

                return _visitantes;
            }
        }

        public IRepository<Visita> Visitas
        {
            get
            {
                if (_visitas == null)
                    _visitas = new VisitaRepository(_context, _dataManager.Variables);

                return _visitas;
            }
        }

        public IRepository<Huellas_dactilares> Huellas_dactilares
        {
            get
            {
                if (_huellas_dactilares == null)
                    _huellas_dactilares = new Huellas_dactilaresRepository(_context, _dataManager.Variables);

                return _huellas_dactilares;
            }
        }

        public IRepository<Marcaje> Marcajes
        {
            get
            {
                if (_marcajes == null)
                    _marcajes = new MarcajeRepository(_context, _dataManager.Variables);

                return _marcajes;
            }
        }

        public IRepository<Validacion_control_pesos> Validacion_control_pesos
        {
            get
            {
                if (_validacion_control_pesos == null)
                    _validacion_control_pesos = new Validacion_control_pesosRepository(_context, _dataManager.Variables);

                return _validacion_control_pesos;
            }
        }

        /// <summary>
        /// PresupuestosVentas is independent of Pres_venta further down. Each has its own field and
        /// repository.
        /// </summary>
        public IRepository<PresupuestosVenta> PresupuestosVentas
        {
            get
            {
                if (_presupuestosventas == null)
                    _presupuestosventas = new PresupuestosVentaRepository(_context, _dataManager.Variables);

                return _presupuestosventas;
            }
        }

        public IRepository<OP_control_pesos_linea> OP_control_pesos_linea
        {
            get
            {
                if (_op_control_pesos_linea == null)
                    _op_control_pesos_linea = new OP_control_pesos_lineaRepository(_context, _dataManager.Variables);

                return _op_control_pesos_linea;
            }
        }

        public IRepository<V_OpComponentesLotes> V_OpComponentesLotes
        {
            get
            {
                if (_v_opcomponenteslotes == null)
                    _v_opcomponenteslotes = new V_OpComponentesLotesRepository(_context, _dataManager.Variables);

                return _v_opcomponenteslotes;
            }
        }

        public IRepository<V_Gastos> V_Gastos
        {
            get
            {
                if (_v_gastos == null)
                    _v_gastos = new V_GastosRepository(_context, _dataManager.Variables);

                return _v_gastos;
            }
        }

        public IRepository<Lotes_tratamientos> Lotes_tratamientos
        {
            get
            {
                if (_lotes_tratamientos == null)
                    _lotes_tratamientos = new Lotes_tratamientosRepository(_context, _dataManager.Variables);

                return _lotes_tratamientos;
            }
        }

        public IRepository<Calidad_lineas> Calidad_lineas
        {
            get
            {
                if (_calidad_lineas == null)
                    _calidad_lineas = new Calidad_lineasRepository(_context, _dataManager.Variables);

                return _calidad_lineas;
            }
        }

        public IRepository<V_Calidad> V_Calidad
        {
            get
            {
                if (_v_calidad == null)
                    _v_calidad = new V_CalidadRepository(_context, _dataManager.Variables);

                return _v_calidad;
            }
        }

        public IRepository<Sepa_cabecera> Sepa_cabecera
        {
            get
            {
                if (_sepa_cabecera == null)
                    _sepa_cabecera = new Sepa_cabeceraRepository(_context, _dataManager.Variables);

                return _sepa_cabecera;
            }
        }

        public IRepository<V_FacturasSimplLineas> V_FacturasSimplLineas
        {
            get
            {
                if (_v_facturassimpllineas == null)
                    _v_facturassimpllineas = new V_FacturasSimplLineasRepository(_context, _dataManager.Variables);

                return _v_facturassimpllineas;
            }
        }

        public IRepository<V_CargaDescarga> V_CargaDescarga
        {
            get
            {
                if (_v_cargadescarga == null)
                    _v_cargadescarga = new V_CargaDescargaRepository(_context, _dataManager.Variables);

                return _v_cargadescarga;
            }
        }

        public IRepository<V_InventarioLineas> V_InventarioLineas
        {
            get
            {
                if (_v_inventariolineas == null)
                    _v_inventariolineas = new V_InventarioLineasRepository(_context, _dataManager.Variables);

                return _v_inventariolineas;
            }
        }

        /// <summary>
        /// Alb_liq_lin and Alb_liq_lin_part next to it share no state beyond the context. Reading
        /// one leaves the other's field null until it is read too.
        /// </summary>
        public IRepository<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                if (_alb_liq_lin == null)
                    _alb_liq_lin = new Alb_liq_linRepository(_context, _dataManager.Variables);

                return _alb_liq_lin;
            }
        }

        public IRepository<Alb_liq_lin_part> Alb_liq_lin_part
        {
            get
            {
                if (_alb_liq_lin_part == null)
                    _alb_liq_lin_part = new Alb_liq_lin_partRepository(_context, _dataManager.Variables);

                return _alb_liq_lin_part;
            }
        }

        public IRepository<V_Traspasos> V_Traspasos
        {
            get
            {
                if (_v_traspasos == null)
                    _v_traspasos = new V_TraspasosRepository(_context, _dataManager.Variables);

                return _v_traspasos;
            }
        }

        public IRepository<V_OpOperacionesEstado> V_OpOperacionesEstado
        {
            get
            {
                if (_v_opoperacionesestado == null)
                    _v_opoperacionesestado = new V_OpOperacionesEstadoRepository(_context, _dataManager.Variables);

                return _v_opoperacionesestado;
            }
        }

        public IRepository<V_OpOperacionesOperariosEstado> V_OpOperacionesOperariosEstado
        {
            get
            {
                if (_v_opoperacionesoperariosestado == null)
                    _v_opoperacionesoperariosestado = new V_OpOperacionesOperariosEstadoRepository(_context, _dataManager.Variables);

                return _v_opoperacionesoperariosestado;
            }
        }

        public IRepository<Portal_WebLog> Portal_WebLog
        {
            get
            {
                if (_portal_weblog == null)
                    _portal_weblog = new Portal_WebLogRepository(_context, _dataManager.Variables);

                return _portal_weblog;
            }
        }

        /// <summary>
        /// FacturasVentas and Facturas_venta further down keep separate repositories. Both are
        /// saved together by Commit because they share the context.
        /// </summary>
        public IRepository<FacturasVenta> FacturasVentas
        {
            get
            {
                if (_facturasventas == null)
                    _facturasventas = new FacturasVentaRepository(_context, _dataManager.Variables);

                return _facturasventas;
            }
        }

        /// <summary>
        /// Another property named the same as its lowercase entity type, analisi_extern. The type
        /// argument still resolves to the type.
        /// </summary>
        public IRepository<analisi_extern> analisi_extern
        {
            get
            {
                if (_analisi_extern == null)
                    _analisi_extern = new analisi_externRepository(_context, _dataManager.Variables);

                return _analisi_extern;
            }
        }

        /// <summary>
        /// The property is Lotes while the entity is Lote, backed by _lotes. V_Lotes further down
        /// is a separate property with its own field.
        /// </summary>
        public IRepository<Lote> Lotes
        {
            get
            {
                if (_lotes == null)
                    _lotes = new LoteRepository(_context, _dataManager.Variables);

                return _lotes;
            }
        }

        public IRepository<V_LotesTratamientos> V_LotesTratamientos
        {
            get
            {
                if (_v_lotestratamientos == null)
                    _v_lotestratamientos = new V_LotesTratamientosRepository(_context, _dataManager.Variables);

                return _v_lotestratamientos;
            }
        }

        public IRepository<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                if (_movs_inmovilizado == null)
                    _movs_inmovilizado = new Movs_inmovilizadoRepository(_context, _dataManager.Variables);

                return _movs_inmovilizado;
            }
        }

        public IRepository<Libros_movimientos> Libros_movimientos
        {
            get
            {
                if (_libros_movimientos == null)
                    _libros_movimientos = new Libros_movimientosRepository(_context, _dataManager.Variables);

                return _libros_movimientos;
            }
        }

        public IRepository<V_LibrosMovimientos> V_LibrosMovimientos
        {
            get
            {
                if (_v_librosmovimientos == null)
                    _v_librosmovimientos = new V_LibrosMovimientosRepository(_context, _dataManager.Variables);

                return _v_librosmovimientos;
            }
        }

        public IRepository<AlbaranesVentaLinea> AlbaranesVentaLineas
        {
            get
            {
                if (_albaranesventalineas == null)
                    _albaranesventalineas = new AlbaranesVentaLineaRepository(_context, _dataManager.Variables);

                return _albaranesventalineas;
            }
        }

        public IRepository<FacturasCompraLinea> FacturasCompraLineas
        {
            get
            {
                if (_facturascompralineas == null)
                    _facturascompralineas = new FacturasCompraLineaRepository(_context, _dataManager.Variables);

                return _facturascompralineas;
            }
        }

        public IRepository<PedidosCompraLinea> PedidosCompraLineas
        {
            get
            {
                if (_pedidoscompralineas == null)
                    _pedidoscompralineas = new PedidosCompraLineaRepository(_context, _dataManager.Variables);

                return _pedidoscompralineas;
            }
        }

        public IRepository<FacturasCompraLineasReparto> FacturasCompraLineasRepartos
        {
            get
            {
                if (_facturascompralineasrepartos == null)
                    _facturascompralineasrepartos = new FacturasCompraLineasRepartoRepository(_context, _dataManager.Variables);

                return _facturascompralineasrepartos;
            }
        }

        public IRepository<V_TraspasosLineas> V_TraspasosLineas
        {
            get
            {
                if (_v_traspasoslineas == null)
                    _v_traspasoslineas = new V_TraspasosLineasRepository(_context, _dataManager.Variables);

                return _v_traspasoslineas;
            }
        }

        /// <summary>
        /// Named the same as its lowercase entity type, buzon_documento. buzon_documento_contenido
        /// below has its own independent field.
        /// </summary>
        public IRepository<buzon_documento> buzon_documento
        {
            get
            {
                if (_buzon_documento == null)
                    _buzon_documento = new buzon_documentoRepository(_context, _dataManager.Variables);

                return _buzon_documento;
            }
        }

        public IRepository<buzon_documento_contenido> buzon_documento_contenido
        {
            get
            {
                if (_buzon_documento_contenido == null)
                    _buzon_documento_contenido = new buzon_documento_contenidoRepository(_context, _dataManager.Variables);

                return _buzon_documento_contenido;
            }
        }

        public IRepository<Fichaje> Fichajes
        {
            get
            {
                if (_fichajes == null)
                    _fichajes = new FichajeRepository(_context, _dataManager.Variables);

                return _fichajes;
            }
        }

        public IRepository<V_AsientosCabecera> V_AsientosCabecera
        {
            get
            {
                if (_v_asientoscabecera == null)
                    _v_asientoscabecera = new V_AsientosCabeceraRepository(_context, _dataManager.Variables);

                return _v_asientoscabecera;
            }
        }

        public IRepository<V_MovsInmovilizado> V_MovsInmovilizado
        {
            get
            {
                if (_v_movsinmovilizado == null)
                    _v_movsinmovilizado = new V_MovsInmovilizadoRepository(_context, _dataManager.Variables);

                return _v_movsinmovilizado;
            }
        }

        public IRepository<Asientos_linea> Asientos_linea
        {
            get
            {
                if (_asientos_linea == null)
                    _asientos_linea = new Asientos_lineaRepository(_context, _dataManager.Variables);

                return _asientos_linea;
            }
        }

        public IRepository<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get
            {
                if (_op_componentes_lotes_real == null)
                    _op_componentes_lotes_real = new Op_componentes_lotes_realRepository(_context, _dataManager.Variables);

                return _op_componentes_lotes_real;
            }
        }

        public IRepository<Plantilla_precios_recalculo> Plantilla_precios_recalculo
        {
            get
            {
                if (_plantilla_precios_recalculo == null)
                    _plantilla_precios_recalculo = new Plantilla_precios_recalculoRepository(_context, _dataManager.Variables);

                return _plantilla_precios_recalculo;
            }
        }

        public IRepository<Contratos_venta_impuestos> Contratos_venta_impuestos
        {
            get
            {
                if (_contratos_venta_impuestos == null)
                    _contratos_venta_impuestos = new Contratos_venta_impuestosRepository(_context, _dataManager.Variables);

                return _contratos_venta_impuestos;
            }
        }

        public IRepository<Contratos_venta_ivas> Contratos_venta_ivas
        {
            get
            {
                if (_contratos_venta_ivas == null)
                    _contratos_venta_ivas = new Contratos_venta_ivasRepository(_context, _dataManager.Variables);

                return _contratos_venta_ivas;
            }
        }

        public IRepository<Contratos_venta_lineas> Contratos_venta_lineas
        {
            get
            {
                if (_contratos_venta_lineas == null)
                    _contratos_venta_lineas = new Contratos_venta_lineasRepository(_context, _dataManager.Variables);

                return _contratos_venta_lineas;
            }
        }

        public IRepository<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos
        {
            get
            {
                if (_contratos_venta_lineas_impuestos == null)
                    _contratos_venta_lineas_impuestos = new Contratos_venta_lineas_impuestosRepository(_context, _dataManager.Variables);

                return _contratos_venta_lineas_impuestos;
            }
        }

        /// <summary>
        /// ContratosVentaLineasImpuestos is a different property and entity from
        /// Contratos_venta_lineas_impuestos just above. Both return cached repositories over the
        /// same context.
        /// </summary>
        public IRepository<ContratosVentaLineasImpuesto> ContratosVentaLineasImpuestos
        {
            get
            {
                if (_contratosventalineasimpuestos == null)
                    _contratosventalineasimpuestos = new ContratosVentaLineasImpuestoRepository(_context, _dataManager.Variables);

                return _contratosventalineasimpuestos;
            }
        }

        public IRepository<ContratosVentaLineasIvasImpuesto> ContratosVentaLineasIvasImpuestos
        {
            get
            {
                if (_contratosventalineasivasimpuestos == null)
                    _contratosventalineasivasimpuestos = new ContratosVentaLineasIvasImpuestoRepository(_context, _dataManager.Variables);

                return _contratosventalineasivasimpuestos;
            }
        }

        public IRepository<V_ContratosVenta> V_ContratosVenta
        {
            get
            {
                if (_v_contratosventa == null)
                    _v_contratosventa = new V_ContratosVentaRepository(_context, _dataManager.Variables);

                return _v_contratosventa;
            }
        }

        public IRepository<Cargas_descargas> Cargas_descargas
        {
            get
            {
                if (_cargas_descargas == null)
                    _cargas_descargas = new Cargas_descargasRepository(_context, _dataManager.Variables);

                return _cargas_descargas;
            }
        }

        public IRepository<Palet> Palets
        {
            get
            {
                if (_palets == null)
                    _palets = new PaletRepository(_context, _dataManager.Variables);

                return _palets;
            }
        }

        public IRepository<V_ArticulosTarifas> V_ArticulosTarifas
        {
            get
            {
                if (_v_articulostarifas == null)
                    _v_articulostarifas = new V_ArticulosTarifasRepository(_context, _dataManager.Variables);

                return _v_articulostarifas;
            }
        }

        public IRepository<V_Palets> V_Palets
        {
            get
            {
                if (_v_palets == null)
                    _v_palets = new V_PaletsRepository(_context, _dataManager.Variables);

                return _v_palets;
            }
        }

        public IRepository<V_CalidadLineas> V_CalidadLineas
        {
            get
            {
                if (_v_calidadlineas == null)
                    _v_calidadlineas = new V_CalidadLineasRepository(_context, _dataManager.Variables);

                return _v_calidadlineas;
            }
        }

        public IRepository<V_Copages> V_Copages
        {
            get
            {
                if (_v_copages == null)
                    _v_copages = new V_CopagesRepository(_context, _dataManager.Variables);

                return _v_copages;
            }
        }

        /// <summary>
        /// PedidosVentas and Ped_venta further down are independent repositories. The same holds
        /// for PedidosCompras and Ped_compra.
        /// </summary>
        public IRepository<PedidosVenta> PedidosVentas
        {
            get
            {
                if (_pedidosventas == null)
                    _pedidosventas = new PedidosVentaRepository(_context, _dataManager.Variables);

                return _pedidosventas;
            }
        }

        public IRepository<PedidosCompra> PedidosCompras
        {
            get
            {
                if (_pedidoscompras == null)
                    _pedidoscompras = new PedidosCompraRepository(_context, _dataManager.Variables);

                return _pedidoscompras;
            }
        }

        public IRepository<Expedientes_pliegos_condiciones> Expedientes_pliegos_condiciones
        {
            get
            {
                if (_expedientes_pliegos_condiciones == null)
                    _expedientes_pliegos_condiciones = new Expedientes_pliegos_condicionesRepository(_context, _dataManager.Variables);

                return _expedientes_pliegos_condiciones;
            }
        }

        public IRepository<Copages_lineas> Copages_lineas
        {
            get
            {
                if (_copages_lineas == null)
                    _copages_lineas = new Copages_lineasRepository(_context, _dataManager.Variables);

                return _copages_lineas;
            }
        }

        public IRepository<V_PresVentaLineas> V_PresVentaLineas
        {
            get
            {
                if (_v_presventalineas == null)
                    _v_presventalineas = new V_PresVentaLineasRepository(_context, _dataManager.Variables);

                return _v_presventalineas;
            }
        }

        public IRepository<Archivo_RVC> Archivo_RVC
        {
            get
            {
                if (_archivo_rvc == null)
                    _archivo_rvc = new Archivo_RVCRepository(_context, _dataManager.Variables);

                return _archivo_rvc;
            }
        }

        public IRepository<Escandallo_cabecera> Escandallo_cabecera
        {
            get
            {
                if (_escandallo_cabecera == null)
                    _escandallo_cabecera = new Escandallo_cabeceraRepository(_context, _dataManager.Variables);

                return _escandallo_cabecera;
            }
        }

        public IRepository<V_EscandallosCabecera> V_EscandallosCabecera
        {
            get
            {
                if (_v_escandalloscabecera == null)
                    _v_escandalloscabecera = new V_EscandallosCabeceraRepository(_context, _dataManager.Variables);

                return _v_escandalloscabecera;
            }
        }

        public IRepository<V_EscandallosCabecerasLineas> V_EscandallosCabecerasLineas
        {
            get
            {
                if (_v_escandalloscabeceraslineas == null)
                    _v_escandalloscabeceraslineas = new V_EscandallosCabecerasLineasRepository(_context, _dataManager.Variables);

                return _v_escandalloscabeceraslineas;
            }
        }

        public IRepository<V_Marcajes> V_Marcajes
        {
            get
            {
                if (_v_marcajes == null)
                    _v_marcajes = new V_MarcajesRepository(_context, _dataManager.Variables);

                return _v_marcajes;
            }
        }

        public IRepository<V_EscandallosLineas> V_EscandallosLineas
        {
            get
            {
                if (_v_escandalloslineas == null)
                    _v_escandalloslineas = new V_EscandallosLineasRepository(_context, _dataManager.Variables);

                return _v_escandalloslineas;
            }
        }

        public IRepository<V_CopagesLineas> V_CopagesLineas
        {
            get
            {
                if (_v_copageslineas == null)
                    _v_copageslineas = new V_CopagesLineasRepository(_context, _dataManager.Variables);

                return _v_copageslineas;
            }
        }

        public IRepository<Actualizacion_tarifas_articulo> Actualizacion_tarifas_articulo
        {
            get
            {
                if (_actualizacion_tarifas_articulo == null)
                    _actualizacion_tarifas_articulo = new Actualizacion_tarifas_articuloRepository(_context, _dataManager.Variables);

                return _actualizacion_tarifas_articulo;
            }
        }

        public IRepository<Escandallo_linea> Escandallo_linea
        {
            get
            {
                if (_escandallo_linea == null)
                    _escandallo_linea = new Escandallo_lineaRepository(_context, _dataManager.Variables);

                return _escandallo_linea;
            }
        }

        public IRepository<V_DeclaracionCosechaPrimera> V_DeclaracionCosechaPrimera
        {
            get
            {
                if (_v_declaracioncosechaprimera == null)
                    _v_declaracioncosechaprimera = new V_DeclaracionCosechaPrimeraRepository(_context, _dataManager.Variables);

                return _v_declaracioncosechaprimera;
            }
        }

        public IRepository<PedidosVentaLinea> PedidosVentaLineas
        {
            get
            {
                if (_pedidosventalineas == null)
                    _pedidosventalineas = new PedidosVentaLineaRepository(_context, _dataManager.Variables);

                return _pedidosventalineas;
            }
        }

        /// <summary>
        /// Even the longest names follow the same single-field pattern. The field
        /// _declaracio_resum_collita_enviaments_recepcions is tested, assigned and returned here
        /// and nowhere else.
        /// </summary>
        public IRepository<Declaracio_resum_collita_enviaments_recepcions> Declaracio_resum_collita_enviaments_recepcions
        {
            get
            {
                if (_declaracio_resum_collita_enviaments_recepcions == null)
                    _declaracio_resum_collita_enviaments_recepcions = new Declaracio_resum_collita_enviaments_recepcionsRepository(_context, _dataManager.Variables);

                return _declaracio_resum_collita_enviaments_recepcions;
            }
        }

        public IRepository<V_Declaracio_resum_collita> V_Declaracio_resum_collita
        {
            get
            {
                if (_v_declaracio_resum_collita == null)
                    _v_declaracio_resum_collita = new V_Declaracio_resum_collitaRepository(_context, _dataManager.Variables);

                return _v_declaracio_resum_collita;
            }
        }

        public IRepository<V_Declaracio_resum_collita_entitats> V_Declaracio_resum_collita_entitats
        {
            get
            {
                if (_v_declaracio_resum_collita_entitats == null)
                    _v_declaracio_resum_collita_entitats = new V_Declaracio_resum_collita_entitatsRepository(_context, _dataManager.Variables);

                return _v_declaracio_resum_collita_entitats;
            }
        }

        public IRepository<Declaracio_resum_collita_ES> Declaracio_resum_collita_ES
        {
            get
            {
                if (_declaracio_resum_collita_es == null)
                    _declaracio_resum_collita_es = new Declaracio_resum_collita_ESRepository(_context, _dataManager.Variables);

                return _declaracio_resum_collita_es;
            }
        }

        public IRepository<V_OpControlMermas> V_OpControlMermas
        {
            get
            {
                if (_v_opcontrolmermas == null)
                    _v_opcontrolmermas = new V_OpControlMermasRepository(_context, _dataManager.Variables);

                return _v_opcontrolmermas;
            }
        }

        public IRepository<V_ParametrosAnalisis> V_ParametrosAnalisis
        {
            get
            {
                if (_v_parametrosanalisis == null)
                    _v_parametrosanalisis = new V_ParametrosAnalisisRepository(_context, _dataManager.Variables);

                return _v_parametrosanalisis;
            }
        }

        public IRepository<V_PrevisionesLineas> V_PrevisionesLineas
        {
            get
            {
                if (_v_previsioneslineas == null)
                    _v_previsioneslineas = new V_PrevisionesLineasRepository(_context, _dataManager.Variables);

                return _v_previsioneslineas;
            }
        }

        public IRepository<V_ExpedientesMarcas> V_ExpedientesMarcas
        {
            get
            {
                if (_v_expedientesmarcas == null)
                    _v_expedientesmarcas = new V_ExpedientesMarcasRepository(_context, _dataManager.Variables);

                return _v_expedientesmarcas;
            }
        }

        public IRepository<Alb_compra_previo> Alb_compra_previo
        {
            get
            {
                if (_alb_compra_previo == null)
                    _alb_compra_previo = new Alb_compra_previoRepository(_context, _dataManager.Variables);

                return _alb_compra_previo;
            }
        }

        public IRepository<Alb_compra_previo_lineas> Alb_compra_previo_lineas
        {
            get
            {
                if (_alb_compra_previo_lineas == null)
                    _alb_compra_previo_lineas = new Alb_compra_previo_lineasRepository(_context, _dataManager.Variables);

                return _alb_compra_previo_lineas;
            }
        }

        public IRepository<V_AlbCompraPrevio> V_AlbCompraPrevio
        {
            get
            {
                if (_v_albcompraprevio == null)
                    _v_albcompraprevio = new V_AlbCompraPrevioRepository(_context, _dataManager.Variables);

                return _v_albcompraprevio;
            }
        }

        public IRepository<V_AlbCompraPrevioLineas> V_AlbCompraPrevioLineas
        {
            get
            {
                if (_v_albcomprapreviolineas == null)
                    _v_albcomprapreviolineas = new V_AlbCompraPrevioLineasRepository(_context, _dataManager.Variables);

                return _v_albcomprapreviolineas;
            }
        }

        public IRepository<V_LiqPlantillasLineas> V_LiqPlantillasLineas
        {
            get
            {
                if (_v_liqplantillaslineas == null)
                    _v_liqplantillaslineas = new V_LiqPlantillasLineasRepository(_context, _dataManager.Variables);

                return _v_liqplantillaslineas;
            }
        }

        public IRepository<V_PlantillasCalidad> V_PlantillasCalidad
        {
            get
            {
                if (_v_plantillascalidad == null)
                    _v_plantillascalidad = new V_PlantillasCalidadRepository(_context, _dataManager.Variables);

                return _v_plantillascalidad;
            }
        }

        public IRepository<V_ReservasLotesPorDocumento> V_ReservasLotesPorDocumento
        {
            get
            {
                if (_v_reservaslotespordocumento == null)
                    _v_reservaslotespordocumento = new V_ReservasLotesPorDocumentoRepository(_context, _dataManager.Variables);

                return _v_reservaslotespordocumento;
            }
        }

        public IRepository<V_PersonaSocio> V_PersonaSocio
        {
            get
            {
                if (_v_personasocio == null)
                    _v_personasocio = new V_PersonaSocioRepository(_context, _dataManager.Variables);

                return _v_personasocio;
            }
        }

        /// <summary>
        /// The field name _v_opsacabadocantidadmatprimaosemigastada lowercases the whole type name.
        /// Any new getter for a similar name has to match its field exactly.
        /// </summary>
        public IRepository<V_OpsAcabadoCantidadMatPrimaOSemiGastada> V_OpsAcabadoCantidadMatPrimaOSemiGastada
        {
            get
            {
                if (_v_opsacabadocantidadmatprimaosemigastada == null)
                    _v_opsacabadocantidadmatprimaosemigastada = new V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository(_context, _dataManager.Variables);

                return _v_opsacabadocantidadmatprimaosemigastada;
            }
        }

        public IRepository<V_Lotes> V_Lotes
        {
            get
            {
                if (_v_lotes == null)
                    _v_lotes = new V_LotesRepository(_context, _dataManager.Variables);

                return _v_lotes;
            }
        }

        public IRepository<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                if (_liquidaciones_lineas == null)
                    _liquidaciones_lineas = new Liquidaciones_lineasRepository(_context, _dataManager.Variables);

                return _liquidaciones_lineas;
            }
        }

        public IRepository<Alb_venta_lineas> Alb_venta_lineas
        {
            get
            {
                if (_alb_venta_lineas == null)
                    _alb_venta_lineas = new Alb_venta_lineasRepository(_context, _dataManager.Variables);

                return _alb_venta_lineas;
            }
        }

        public IRepository<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos
        {
            get
            {
                if (_alb_venta_lineas_impuestos == null)
                    _alb_venta_lineas_impuestos = new Alb_venta_lineas_impuestosRepository(_context, _dataManager.Variables);

                return _alb_venta_lineas_impuestos;
            }
        }

        public IRepository<Alb_venta_lineas_lotes> Alb_venta_lineas_lotes
        {
            get
            {
                if (_alb_venta_lineas_lotes == null)
                    _alb_venta_lineas_lotes = new Alb_venta_lineas_lotesRepository(_context, _dataManager.Variables);

                return _alb_venta_lineas_lotes;
            }
        }

        public IRepository<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                if (_alb_compra_lineas == null)
                    _alb_compra_lineas = new Alb_compra_lineasRepository(_context, _dataManager.Variables);

                return _alb_compra_lineas;
            }
        }

        public IRepository<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos
        {
            get
            {
                if (_alb_compra_lineas_impuestos == null)
                    _alb_compra_lineas_impuestos = new Alb_compra_lineas_impuestosRepository(_context, _dataManager.Variables);

                return _alb_compra_lineas_impuestos;
            }
        }

        public IRepository<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes
        {
            get
            {
                if (_alb_compra_lineas_lotes == null)
                    _alb_compra_lineas_lotes = new Alb_compra_lineas_lotesRepository(_context, _dataManager.Variables);

                return _alb_compra_lineas_lotes;
            }
        }

        public IRepository<V_PersonasContactosCargos> V_PersonasContactosCargos
        {
            get
            {
                if (_v_personascontactoscargos == null)
                    _v_personascontactoscargos = new V_PersonasContactosCargosRepository(_context, _dataManager.Variables);

                return _v_personascontactoscargos;
            }
        }

        public IRepository<Etiquetas_palets> Etiquetas_palets
        {
            get
            {
                if (_etiquetas_palets == null)
                    _etiquetas_palets = new Etiquetas_paletsRepository(_context, _dataManager.Variables);

                return _etiquetas_palets;
            }
        }

        public IRepository<Pagos_cuenta> Pagos_cuenta
        {
            get
            {
                if (_pagos_cuenta == null)
                    _pagos_cuenta = new Pagos_cuentaRepository(_context, _dataManager.Variables);

                return _pagos_cuenta;
            }
        }

        public IRepository<V_PagosCuenta> V_PagosCuenta
        {
            get
            {
                if (_v_pagoscuenta == null)
                    _v_pagoscuenta = new V_PagosCuentaRepository(_context, _dataManager.Variables);

                return _v_pagoscuenta;
            }
        }

        public IRepository<V_SalidasAceiteGranelOPVentas> V_SalidasAceiteGranelOPVentas
        {
            get
            {
                if (_v_salidasaceitegranelopventas == null)
                    _v_salidasaceitegranelopventas = new V_SalidasAceiteGranelOPVentasRepository(_context, _dataManager.Variables);

                return _v_salidasaceitegranelopventas;
            }
        }

        public IRepository<Plantillas_excel> Plantillas_excel
        {
            get
            {
                if (_plantillas_excel == null)
                    _plantillas_excel = new Plantillas_excelRepository(_context, _dataManager.Variables);

                return _plantillas_excel;
            }
        }

        public IRepository<V_PedCompraPrevioLineas> V_PedCompraPrevioLineas
        {
            get
            {
                if (_v_pedcomprapreviolineas == null)
                    _v_pedcomprapreviolineas = new V_PedCompraPrevioLineasRepository(_context, _dataManager.Variables);

                return _v_pedcomprapreviolineas;
            }
        }

        public IRepository<Ped_compra_previo_lineas> Ped_compra_previo_lineas
        {
            get
            {
                if (_ped_compra_previo_lineas == null)
                    _ped_compra_previo_lineas = new Ped_compra_previo_lineasRepository(_context, _dataManager.Variables);

                return _ped_compra_previo_lineas;
            }
        }

        public IRepository<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                    _incidencias = new IncidenciaRepository(_context, _dataManager.Variables);

                return _incidencias;
            }
        }

        public IRepository<Parametros_app_visitas> Parametros_app_visitas
        {
            get
            {
                if (_parametros_app_visitas == null)
                    _parametros_app_visitas = new Parametros_app_visitasRepository(_context, _dataManager.Variables);

                return _parametros_app_visitas;
            }
        }

        public IRepository<Ped_compra_previo> Ped_compra_previo
        {
            get
            {
                if (_ped_compra_previo == null)
                    _ped_compra_previo = new Ped_compra_previoRepository(_context, _dataManager.Variables);

                return _ped_compra_previo;
            }
        }

        public IRepository<Poligonos_excluidos> Poligonos_excluidos
        {
            get
            {
                if (_poligonos_excluidos == null)
                    _poligonos_excluidos = new Poligonos_excluidosRepository(_context, _dataManager.Variables);

                return _poligonos_excluidos;
            }
        }

        public IRepository<V_OpComponentesLotesReales> V_OpComponentesLotesReales
        {
            get
            {
                if (_v_opcomponenteslotesreales == null)
                    _v_opcomponenteslotesreales = new V_OpComponentesLotesRealesRepository(_context, _dataManager.Variables);

                return _v_opcomponenteslotesreales;
            }
        }

        public IRepository<FT_articulos> FT_articulos
        {
            get
            {
                if (_ft_articulos == null)
                    _ft_articulos = new FT_articulosRepository(_context, _dataManager.Variables);

                return _ft_articulos;
            }
        }

        public IRepository<V_OpCostes> V_OpCostes
        {
            get
            {
                if (_v_opcostes == null)
                    _v_opcostes = new V_OpCostesRepository(_context, _dataManager.Variables);

                return _v_opcostes;
            }
        }

        public IRepository<V_LibrosEstocActualNCert> V_LibrosEstocActualNCert
        {
            get
            {
                if (_v_librosestocactualncert == null)
                    _v_librosestocactualncert = new V_LibrosEstocActualNCertRepository(_context, _dataManager.Variables);

                return _v_librosestocactualncert;
            }
        }

        public IRepository<V_HojasCargaLinea> V_HojasCargaLinea
        {
            get
            {
                if (_v_hojascargalinea == null)
                    _v_hojascargalinea = new V_HojasCargaLineaRepository(_context, _dataManager.Variables);

                return _v_hojascargalinea;
            }
        }

        /// <summary>
        /// The property is named Contactoes while its entity is Contacto. The name is kept as
        /// written, so callers must use Contactoes.
        /// </summary>
        public IRepository<Contacto> Contactoes
        {
            get
            {
                if (_contactoes == null)
                    _contactoes = new ContactoRepository(_context, _dataManager.Variables);

                return _contactoes;
            }
        }

        public IRepository<V_FincasPropuestasModificacion> V_FincasPropuestasModificacion
        {
            get
            {
                if (_v_fincaspropuestasmodificacion == null)
                    _v_fincaspropuestasmodificacion = new V_FincasPropuestasModificacionRepository(_context, _dataManager.Variables);

                return _v_fincaspropuestasmodificacion;
            }
        }

        /// <summary>
        /// The property is Emcss over entity Emcs. V_Emcss further down is a separate property
        /// built from V_EmcsRepository with its own field.
        /// </summary>
        public IRepository<Emcs> Emcss
        {
            get
            {
                if (_emcss == null)
                    _emcss = new EmcsRepository(_context, _dataManager.Variables);

                return _emcss;
            }
        }

        public IRepository<Productore> Productores
        {
            get
            {
                if (_productores == null)
                    _productores = new ProductoreRepository(_context, _dataManager.Variables);

                return _productores;
            }
        }

        public IRepository<Firmas_documentos> Firmas_documentos
        {
            get
            {
                if (_firmas_documentos == null)
                    _firmas_documentos = new Firmas_documentosRepository(_context, _dataManager.Variables);

                return _firmas_documentos;
            }
        }

        public IRepository<SerieTipoDoc_param> SerieTipoDoc_param
        {
            get
            {
                if (_serietipodoc_param == null)
                    _serietipodoc_param = new SerieTipoDoc_paramRepository(_context, _dataManager.Variables);

                return _serietipodoc_param;
            }
        }

        public IRepository<V_PedVentaEstados> V_PedVentaEstados
        {
            get
            {
                if (_v_pedventaestados == null)
                    _v_pedventaestados = new V_PedVentaEstadosRepository(_context, _dataManager.Variables);

                return _v_pedventaestados;
            }
        }

        public IRepository<V_PersonasTarjetas> V_PersonasTarjetas
        {
            get
            {
                if (_v_personastarjetas == null)
                    _v_personastarjetas = new V_PersonasTarjetasRepository(_context, _dataManager.Variables);

                return _v_personastarjetas;
            }
        }

        public IRepository<Asientos_cabecera> Asientos_cabecera
        {
            get
            {
                if (_asientos_cabecera == null)
                    _asientos_cabecera = new Asientos_cabeceraRepository(_context, _dataManager.Variables);

                return _asientos_cabecera;
            }
        }

        public IRepository<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
                if (_facturas_venta_lineas == null)
                    _facturas_venta_lineas = new Facturas_venta_lineasRepository(_context, _dataManager.Variables);

                return _facturas_venta_lineas;
            }
        }

        public IRepository<Tolerancias_control_pesos> Tolerancias_control_pesos
        {
            get
            {
                if (_tolerancias_control_pesos == null)
                    _tolerancias_control_pesos = new Tolerancias_control_pesosRepository(_context, _dataManager.Variables);

                return _tolerancias_control_pesos;
            }
        }

        public IRepository<Calendarios_operarios> Calendarios_operarios
        {
            get
            {
                if (_calendarios_operarios == null)
                    _calendarios_operarios = new Calendarios_operariosRepository(_context, _dataManager.Variables);

                return _calendarios_operarios;
            }
        }

        public IRepository<V_CalendariosOperarios> V_CalendariosOperarios
        {
            get
            {
                if (_v_calendariosoperarios == null)
                    _v_calendariosoperarios = new V_CalendariosOperariosRepository(_context, _dataManager.Variables);

                return _v_calendariosoperarios;
            }
        }

        public IRepository<Movimiento> Movimientos
        {
            get
            {
                if (_movimientos == null)
                    _movimientos = new MovimientoRepository(_context, _dataManager.Variables);

                return _movimientos;
            }
        }

        public IRepository<OP_control_pesos_cabecera> OP_control_pesos_cabecera
        {
            get
            {
                if (_op_control_pesos_cabecera == null)
                    _op_control_pesos_cabecera = new OP_control_pesos_cabeceraRepository(_context, _dataManager.Variables);

                return _op_control_pesos_cabecera;
            }
        }

        public IRepository<V_OP_control_pesos_cabecera> V_OP_control_pesos_cabecera
        {
            get
            {
                if (_v_op_control_pesos_cabecera == null)
                    _v_op_control_pesos_cabecera = new V_OP_control_pesos_cabeceraRepository(_context, _dataManager.Variables);

                return _v_op_control_pesos_cabecera;
            }
        }

        public IRepository<V_MovsInmovilizadoRepartos> V_MovsInmovilizadoRepartos
        {
            get
            {
                if (_v_movsinmovilizadorepartos == null)
                    _v_movsinmovilizadorepartos = new V_MovsInmovilizadoRepartosRepository(_context, _dataManager.Variables);

                return _v_movsinmovilizadorepartos;
            }
        }

        public IRepository<AlbaranesCompraLinea> AlbaranesCompraLineas
        {
            get
            {
                if (_albaranescompralineas == null)
                    _albaranescompralineas = new AlbaranesCompraLineaRepository(_context, _dataManager.Variables);

                return _albaranescompralineas;
            }
        }

        public IRepository<PedidosCompraDiario> PedidosCompraDiarios
        {
            get
            {
                if (_pedidoscompradiarios == null)
                    _pedidoscompradiarios = new PedidosCompraDiarioRepository(_context, _dataManager.Variables);

                return _pedidoscompradiarios;
            }
        }

        public IRepository<V_ControlFechasRecepcion> V_ControlFechasRecepcion
        {
            get
            {
                if (_v_controlfechasrecepcion == null)
                    _v_controlfechasrecepcion = new V_ControlFechasRecepcionRepository(_context, _dataManager.Variables);

                return _v_controlfechasrecepcion;
            }
        }

        /// <summary>
        /// AlbaranesVentas and Alb_venta further down are separate cached repositories over the one
        /// shared context.
        /// </summary>
        public IRepository<AlbaranesVenta> AlbaranesVentas
        {
            get
            {
                if (_albaranesventas == null)
                    _albaranesventas = new AlbaranesVentaRepository(_context, _dataManager.Variables);

                return _albaranesventas;
            }
        }

        /// <summary>
        /// The property is Ops over entity Op. V_Op further down is a separate property and cache.
        /// </summary>
        public IRepository<Op> Ops
        {
            get
            {
                if (_ops == null)
                    _ops = new OpRepository(_context, _dataManager.Variables);

                return _ops;
            }
        }

        public IRepository<V_FacturasSimplCabecera> V_FacturasSimplCabecera
        {
            get
            {
                if (_v_facturassimplcabecera == null)
                    _v_facturassimplcabecera = new V_FacturasSimplCabeceraRepository(_context, _dataManager.Variables);

                return _v_facturassimplcabecera;
            }
        }

        public IRepository<Firmas_digitales_docs> Firmas_digitales_docs
        {
            get
            {
                if (_firmas_digitales_docs == null)
                    _firmas_digitales_docs = new Firmas_digitales_docsRepository(_context, _dataManager.Variables);

                return _firmas_digitales_docs;
            }
        }

        public IRepository<V_Op> V_Op
        {
            get
            {
                if (_v_op == null)
                    _v_op = new V_OpRepository(_context, _dataManager.Variables);

                return _v_op;
            }
        }

        public IRepository<V_MO30_agrup_campanya> V_MO30_agrup_campanya
        {
            get
            {
                if (_v_mo30_agrup_campanya == null)
                    _v_mo30_agrup_campanya = new V_MO30_agrup_campanyaRepository(_context, _dataManager.Variables);

                return _v_mo30_agrup_campanya;
            }
        }

        public IRepository<V_MO30_entitat_campanya_pais> V_MO30_entitat_campanya_pais
        {
            get
            {
                if (_v_mo30_entitat_campanya_pais == null)
                    _v_mo30_entitat_campanya_pais = new V_MO30_entitat_campanya_paisRepository(_context, _dataManager.Variables);

                return _v_mo30_entitat_campanya_pais;
            }
        }

        public IRepository<V_MO30_grupos_paises> V_MO30_grupos_paises
        {
            get
            {
                if (_v_mo30_grupos_paises == null)
                    _v_mo30_grupos_paises = new V_MO30_grupos_paisesRepository(_context, _dataManager.Variables);

                return _v_mo30_grupos_paises;
            }
        }

        public IRepository<V_AlbaranesVentaLineas> V_AlbaranesVentaLineas
        {
            get
            {
                if (_v_albaranesventalineas == null)
                    _v_albaranesventalineas = new V_AlbaranesVentaLineasRepository(_context, _dataManager.Variables);

                return _v_albaranesventalineas;
            }
        }

        public IRepository<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp == null)
                    _plantilla_alb_liq_per_sec_camp = new Plantilla_alb_liq_per_sec_campRepository(_context, _dataManager.Variables);

                return _plantilla_alb_liq_per_sec_camp;
            }
        }

        public IRepository<V_Plantilla_alb_liq_per_sec_camp> V_Plantilla_alb_liq_per_sec_camp
        {
            get
            {
                if (_v_plantilla_alb_liq_per_sec_camp == null)
                    _v_plantilla_alb_liq_per_sec_camp = new V_Plantilla_alb_liq_per_sec_campRepository(_context, _dataManager.Variables);

                return _v_plantilla_alb_liq_per_sec_camp;
            }
        }

        public IRepository<Documentacion> Documentacions
        {
            get
            {
                if (_documentacions == null)
                    _documentacions = new DocumentacionRepository(_context, _dataManager.Variables);

                return _documentacions;
            }
        }

        /// <summary>
        /// This property bears the same name as its entity type, Alb_compra. The type argument
        /// resolves to the type, while the getter reads the field _alb_compra.
        /// </summary>
        public IRepository<Alb_compra> Alb_compra
        {
            get
            {
                if (_alb_compra == null)
                    _alb_compra = new Alb_compraRepository(_context, _dataManager.Variables);

                return _alb_compra;
            }
        }

        public IRepository<Alb_venta> Alb_venta
        {
            get
            {
                if (_alb_venta == null)
                    _alb_venta = new Alb_ventaRepository(_context, _dataManager.Variables);

                return _alb_venta;
            }
        }

        public IRepository<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if (_cartera_vencimientos == null)
                    _cartera_vencimientos = new cartera_vencimientosRepository(_context, _dataManager.Variables);

                return _cartera_vencimientos;
            }
        }

        public IRepository<Contratos_venta> Contratos_venta
        {
            get
            {
                if (_contratos_venta == null)
                    _contratos_venta = new Contratos_ventaRepository(_context, _dataManager.Variables);

                return _contratos_venta;
            }
        }

        public IRepository<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                if (_facturas_simpl_cabecera == null)
                    _facturas_simpl_cabecera = new Facturas_simpl_cabeceraRepository(_context, _dataManager.Variables);

                return _facturas_simpl_cabecera;
            }
        }

        public IRepository<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                    _facturas_venta = new Facturas_ventaRepository(_context, _dataManager.Variables);

                return _facturas_venta;
            }
        }

        public IRepository<Ped_compra> Ped_compra
        {
            get
            {
                if (_ped_compra == null)
                    _ped_compra = new Ped_compraRepository(_context, _dataManager.Variables);

                return _ped_compra;
            }
        }

        public IRepository<Ped_venta> Ped_venta
        {
            get
            {
                if (_ped_venta == null)
                    _ped_venta = new Ped_ventaRepository(_context, _dataManager.Variables);

                return _ped_venta;
            }
        }

        public IRepository<Pres_venta> Pres_venta
        {
            get
            {
                if (_pres_venta == null)
                    _pres_venta = new Pres_ventaRepository(_context, _dataManager.Variables);

                return _pres_venta;
            }
        }

        public IRepository<V_FacturasVentaClientesArticulos> V_FacturasVentaClientesArticulos
        {
            get
            {
                if (_v_facturasventaclientesarticulos == null)
                    _v_facturasventaclientesarticulos = new V_FacturasVentaClientesArticulosRepository(_context, _dataManager.Variables);

                return _v_facturasventaclientesarticulos;
            }
        }

        public IRepository<V_ExpedientesUltimosVigentes> V_ExpedientesUltimosVigentes
        {
            get
            {
                if (_v_expedientesultimosvigentes == null)
                    _v_expedientesultimosvigentes = new V_ExpedientesUltimosVigentesRepository(_context, _dataManager.Variables);

                return _v_expedientesultimosvigentes;
            }
        }

        public IRepository<V_VencimientosDescripciones> V_VencimientosDescripciones
        {
            get
            {
                if (_v_vencimientosdescripciones == null)
                    _v_vencimientosdescripciones = new V_VencimientosDescripcionesRepository(_context, _dataManager.Variables);

                return _v_vencimientosdescripciones;
            }
        }

        public IRepository<V_VencimientosDescripcionesLineas> V_VencimientosDescripcionesLineas
        {
            get
            {
                if (_v_vencimientosdescripcioneslineas == null)
                    _v_vencimientosdescripcioneslineas = new V_VencimientosDescripcionesLineasRepository(_context, _dataManager.Variables);

                return _v_vencimientosdescripcioneslineas;
            }
        }

        public IRepository<V_CalendariosOperariosLineas> V_CalendariosOperariosLineas
        {
            get
            {
                if (_v_calendariosoperarioslineas == null)
                    _v_calendariosoperarioslineas = new V_CalendariosOperariosLineasRepository(_context, _dataManager.Variables);

                return _v_calendariosoperarioslineas;
            }
        }

        public IRepository<Fac_compra> Fac_compra
        {
            get
            {
                if (_fac_compra == null)
                    _fac_compra = new Fac_compraRepository(_context, _dataManager.Variables);

                return _fac_compra;
            }
        }

        /// <summary>
        /// The property is Fincas over entity Finca. Fincas_cultivos and Fincas_parcelas are
        /// separate caches.
        /// </summary>
        public IRepository<Finca> Fincas
        {
            get
            {
                if (_fincas == null)
                    _fincas = new FincaRepository(_context, _dataManager.Variables);

                return _fincas;
            }
        }

        public IRepository<Maquinas_operaciones> Maquinas_operaciones
        {
            get
            {
                if (_maquinas_operaciones == null)
                    _maquinas_operaciones = new Maquinas_operacionesRepository(_context, _dataManager.Variables);

                return _maquinas_operaciones;
            }
        }

        public IRepository<V_MaquinasOperaciones> V_MaquinasOperaciones
        {
            get
            {
                if (_v_maquinasoperaciones == null)
                    _v_maquinasoperaciones = new V_MaquinasOperacionesRepository(_context, _dataManager.Variables);

                return _v_maquinasoperaciones;
            }
        }

        public IRepository<V_FT_articulos> V_FT_articulos
        {
            get
            {
                if (_v_ft_articulos == null)
                    _v_ft_articulos = new V_FT_articulosRepository(_context, _dataManager.Variables);

                return _v_ft_articulos;
            }
        }

        public IRepository<Zonas_vinicolas_campanyas> Zonas_vinicolas_campanyas
        {
            get
            {
                if (_zonas_vinicolas_campanyas == null)
                    _zonas_vinicolas_campanyas = new Zonas_vinicolas_campanyasRepository(_context, _dataManager.Variables);

                return _zonas_vinicolas_campanyas;
            }
        }

        public IRepository<Alb_liq> Alb_liq
        {
            get
            {
                if (_alb_liq == null)
                    _alb_liq = new Alb_liqRepository(_context, _dataManager.Variables);

                return _alb_liq;
            }
        }

        public IRepository<Articulo> Articulos
        {
            get
            {
                if (_articulos == null)
                    _articulos = new ArticuloRepository(_context, _dataManager.Variables);

                return _articulos;
            }
        }

        public IRepository<V_EstadoAlmacenes> V_EstadoAlmacenes
        {
            get
            {
                if (_v_estadoalmacenes == null)
                    _v_estadoalmacenes = new V_EstadoAlmacenesRepository(_context, _dataManager.Variables);

                return _v_estadoalmacenes;
            }
        }

        public IRepository<V_AlbLiqLinParamExtensa> V_AlbLiqLinParamExtensa
        {
            get
            {
                if (_v_albliqlinparamextensa == null)
                    _v_albliqlinparamextensa = new V_AlbLiqLinParamExtensaRepository(_context, _dataManager.Variables);

                return _v_albliqlinparamextensa;
            }
        }

        public IRepository<V_PersonasCuentas> V_PersonasCuentas
        {
            get
            {
                if (_v_personascuentas == null)
                    _v_personascuentas = new V_PersonasCuentasRepository(_context, _dataManager.Variables);

                return _v_personascuentas;
            }
        }

        public IRepository<V_AlbLiqLin> V_AlbLiqLin
        {
            get
            {
                if (_v_albliqlin == null)
                    _v_albliqlin = new V_AlbLiqLinRepository(_context, _dataManager.Variables);

                return _v_albliqlin;
            }
        }

        public IRepository<V_AlbLiq> V_AlbLiq
        {
            get
            {
                if (_v_albliq == null)
                    _v_albliq = new V_AlbLiqRepository(_context, _dataManager.Variables);

                return _v_albliq;
            }
        }

        public IRepository<V_AlbLiqLinTotal> V_AlbLiqLinTotal
        {
            get
            {
                if (_v_albliqlintotal == null)
                    _v_albliqlintotal = new V_AlbLiqLinTotalRepository(_context, _dataManager.Variables);

                return _v_albliqlintotal;
            }
        }

        public IRepository<V_AutoConsumos> V_AutoConsumos
        {
            get
            {
                if (_v_autoconsumos == null)
                    _v_autoconsumos = new V_AutoConsumosRepository(_context, _dataManager.Variables);

                return _v_autoconsumos;
            }
        }

        public IRepository<V_OpCostesTotal> V_OpCostesTotal
        {
            get
            {
                if (_v_opcostestotal == null)
                    _v_opcostestotal = new V_OpCostesTotalRepository(_context, _dataManager.Variables);

                return _v_opcostestotal;
            }
        }

        /// <summary>
        /// The property is Parametros over entity Parametro. Reading it does not build any of the
        /// other repositories whose names contain parametros.
        /// </summary>
        public IRepository<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                    _parametros = new ParametroRepository(_context, _dataManager.Variables);

                return _parametros;
            }
        }

        /// <summary>
        /// The property is Liquidaciones over entity Liquidacione. V_Liquidaciones further down is
        /// a separate property and cache.
        /// </summary>
        public IRepository<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                    _liquidaciones = new LiquidacioneRepository(_context, _dataManager.Variables);

                return _liquidaciones;
            }
        }

        public IRepository<Primas_articulo_maquina> Primas_articulo_maquina
        {
            get
            {
                if (_primas_articulo_maquina == null)
                    _primas_articulo_maquina = new Primas_articulo_maquinaRepository(_context, _dataManager.Variables);

                return _primas_articulo_maquina;
            }
        }

        public IRepository<PedidosVentaLineasZonasReparto> PedidosVentaLineasZonasRepartos
        {
            get
            {
                if (_pedidosventalineaszonasrepartos == null)
                    _pedidosventalineaszonasrepartos = new PedidosVentaLineasZonasRepartoRepository(_context, _dataManager.Variables);

                return _pedidosventalineaszonasrepartos;
            }
        }

        public IRepository<Liquidaciones_terceros> Liquidaciones_terceros
        {
            get
            {
                if (_liquidaciones_terceros == null)
                    _liquidaciones_terceros = new Liquidaciones_tercerosRepository(_context, _dataManager.Variables);

                return _liquidaciones_terceros;
            }
        }

        public IRepository<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas
        {
            get
            {
                if (_liquidaciones_terceros_lineas == null)
                    _liquidaciones_terceros_lineas = new Liquidaciones_terceros_lineasRepository(_context, _dataManager.Variables);

                return _liquidaciones_terceros_lineas;
            }
        }

        public IRepository<V_Contactos> V_Contactos
        {
            get
            {
                if (_v_contactos == null)
                    _v_contactos = new V_ContactosRepository(_context, _dataManager.Variables);

                return _v_contactos;
            }
        }

        public IRepository<V_LiquidacionesTerceros> V_LiquidacionesTerceros
        {
            get
            {
                if (_v_liquidacionesterceros == null)
                    _v_liquidacionesterceros = new V_LiquidacionesTercerosRepository(_context, _dataManager.Variables);

                return _v_liquidacionesterceros;
            }
        }

        public IRepository<V_LiquidacionesTercerosLineas> V_LiquidacionesTercerosLineas
        {
            get
            {
                if (_v_liquidacionesterceroslineas == null)
                    _v_liquidacionesterceroslineas = new V_LiquidacionesTercerosLineasRepository(_context, _dataManager.Variables);

                return _v_liquidacionesterceroslineas;
            }
        }

        public IRepository<Operarios_historico> Operarios_historico
        {
            get
            {
                if (_operarios_historico == null)
                    _operarios_historico = new Operarios_historicoRepository(_context, _dataManager.Variables);

                return _operarios_historico;
            }
        }

        public IRepository<V_OperariosHistorico> V_OperariosHistorico
        {
            get
            {
                if (_v_operarioshistorico == null)
                    _v_operarioshistorico = new V_OperariosHistoricoRepository(_context, _dataManager.Variables);

                return _v_operarioshistorico;
            }
        }

        public IRepository<V_AlbaranesVentaLineasPrecio> V_AlbaranesVentaLineasPrecio
        {
            get
            {
                if (_v_albaranesventalineasprecio == null)
                    _v_albaranesventalineasprecio = new V_AlbaranesVentaLineasPrecioRepository(_context, _dataManager.Variables);

                return _v_albaranesventalineasprecio;
            }
        }

        /// <summary>
        /// The property is V_Emcss while the repository is V_EmcsRepository. It never returns the
        /// object held by _emcss.
        /// </summary>
        public IRepository<V_Emcs> V_Emcss
        {
            get
            {
                if (_v_emcss == null)
                    _v_emcss = new V_EmcsRepository(_context, _dataManager.Variables);

                return _v_emcss;
            }
        }

        public IRepository<Rvc_parcelas_excel> Rvc_parcelas_excel
        {
            get
            {
                if (_rvc_parcelas_excel == null)
                    _rvc_parcelas_excel = new Rvc_parcelas_excelRepository(_context, _dataManager.Variables);

                return _rvc_parcelas_excel;
            }
        }

        public IRepository<V_CampPerVariedad_AlbLiqDefLiqTrans> V_CampPerVariedad_AlbLiqDefLiqTrans
        {
            get
            {
                if (_v_camppervariedad_albliqdefliqtrans == null)
                    _v_camppervariedad_albliqdefliqtrans = new V_CampPerVariedad_AlbLiqDefLiqTransRepository(_context, _dataManager.Variables);

                return _v_camppervariedad_albliqdefliqtrans;
            }
        }

        public IRepository<Mensajes_edi> Mensajes_edi
        {
            get
            {
                if (_mensajes_edi == null)
                    _mensajes_edi = new Mensajes_ediRepository(_context, _dataManager.Variables);

                return _mensajes_edi;
            }
        }

        public IRepository<Irpf_externos> Irpf_externos
        {
            get
            {
                if (_irpf_externos == null)
                    _irpf_externos = new Irpf_externosRepository(_context, _dataManager.Variables);

                return _irpf_externos;
            }
        }

        public IRepository<V_ProcesosTiquets> V_ProcesosTiquets
        {
            get
            {
                if (_v_procesostiquets == null)
                    _v_procesostiquets = new V_ProcesosTiquetsRepository(_context, _dataManager.Variables);

                return _v_procesostiquets;
            }
        }

        public IRepository<Oferta> Ofertas
        {
            get
            {
                if (_ofertas == null)
                    _ofertas = new OfertaRepository(_context, _dataManager.Variables);

                return _ofertas;
            }
        }

        public IRepository<V_FincasPersonasTercerosEntidad> V_FincasPersonasTercerosEntidad
        {
            get
            {
                if (_v_fincaspersonastercerosentidad == null)
                    _v_fincaspersonastercerosentidad = new V_FincasPersonasTercerosEntidadRepository(_context, _dataManager.Variables);

                return _v_fincaspersonastercerosentidad;
            }
        }

        public IRepository<V_Ofertas> V_Ofertas
        {
            get
            {
                if (_v_ofertas == null)
                    _v_ofertas = new V_OfertasRepository(_context, _dataManager.Variables);

                return _v_ofertas;
            }
        }

        public IRepository<V_OfertasLineas> V_OfertasLineas
        {
            get
            {
                if (_v_ofertaslineas == null)
                    _v_ofertaslineas = new V_OfertasLineasRepository(_context, _dataManager.Variables);

                return _v_ofertaslineas;
            }
        }

        public IRepository<Personas_mensajes> Personas_mensajes
        {
            get
            {
                if (_personas_mensajes == null)
                    _personas_mensajes = new Personas_mensajesRepository(_context, _dataManager.Variables);

                return _personas_mensajes;
            }
        }

        public IRepository<V_PersonasMensajes> V_PersonasMensajes
        {
            get
            {
                if (_v_personasmensajes == null)
                    _v_personasmensajes = new V_PersonasMensajesRepository(_context, _dataManager.Variables);

                return _v_personasmensajes;
            }
        }

        public IRepository<Do_cualificacion> Do_cualificacion
        {
            get
            {
                if (_do_cualificacion == null)
                    _do_cualificacion = new Do_cualificacionRepository(_context, _dataManager.Variables);

                return _do_cualificacion;
            }
        }

        public IRepository<Param_analisi_automatismos> Param_analisi_automatismos
        {
            get
            {
                if (_param_analisi_automatismos == null)
                    _param_analisi_automatismos = new Param_analisi_automatismosRepository(_context, _dataManager.Variables);

                return _param_analisi_automatismos;
            }
        }

        public IRepository<V_LiquidacionesLineasRepartos> V_LiquidacionesLineasRepartos
        {
            get
            {
                if (_v_liquidacioneslineasrepartos == null)
                    _v_liquidacioneslineasrepartos = new V_LiquidacionesLineasRepartosRepository(_context, _dataManager.Variables);

                return _v_liquidacioneslineasrepartos;
            }
        }

        public IRepository<Aica_vino_mosto> Aica_vino_mosto
        {
            get
            {
                if (_aica_vino_mosto == null)
                    _aica_vino_mosto = new Aica_vino_mostoRepository(_context, _dataManager.Variables);

                return _aica_vino_mosto;
            }
        }

        public IRepository<Web_personas_socios> Web_personas_socios
        {
            get
            {
                if (_web_personas_socios == null)
                    _web_personas_socios = new Web_personas_sociosRepository(_context, _dataManager.Variables);

                return _web_personas_socios;
            }
        }

        public IRepository<V_FincasCultivos> V_FincasCultivos
        {
            get
            {
                if (_v_fincascultivos == null)
                    _v_fincascultivos = new V_FincasCultivosRepository(_context, _dataManager.Variables);

                return _v_fincascultivos;
            }
        }

        public IRepository<V_PaletsLineas> V_PaletsLineas
        {
            get
            {
                if (_v_paletslineas == null)
                    _v_paletslineas = new V_PaletsLineasRepository(_context, _dataManager.Variables);

                return _v_paletslineas;
            }
        }

        public IRepository<V_Fichajes> V_Fichajes
        {
            get
            {
                if (_v_fichajes == null)
                    _v_fichajes = new V_FichajesRepository(_context, _dataManager.Variables);

                return _v_fichajes;
            }
        }

        public IRepository<V_AlbLiqLinMin> V_AlbLiqLinMin
        {
            get
            {
                if (_v_albliqlinmin == null)
                    _v_albliqlinmin = new V_AlbLiqLinMinRepository(_context, _dataManager.Variables);

                return _v_albliqlinmin;
            }
        }

        public IRepository<Personas_direcciones> Personas_direcciones
        {
            get
            {
                if (_personas_direcciones == null)
                    _personas_direcciones = new Personas_direccionesRepository(_context, _dataManager.Variables);

                return _personas_direcciones;
            }
        }

        public IRepository<V_PersonasDirecciones> V_PersonasDirecciones
        {
            get
            {
                if (_v_personasdirecciones == null)
                    _v_personasdirecciones = new V_PersonasDireccionesRepository(_context, _dataManager.Variables);

                return _v_personasdirecciones;
            }
        }

        public IRepository<Dav> Davs
        {
            get
            {
                if (_davs == null)
                    _davs = new DavRepository(_context, _dataManager.Variables);

                return _davs;
            }
        }

        public IRepository<V_Dav> V_Dav
        {
            get
            {
                if (_v_dav == null)
                    _v_dav = new V_DavRepository(_context, _dataManager.Variables);

                return _v_dav;
            }
        }

        public IRepository<Movs_monedero> Movs_monedero
        {
            get
            {
                if (_movs_monedero == null)
                    _movs_monedero = new Movs_monederoRepository(_context, _dataManager.Variables);

                return _movs_monedero;
            }
        }

        public IRepository<Ps_calidad> Ps_calidad
        {
            get
            {
                if (_ps_calidad == null)
                    _ps_calidad = new Ps_calidadRepository(_context, _dataManager.Variables);

                return _ps_calidad;
            }
        }

        public IRepository<V_PsCalidad> V_PsCalidad
        {
            get
            {
                if (_v_pscalidad == null)
                    _v_pscalidad = new V_PsCalidadRepository(_context, _dataManager.Variables);

                return _v_pscalidad;
            }
        }

        public IRepository<V_PagosCuentaLineas> V_PagosCuentaLineas
        {
            get
            {
                if (_v_pagoscuentalineas == null)
                    _v_pagoscuentalineas = new V_PagosCuentaLineasRepository(_context, _dataManager.Variables);

                return _v_pagoscuentalineas;
            }
        }

        /// <summary>
        /// The property is Personas over entity Persona. The many Personas_ and V_Personas
        /// properties each keep their own field.
        /// </summary>
        public IRepository<Persona> Personas
        {
            get
            {
                if (_personas == null)
                    _personas = new PersonaRepository(_context, _dataManager.Variables);

                return _personas;
            }
        }

        public IRepository<V_DocLinLotesEstadosPedVenta> V_DocLinLotesEstadosPedVenta
        {
            get
            {
                if (_v_doclinlotesestadospedventa == null)
                    _v_doclinlotesestadospedventa = new V_DocLinLotesEstadosPedVentaRepository(_context, _dataManager.Variables);

                return _v_doclinlotesestadospedventa;
            }
        }

        public IRepository<V_Movimientos> V_Movimientos
        {
            get
            {
                if (_v_movimientos == null)
                    _v_movimientos = new V_MovimientosRepository(_context, _dataManager.Variables);

                return _v_movimientos;
            }
        }

        public IRepository<Docs_firmar> Docs_firmar
        {
            get
            {
                if (_docs_firmar == null)
                    _docs_firmar = new Docs_firmarRepository(_context, _dataManager.Variables);

                return _docs_firmar;
            }
        }

        public IRepository<V_FirmasDigitalesDocs> V_FirmasDigitalesDocs
        {
            get
            {
                if (_v_firmasdigitalesdocs == null)
                    _v_firmasdigitalesdocs = new V_FirmasDigitalesDocsRepository(_context, _dataManager.Variables);

                return _v_firmasdigitalesdocs;
            }
        }

        public IRepository<V_AlbLiqLinParametrosFijosSociosColumnas> V_AlbLiqLinParametrosFijosSociosColumnas
        {
            get
            {
                if (_v_albliqlinparametrosfijossocioscolumnas == null)
                    _v_albliqlinparametrosfijossocioscolumnas = new V_AlbLiqLinParametrosFijosSociosColumnasRepository(_context, _dataManager.Variables);

                return _v_albliqlinparametrosfijossocioscolumnas;
            }
        }

        public IRepository<V_LineasTiquetsAlbsTpv> V_LineasTiquetsAlbsTpv
        {
            get
            {
                if (_v_lineastiquetsalbstpv == null)
                    _v_lineastiquetsalbstpv = new V_LineasTiquetsAlbsTpvRepository(_context, _dataManager.Variables);

                return _v_lineastiquetsalbstpv;
            }
        }

        public IRepository<V_Expedientes> V_Expedientes
        {
            get
            {
                if (_v_expedientes == null)
                    _v_expedientes = new V_ExpedientesRepository(_context, _dataManager.Variables);

                return _v_expedientes;
            }
        }

        /// <summary>
        /// ContratosVentas is independent of Contratos_venta further up. Each builds and caches its
        /// own repository.
        /// </summary>
        public IRepository<ContratosVenta> ContratosVentas
        {
            get
            {
                if (_contratosventas == null)
                    _contratosventas = new ContratosVentaRepository(_context, _dataManager.Variables);

                return _contratosventas;
            }
        }

        public IRepository<V_Personas> V_Personas
        {
            get
            {
                if (_v_personas == null)
                    _v_personas = new V_PersonasRepository(_context, _dataManager.Variables);

                return _v_personas;
            }
        }

        public IRepository<V_PersonasGrupos> V_PersonasGrupos
        {
            get
            {
                if (_v_personasgrupos == null)
                    _v_personasgrupos = new V_PersonasGruposRepository(_context, _dataManager.Variables);

                return _v_personasgrupos;
            }
        }

        public IRepository<V_Liquidaciones> V_Liquidaciones
        {
            get
            {
                if (_v_liquidaciones == null)
                    _v_liquidaciones = new V_LiquidacionesRepository(_context, _dataManager.Variables);

                return _v_liquidaciones;
            }
        }

        public IRepository<V_LiquidacionesLineas> V_LiquidacionesLineas
        {
            get
            {
                if (_v_liquidacioneslineas == null)
                    _v_liquidacioneslineas = new V_LiquidacionesLineasRepository(_context, _dataManager.Variables);

                return _v_liquidacioneslineas;
            }
        }

        public IRepository<V_ArticulosOtrosImpuestos> V_ArticulosOtrosImpuestos
        {
            get
            {
                if (_v_articulosotrosimpuestos == null)
                    _v_articulosotrosimpuestos = new V_ArticulosOtrosImpuestosRepository(_context, _dataManager.Variables);

                return _v_articulosotrosimpuestos;
            }
        }

        public IRepository<Auditoria> Auditorias
        {
            get
            {
                if (_auditorias == null)
                    _auditorias = new AuditoriaRepository(_context, _dataManager.Variables);

                return _auditorias;
            }
        }

        public IRepository<V_Auditoria> V_Auditoria
        {
            get
            {
                if (_v_auditoria == null)
                    _v_auditoria = new V_AuditoriaRepository(_context, _dataManager.Variables);

                return _v_auditoria;
            }
        }

        /// <summary>
        /// The property bears the same name as its entity type, Calidad. The type argument resolves
        /// to the type, and V_Calidad and Calidad_lineas are separate caches.
        /// </summary>
        public IRepository<Calidad> Calidad
        {
            get
            {
                if (_calidad == null)
                    _calidad = new CalidadRepository(_context, _dataManager.Variables);

                return _calidad;
            }
        }

        public IRepository<V_IncidenciasDescripciones> V_IncidenciasDescripciones
        {
            get
            {
                if (_v_incidenciasdescripciones == null)
                    _v_incidenciasdescripciones = new V_IncidenciasDescripcionesRepository(_context, _dataManager.Variables);

                return _v_incidenciasdescripciones;
            }
        }

        public IRepository<Personas_articulos> Personas_articulos
        {
            get
            {
                if (_personas_articulos == null)
                    _personas_articulos = new Personas_articulosRepository(_context, _dataManager.Variables);

                return _personas_articulos;
            }
        }

        /// <summary>
        /// This is the last repository getter. Like the rest, it is unaffected by Commit: reading
        /// it after a Commit returns the same cached repository, still bound to the same context.
        /// </summary>
        public IRepository<V_PersonasCuotas> V_PersonasCuotas
        {
            get
            {
                if (_v_personascuotas == null)
                    _v_personascuotas = new V_PersonasCuotasRepository(_context, _dataManager.Variables);

                return _v_personascuotas;
            }
        }


        #region Metodos publicos

        /// <summary>
        /// Persists everything the shared context tracks as added, modified or deleted, whichever
        /// repository produced it. Repositories stay cached afterwards, so work can go on through
        /// them and Commit can be called again.
        /// </summary>
        public void Commit()
        {
            // The count SaveChanges returns is discarded and its exceptions are not caught, so a
            // failed save reaches the caller. ObjectContext runs the save in its own transaction
            // when none is already open, so a failure leaves none of the changes applied, and
            // because the tracked changes are not accepted, a later Commit tries them again.
            // Example: two added objects and one edited object are written in this one call, while
            // a Commit with nothing pending writes nothing and returns normally.
            _context.SaveChanges();
        }

        #endregion

    }
}
