/*
 * Registers the AutoMapper maps between the entity types and the DTOs that the rest of the program
 * exchanges, all inside one Profile constructor. Most pairs are plain name-to-name maps with
 * ReverseMap, so one registration serves both reading an entity out and mapping a DTO back. Sales
 * and purchase documents (contracts, quotes, orders, delivery notes, invoices) are all mapped into
 * one shared DocDto tree with Doc_*Dto children, tagged by a TipoDoc constant. That tree then maps
 * again onto *DM types. A few reverse maps ignore child collections or guard them with a
 * precondition, leaving those lists for the calling code to sync.
 */
using BelteFen;
using SolrelorNetCoreDataDTOs.DTOModelsPropios;
using ZaldeVel.BeldeDexDataModels;
using ZaldeVel.DataModels;
using AutoMapper;

namespace ZalteLix.Configurations
{
    /// <summary>
    /// An AutoMapper Profile. AutoMapper reads its maps when the profile is added to a mapper
    /// configuration and compiles them together. So a map used for a nested member, such as
    /// Grupos_usuarios → Grupos_usuariosDto near the end, is found wherever in the constructor it
    /// is declared.
    /// </summary>
    public class MapperConfig : Profile
    {

        /// <summary>
        /// Holds every registration; nothing here runs per Map call. Convention maps match source
        /// and destination members by name. Members whose names differ are wired with ForMember and
        /// MapFrom. A destination member with no same-named source and no ForMember is not written,
        /// so it keeps its constructed value on a new object or its current value on an existing
        /// one.
        /// </summary>
        public MapperConfig()
        {
            // The user's groups sit on the entity under the navigation
            // Grupos_usuariosId_usuarioNavigation, so the DTO's Grupos_usuarios list is read from
            // there, element by element, through the Grupos_usuarios map. ReverseMap inverts a
            // MapFrom that is a plain member path, so a UsuariosDto mapped back fills that
            // navigation collection.
            CreateMap<Usuarios, UsuariosDto>().ForMember(d => d.Grupos_usuarios, o => o.MapFrom(s => s.Grupos_usuariosId_usuarioNavigation)).ReverseMap();
            // Application users, companies and the user-company link copy member by member in both
            // directions, with no renames.
            CreateMap<App_Usuarios, App_UsuariosDto>().ReverseMap();
            CreateMap<App_Empresas, App_EmpresasDto>().ReverseMap();
            CreateMap<App_Us_Empresas, App_Us_EmpresasDto>().ReverseMap();

            

            // Warehouses have a full DTO and a short DTO, and both map back onto Almacenes.
            CreateMap<AlmacenesDto, Almacenes>().ReverseMap();

            // Mapping the short DTO back writes only the members it shares by name. Every other
            // member of an existing Almacenes is left as it was.
            CreateMap<AlmacenesShortDto, Almacenes >().ReverseMap();

            CreateMap<MarcaDto, Marca>().ReverseMap();

            // Sales orders in the PedidosVenta shape, mapped both ways by name. This is separate
            // from the Ped_venta → DocDto document map further down.
            CreateMap<PedidosVenta, PedidosVentaDto>().ReverseMap();

            CreateMap<AlbaranesVentaLineas, AlbaranesVentaLineasDto>().ReverseMap();

            // From here to Ivas the maps are one-way, entity to DTO only. Asking the mapper for
            // the opposite direction on any of these pairs fails at run time with a missing type
            // map error.
            CreateMap<AlbaranesVenta, AlbaranesVentaDto>();
            CreateMap<FacturasVentaLineasShort, FacturasVentaLineasShortDto>();
            CreateMap<PedidosVentaLineas, PedidosVentaLineasDto>();
            CreateMap<PedidosVentaLineasZonasReparto, PedidosVentaLineasZonasRepartoDto>();
            CreateMap<V_AlbaranesVenta, V_AlbaranesVentaDto>();
            CreateMap<V_AlbaranesVentaLineas, V_AlbaranesVentaLineasDto>();
            CreateMap<V_AlbVentaLineasLotes, V_AlbVentaLineasLotesDto>();
            CreateMap<V_PedidosVentaEstadoProduccion, V_PedidosVentaEstadoProduccionDto>();
            CreateMap<V_PedVentaDatosExpedicion, V_PedVentaDatosExpedicionDto>();
            CreateMap<Ivas, IvasDto>();

            // Asientos_cuentas_contablesDTO and Asientos_cuentas_contablesDto are distinct types,
            // because C# names are case-sensitive. Both map to and from the same entity, so the
            // caller's type arguments decide which DTO comes out.
            CreateMap<Asientos_cuentas_contablesDTO, Asientos_cuentas_contables>().ReverseMap();
            CreateMap<Asientos_cuentas_contablesDto, Asientos_cuentas_contables>().ReverseMap();

            /*Parametros Dtos*/
            CreateMap< ParametrosDto,Parametros>().ReverseMap();
            
            //Articulos
            CreateMap <ArticulosDto, Articulos>().ReverseMap();
            
            //Personas
            CreateMap< PersonasDto , Personas>().ReverseMap();   
            // Person addresses and the fiscal-address view both map two-way by name. They sit
            // alongside the PersonasDto map just above.
            CreateMap< Personas_direccionesDto , Personas_direcciones>().ReverseMap();
            CreateMap<V_PersonasDireccionFiscalDto,V_PersonasDireccionFiscal>().ReverseMap();

            //Documentacion
            CreateMap<Documentacion, DocumentacionDto>();   
            // Because the inbound direction is its own map, Codigo can be ignored there and only
            // there. For example, a DTO with Codigo 0 mapped onto an entity holding 17 leaves 17,
            // while the outbound map on the line above still copies Codigo out to the DTO.
            CreateMap<DocumentacionDto, Documentacion>().ForMember(dest => dest.Codigo, act => act.Ignore());   
            // Document types, and Centros in its short app shape, both two-way. Centros also gets
            // a full CentrosDto map in the table section below.
            CreateMap<Documentacion_tipos, Documentacion_tiposDto>().ReverseMap();
            CreateMap<Centros, CentrosShortAppDto>().ReverseMap();

            // A same-type map: Map(calidad) or Map(calidad, other) copies one Calidad's members
            // into a new or existing Calidad. The Calidad_lineas collection is named explicitly as
            // its own source.
            CreateMap<Calidad, Calidad >().ForMember(dest => dest.Calidad_lineas, opt => opt.MapFrom(src => src.Calidad_lineas)).ReverseMap();

            // These are fully qualified so the types resolve to DTOModelsPropios, even though
            // BelteFen is imported too. The map is one-way, so these short DTOs cannot be
            // mapped back to Alb_venta or Alb_compra.
            CreateMap<Alb_venta, SolrelorNetCoreDataDTOs.DTOModelsPropios.AlbaranesVentaShortAppDto> ();
                        
            CreateMap<Alb_compra, SolrelorNetCoreDataDTOs.DTOModelsPropios.AlbaranesCompraShortAppDto>();

            // Short app projections of production orders and lots, one-way. The full two-way OpDto
            // and LotesDto maps are registered further down.
            CreateMap<Op, OrdenesProduccionShortAppDto>();

            CreateMap<Lotes, LotesShortAppDto>();

            // Parametros already maps two-way to ParametrosDto above. This one-way target gives a
            // narrower FTP shape read from the same entity.
            CreateMap<Parametros, ParametrosFTPDto>();

            // Visitor, web-log and visit records map both ways by name.
            CreateMap<Visitantes, VisitantesDto>().ReverseMap();
            CreateMap<Portal_WebLog, Portal_WebLogDto>().ReverseMap();

            CreateMap<VisitasDto, Visitas>().ReverseMap();


            // Personas
            CreateMap<Personas, PersonasShortAppDto>();

            // Operarios to the short app DTO is one-way. The full two-way OperariosDto map is in
            // the table section below.
            CreateMap<Operarios, OperariosShortAppDto>();
            // UbicacioPersonaDto and PersonasDto both map back onto Personas, so a Personas target
            // can be filled from either. Members missing from UbicacioPersonaDto stay as they were
            // on an existing entity.
            CreateMap<UbicacioPersonaDto,Personas>().ReverseMap();

            

            // Ped_venta_previo has three targets. This one is one-way. PedVentaPrevioDto further
            // down is two-way with its lines, and PedVentaPrevSelteVelApp near the end is one-way
            // with four members ignored.
            CreateMap< Ped_venta_previo, PedVentaPrevCediVetApp >();

            // Previous-order lines in their short app shape, one-way.
            CreateMap<Ped_venta_previo_lineas,PedVentaPrevioLineasShortAppDto>();

            CreateMap<Articulos, ArticulosShortAppDto>();

            // Short app projections of articles, load-sheet headers, and sales and purchase
            // orders, all one-way. The same Ped_venta and Ped_compra entities also map into the
            // shared DocDto further down.
            CreateMap<Hoja_carga_cabecera, HojasCargaCabeceraShortAppDto>();

            /*Ped_Venta Mapeo*/
            CreateMap<Ped_venta, PedVentaShortAppDto>();

            CreateMap<Ped_compra, PedCompraShortAppDto>();
            // Containers, farms, quality parameters and mail process settings. All are two-way
            // except FincasShortDto, which is read-only.
            CreateMap<Envases, EnvasesDto>().ReverseMap();

            CreateMap<Fincas, FincasShortDto>();

            CreateMap<Ps_calidad, Ps_calidadDto>().ReverseMap();
            
            CreateMap<Conf_procesos_mails, Conf_procesos_mailsDto>().ReverseMap();



            // Incident descriptions view, two-way. The projects, users and incident types that
            // follow are one-way.
            CreateMap<V_IncidenciasDescripciones, V_IncidenciasDescripcionesDto>().ReverseMap();
            //Proyecto
            CreateMap<Proyecto, ProyectoShortDto>();
            CreateMap<Users,UsersDto>();
            //Tipo Incidencia
            CreateMap<Tipo_incidencia, TipoIncidenciaDto>();
            // The namespace prefix pins this source to the ZaldeVel.DataModels type. The same
            // simple name also appears unprefixed further down, mapped to
            // Doc_AsientosCodigosRepartoDto, and resolves through the usings there.
            CreateMap<ZaldeVel.DataModels.Asientos_codigos_reparto, AsientosCodigosRepartoShortDto>();
            CreateMap<Paths_exp_pdf_docs, Paths_exp_pdf_docsDto>();

            //Accion fincas
            CreateMap<Incidencia, AccionFincasDTO>().ReverseMap();



            //OP
            CreateMap<OpDto, Op>().ReverseMap();    

            CreateMap<Exportaciones_pdf_docsDto,Exportaciones_pdf_docs>().ReverseMap();

            CreateMap<FacturasVentaDto, FacturasVenta>().ReverseMap();

            // Both sides are namespace-qualified, the DTO from BelteFen and the entity from
            // ZaldeVel.DataModels. This fixes which namespace each type comes from.
            CreateMap<BelteFen.FacturasVentaLineasDto, ZaldeVel.DataModels.FacturasVentaLineas >().ReverseMap();
            
            // The qualified ZaldeVel.DataModels cartera_vencimientos maps to its DTO. It also maps
            // to an unqualified cartera_vencimientos that resolves through this file's usings,
            // both ways.
            CreateMap<ZaldeVel.DataModels.cartera_vencimientos, cartera_vencimientosDto >().ReverseMap();

            CreateMap<ZaldeVel.DataModels.cartera_vencimientos, cartera_vencimientos >().ReverseMap();

            CreateMap<ZaldeVel.DataModels.Asientos_codigos_reparto, Asientos_codigos_repartoDto>().ReverseMap();

            CreateMap<ZaldeVel.DataModels.Series_pedidos_venta, Series_pedidos_ventaDto>().ReverseMap();

            CreateMap<ZaldeVel.DataModels.Formas_de_pago, Formas_de_pagoDto >().ReverseMap();
                      
            CreateMap<ZaldeVel.DataModels.Personas_cuentas, Personas_cuentasDto>().ReverseMap();

            
            CreateMap<buzon_tipo_documento, buzon_tipo_documentoDto >().ReverseMap();
            // A second DTO shape for buzon_documento. Doc_buzon_documentoDto takes its contents
            // list from buzon_documento_contenido under another name, and each element uses the
            // contenido map two lines below. The plain buzon_documentoDto map keeps the entity's
            // own names.
            CreateMap<buzon_documento, Doc_buzon_documentoDto >()
                .ForMember(dest => dest.Doc_buzon_documento_contenido, opt => opt.MapFrom(src => src.buzon_documento_contenido))
                .ReverseMap();  
            CreateMap<buzon_documento, buzon_documentoDto>().ReverseMap();
            CreateMap<buzon_documento_contenido, buzon_documento_contenidoDto>().ReverseMap();
           


            // Dossier and farm views, plus the historical header and line tables, all map both
            // ways by name.
            CreateMap<V_Expedientes, V_ExpedientesDto>().ReverseMap() ;
            CreateMap<V_ExpedientesSinPreFact, V_ExpedientesSinPreFactDto>().ReverseMap() ;
            CreateMap<V_FincasMunicipios, V_FincasMunicipiosDto >().ReverseMap();
            CreateMap<V_FincasPersonasTercerosEntidad, V_FincasPersonasTercerosEntidadDto>().ReverseMap();
            CreateMap< V_FincasPersonasTercerosEntidadAgrupada, V_FincasPersonasTercerosEntidadAgrupadaDto>().ReverseMap();
            CreateMap<V_FincasCultivos, V_FincasCultivosDto>().ReverseMap();
            CreateMap<V_PoligonosExcluidos, V_PoligonosExcluidosDto>().ReverseMap();
            CreateMap<Hist_fpte_cab, Hist_fpte_cabDto>().ReverseMap();
            CreateMap<Hist_fpte_lin, Hist_fpte_linDto>().ReverseMap();

            //ANAWIN
            CreateMap<V_AnaWin_Fitosanitaris, V_AnaWin_FitosanitarisDto>().ReverseMap();

            //COOPAGE

            CreateMap<Copages, CopagesShortDTO>().ReverseMap();

            // Contribution movements, then a run of document-series tables, each mapped two-way
            // name for name.
            CreateMap<Movimientos_aportaciones, Movimientos_aportacionesDto >().ReverseMap();

        CreateMap<Series_presupuestos_venta, Series_presupuestos_ventaDto >().ReverseMap();
        CreateMap<Series_albaranes_venta, Series_albaranes_ventaDto >().ReverseMap();
        CreateMap<Series_facturas_venta, Series_facturas_ventaDto >().ReverseMap();

        CreateMap<Series_contratos_compra, Series_contratos_compraDto >().ReverseMap();
        CreateMap<Series_contratos_venta, Series_contratos_ventaDto >().ReverseMap();
        CreateMap<Series_pedidos_compra, Series_pedidos_compraDto >().ReverseMap();
        CreateMap<Series_albaranes_compra, Series_albaranes_compraDto >().ReverseMap();
        CreateMap<Series_facturas_compra, Series_facturas_compraDto >().ReverseMap();
        CreateMap<Series_albaranes_liq, Series_albaranes_liqDto >().ReverseMap();
        CreateMap<Series_liquidaciones, Series_liquidacionesDto >().ReverseMap();

        // Article references per person, two-way. The remaining series tables follow the same
        // plain pattern.
        CreateMap<Articulos_referencia_persona, Articulos_referencia_personaDto >().ReverseMap();
        
        
        CreateMap<Series_liquidaciones_terceros, Series_liquidaciones_tercerosDto >().ReverseMap();

        CreateMap<Series_otros_documentos, Series_otros_documentosDto >().ReverseMap();
        CreateMap<Series_documentos_pago, Series_documentos_pagoDto >().ReverseMap();
        CreateMap<Series_documentos_sepa, Series_documentos_sepaDto >().ReverseMap();
        CreateMap<Series_op, Series_opDto >().ReverseMap();
        CreateMap<Series_copages, Series_copagesDto >().ReverseMap();
        CreateMap<Series_hojas_carga, Series_hojas_cargaDto >().ReverseMap();
        CreateMap<Series_traspasos, Series_traspasosDto >().ReverseMap();
        CreateMap<Series_carga_descarga, Series_carga_descargaDto >().ReverseMap();
        CreateMap<Series_facturas_venta_simpl, Series_facturas_venta_simplDto >().ReverseMap();
        CreateMap<Series_expedientes, Series_expedientesDto >().ReverseMap();

        CreateMap<V_ArticulosEAN, V_ArticulosEANDto >().ReverseMap();

        CreateMap<Series_previsiones, Series_previsionesDto >().ReverseMap();
        CreateMap<Series_calidad, Series_calidadDto >().ReverseMap();
        CreateMap<Series_solsavik, Series_solsavikDto >().ReverseMap();

        // Designation-of-origin editions and stock movements, two-way by name.
        CreateMap<Denom_origen_ediciones, Denom_origen_edicionesDto >().ReverseMap();
            
        CreateMap<Movimientos, MovimientosDto >().ReverseMap();

        CreateMap<SerieTipoDoc_param, SerieTipoDoc_paramDto >().ReverseMap();

        // Postal codes, municipalities, barcodes, provinces, regions and countries, all plain
        // two-way maps.
        CreateMap<Codigos_postales, Codigos_postalesDto >().ReverseMap();
        CreateMap<Municipios, MunicipiosDto >().ReverseMap();
        CreateMap<Articulos_codigos_barras, Articulos_codigos_barrasDto >().ReverseMap();
        CreateMap<Provincias, ProvinciasDto >().ReverseMap();
        CreateMap<Comarcas, ComarcasDto >().ReverseMap();

        // Production and pending-order views map two-way by name.
        CreateMap<V_Excel_Produccion, V_Excel_ProduccionDto >().ReverseMap();

        CreateMap<V_Op_pendientes, V_Op_pendientesDto >().ReverseMap();
        CreateMap<V_Articulos_Grupos_Centros, V_Articulos_Grupos_CentrosDto >().ReverseMap();

        CreateMap<Paises, PaisesDto >().ReverseMap();
        CreateMap<Paises_grupos, Paises_gruposDto >().ReverseMap();

        // The lines collection is renamed: PedVentaPrevioLineas on the DTO pairs with
        // Ped_venta_previo_lineas on the entity. ReverseMap inverts that member path, and each
        // line uses the map registered next.
        CreateMap<Ped_venta_previo, PedVentaPrevioDto>()
            .ForMember(dest => dest.PedVentaPrevioLineas, opt => opt.MapFrom(src => src.Ped_venta_previo_lineas))
            .ReverseMap();

        CreateMap<Ped_venta_previo_lineas, PedVentaPrevioLineasDto >()
          .ReverseMap();

        // Start of the shared document tree. Each document kind maps onto the same DocDto, with
        // Tipo set from a TipoDoc constant, so the DTO records which kind it came from. The
        // kind-specific child lists are renamed to Docs_impuestos, Docs_ivas and Docs_lineas. A
        // constant has no source member, so ReverseMap does not carry Tipo back: the target type
        // the caller asks for, here Contratos_venta, decides the kind.
        CreateMap<Contratos_venta, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.ContratoVenta))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Contratos_venta_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Contratos_venta_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Contratos_venta_lineas))
          .ReverseMap();
            
        // Contract lines send their line taxes and lots to the generic Docs_lineas_impuestos and
        // Docs_lineas_lotes. There is no Docs_repartos ForMember here, unlike the delivery-note
        // and invoice lines below.
        CreateMap<Contratos_venta_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Contratos_venta_lineas_impuestos))
            .ForMember(dest => dest.Docs_lineas_lotes, opt => opt.MapFrom(src => src.Contratos_venta_lineas_lotes))
         .ReverseMap();

        // Element maps for the contract's VAT and tax lists. Doc_ivasDto and Doc_impuestosDto are
        // shared by every document kind, so one DTO element goes back to whichever entity element
        // type the parent's reverse map asks for.
        CreateMap<Contratos_venta_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Contratos_venta_impuestos, Doc_impuestosDto>()
         .ReverseMap();
        
        CreateMap<Contratos_venta_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();
    
        CreateMap<Contratos_venta_lineas_lotes, Doc_lineas_lotesDto>()
         .ReverseMap();

        // Quotes rename the customer code Codigo_cliente to the generic Codigo_persona, and the
        // advance Importe_entrega_previa to Importe_entregado_a_cuenta. For example, a Pres_venta
        // with Codigo_cliente 4300 gives a DocDto with Tipo PresupuestoVenta and Codigo_persona
        // 4300. Mapping that DTO back to Pres_venta sets Codigo_cliente to 4300.
        CreateMap<Pres_venta, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.PresupuestoVenta))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Pres_venta_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Pres_venta_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Pres_venta_lineas))
            .ForMember(dest => dest.Codigo_persona, opt => opt.MapFrom(src => src.Codigo_cliente))
            .ForMember(dest => dest.Importe_entregado_a_cuenta , opt => opt.MapFrom(src => src.Importe_entrega_previa ))
          .ReverseMap();
            
        // Quote lines rename only their line taxes. Lots and repartos are not wired explicitly for
        // a quote line.
        CreateMap<Pres_venta_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Pres_venta_lineas_impuestos))
           .ReverseMap();

        CreateMap<Pres_venta_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Pres_venta_impuestos, Doc_impuestosDto>()
         .ReverseMap();
        
        CreateMap<Pres_venta_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();

        // Sales orders use the same customer rename as quotes and add Doc_Calidad. It is taken
        // from the Fk_calidadNavigation entity through the Calidad → Doc_CalidadDto map.
        CreateMap<Ped_venta, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.PedidoVenta))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Ped_venta_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Ped_venta_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Ped_venta_lineas))
            .ForMember(dest => dest.Codigo_persona, opt => opt.MapFrom(src => src.Codigo_cliente))
            .ForMember(dest => dest.Doc_Calidad, opt => opt.MapFrom(src => src.Fk_calidadNavigation))
          .ReverseMap();
            
        // Order lines carry both line taxes and lots into the generic lists.
        CreateMap<Ped_venta_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Ped_venta_lineas_impuestos))
            .ForMember(dest => dest.Docs_lineas_lotes, opt => opt.MapFrom(src => src.Ped_venta_lineas_lotes))
         .ReverseMap();

        CreateMap<Ped_venta_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Ped_venta_impuestos, Doc_impuestosDto>()
         .ReverseMap();
        
        CreateMap<Ped_venta_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();
    
        CreateMap<Ped_venta_lineas_lotes, Doc_lineas_lotesDto>()
         .ReverseMap();

        // A quality record and its lines, with the lines under the generic Docs_Calidad_lineas
        // name. Each line goes through Calidad_lineas → Doc_CalidadlineasDto.
        CreateMap<Calidad, Doc_CalidadDto >()
            .ForMember(dest => dest.Docs_Calidad_lineas, opt => opt.MapFrom(src => src.Calidad_lineas))
            .ReverseMap();
    
        CreateMap<Calidad_lineas, Doc_CalidadlineasDto >()
            .ReverseMap();

        // Sales delivery notes follow the order pattern, with Tipo AlbaranVenta and Doc_Calidad
        // read from Fk_calidadNavigation.
        CreateMap<Alb_venta, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.AlbaranVenta))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Alb_venta_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Alb_venta_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Alb_venta_lineas))
            .ForMember(dest => dest.Codigo_persona, opt => opt.MapFrom(src => src.Codigo_cliente))
            .ForMember(dest => dest.Doc_Calidad, opt => opt.MapFrom(src => src.Fk_calidadNavigation))
          .ReverseMap();
            
        // Delivery-note lines also carry Docs_repartos, read from Alb_venta_repartos. Each element
        // goes through the Alb_venta_repartos → Doc_repartosDto map below.
        CreateMap<Alb_venta_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Alb_venta_lineas_impuestos))
            .ForMember(dest => dest.Docs_lineas_lotes, opt => opt.MapFrom(src => src.Alb_venta_lineas_lotes))
            .ForMember(dest => dest.Docs_repartos, opt => opt.MapFrom(src => src.Alb_venta_repartos))
         .ReverseMap();

        CreateMap<Alb_venta_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Alb_venta_impuestos, Doc_impuestosDto>()
         .ReverseMap();
        
        CreateMap<Alb_venta_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();
    
        CreateMap<Alb_venta_lineas_lotes, Doc_lineas_lotesDto>()
         .ReverseMap();
    
        CreateMap<Alb_venta_repartos, Doc_repartosDto>()
         .ReverseMap();

        CreateMap<Calidad, Doc_CalidadDto >()
            .ForMember(dest => dest.Docs_Calidad_lineas, opt => opt.MapFrom(src => src.Calidad_lineas))
            .ReverseMap();
    
        CreateMap<Calidad_lineas, Doc_CalidadlineasDto >()
            .ReverseMap();

        // Invoices add Docs_formaspago from Facturas_venta_fp. Here the advance comes from
        // Importe_entrega_cuenta, while on quotes it comes from Importe_entrega_previa. Both land
        // in the one Importe_entregado_a_cuenta member, and the reverse map for each target type
        // writes back to that type's own member.
        CreateMap<Facturas_venta, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.FacturaVenta))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Facturas_venta_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Facturas_venta_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Facturas_venta_lineas))
            .ForMember(dest => dest.Docs_formaspago, opt => opt.MapFrom(src => src.Facturas_venta_fp))
            .ForMember(dest => dest.Codigo_persona, opt => opt.MapFrom(src => src.Codigo_cliente))
            .ForMember(dest => dest.Importe_entregado_a_cuenta , opt => opt.MapFrom(src => src.Importe_entrega_cuenta ))
          .ReverseMap();
            
        // Invoice lines rename Articulo and Articulo_kit to Fk_articulo and Fk_articulo_kit. No
        // other entity line map here renames these two members.
        CreateMap<Facturas_venta_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Facturas_venta_lineas_impuestos))
            .ForMember(dest => dest.Docs_lineas_lotes, opt => opt.MapFrom(src => src.Facturas_venta_lineas_lotes))
            .ForMember(dest => dest.Docs_repartos, opt => opt.MapFrom(src => src.Facturas_venta_repartos))
            .ForMember(dest => dest.Fk_articulo , opt => opt.MapFrom(src => src.Articulo ))
            .ForMember(dest => dest.Fk_articulo_kit , opt => opt.MapFrom(src => src.Articulo_kit ))
         .ReverseMap();
    
        CreateMap<Facturas_venta_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();
    
        CreateMap<Facturas_venta_lineas_lotes, Doc_lineas_lotesDto>()
         .ReverseMap();
    
        CreateMap<Facturas_venta_repartos, Doc_repartosDto>()
         .ReverseMap();
    
        // Distribution codes, and below them the invoice's VAT, taxes, due dates and payment
        // forms, each paired with its shared Doc_ element DTO.
        CreateMap<Asientos_codigos_reparto, Doc_AsientosCodigosRepartoDto>()
         .ReverseMap();
    
        CreateMap<Facturas_venta_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Facturas_venta_impuestos, Doc_impuestosDto>()
         .ReverseMap();

        CreateMap<cartera_vencimientos, Doc_vencimientosDto>()
         .ReverseMap();
    
        CreateMap<Facturas_venta_fp, Doc_FormasPagoDto>()
         .ReverseMap();

        // Same-type maps let Map(source, existing) copy one FacturaMinificadaDTO or SerieNumeroDTO
        // onto another instance.
        CreateMap<FacturaMinificadaDTO, FacturaMinificadaDTO>()
         .ReverseMap();

        CreateMap<SerieNumeroDTO, SerieNumeroDTO>()
         .ReverseMap();
        
        
        // One-way same-type copies, for due-date DTOs and for whole Facturas_venta entities.
        CreateMap<Doc_vencimientosDto, Doc_vencimientosDto>();

        CreateMap<Facturas_venta, Facturas_venta>();

        // Simplified invoices enter the shared tree from a header DTO rather than an entity, with
        // Tipo FacturaVentaSimpl. Their differently named members are wired one by one:
        // Fecha_operacion, Iva_incluido, the Fk_-prefixed codes, and Serie_factura and
        // Numero_factura into the *_final pair. ReverseMap turns these paths back.
        CreateMap<Facturas_simpl_cabeceraDto, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.FacturaVentaSimpl))
            .ForMember(dest => dest.Fecha_hora_real, opt => opt.MapFrom(src => src.Fecha_operacion))
            .ForMember(dest => dest.Tarifa_iva_incluido, opt => opt.MapFrom(src => src.Iva_incluido))
            .ForMember(dest => dest.Codigo_persona, opt => opt.MapFrom(src => src.Fk_cliente))
            .ForMember(dest => dest.Divisa, opt => opt.MapFrom(src => src.Fk_divisa))
            .ForMember(dest => dest.Representante1, opt => opt.MapFrom(src => src.Fk_representante1))
            .ForMember(dest => dest.Representante2, opt => opt.MapFrom(src => src.Fk_representante2))
            .ForMember(dest => dest.Serie_factura_final, opt => opt.MapFrom(src => src.Serie_factura))
            .ForMember(dest => dest.Numero_factura_final, opt => opt.MapFrom(src => src.Numero_factura))
          .ReverseMap();

         // Simplified-invoice lines put fields with no common counterpart into FS_-prefixed
         // Doc_lineasDto members: container, lot, label, warehouse, costs and container count.
         // Being plain member paths, they are also reversed onto the line DTO.
         CreateMap<Facturas_simpl_lineasDto, Doc_lineasDto>()
            .ForMember(dest => dest.Fk_articulo_kit , opt => opt.MapFrom(src => src.Fk_Articulo_kit ))
            .ForMember(dest => dest.Centro_analitico1 , opt => opt.MapFrom(src => src.Fk_centro_analitico1 ))
            .ForMember(dest => dest.Centro_analitico2 , opt => opt.MapFrom(src => src.Fk_centro_analitico2 ))
            .ForMember(dest => dest.Codigo_iva , opt => opt.MapFrom(src => src.Fk_codigo_iva ))
            .ForMember(dest => dest.FS_Fk_envase , opt => opt.MapFrom(src => src.Fk_envase ))
            .ForMember(dest => dest.FS_Lote , opt => opt.MapFrom(src => src.Lote ))
            .ForMember(dest => dest.FS_Lote_etiqueta , opt => opt.MapFrom(src => src.Lote_etiqueta ))
            .ForMember(dest => dest.FS_Fk_almacen , opt => opt.MapFrom(src => src.Fk_almacen ))
            .ForMember(dest => dest.FS_Pmp , opt => opt.MapFrom(src => src.Pmp ))
            .ForMember(dest => dest.FS_Pmp_lote , opt => opt.MapFrom(src => src.Pmp_lote ))
            .ForMember(dest => dest.FS_Precio_coste_lote , opt => opt.MapFrom(src => src.Precio_coste_lote ))
            .ForMember(dest => dest.FS_Numero_envases , opt => opt.MapFrom(src => src.Numero_envases ))
            .ForMember(dest => dest.Fk_cuenta_contable , opt => opt.MapFrom(src => src.Fk_cuenta_contable ))
         .ReverseMap();
    
        // VAT and payment-form elements of a simplified invoice use the same shared element DTOs
        // as the other kinds.
        CreateMap<Facturas_simpl_ivasDto, Doc_ivasDto>()
         .ReverseMap();
    
        CreateMap<Facturas_simpl_formas_pagoDto, Doc_FormasPagoDto>()
         .ReverseMap();

        // Purchase contracts rename the destination party and address, Codigo_persona_destino and
        // Codigo_direccion_destino, to Fk_destinatario and Fk_direccion_destinatario. None of the
        // purchase document maps declares a Codigo_persona rename, so that DTO member is matched
        // by name only.
        CreateMap<Contratos_compra, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.ContratoCompra))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Contratos_compra_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Contratos_compra_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Contratos_compra_lineas))
            .ForMember(dest => dest.Fk_destinatario, opt => opt.MapFrom(src => src.Codigo_persona_destino))
            .ForMember(dest => dest.Fk_direccion_destinatario, opt => opt.MapFrom(src => src.Codigo_direccion_destino))
            .ForMember(dest => dest.Doc_Calidad, opt => opt.MapFrom(src => src.Fk_calidadNavigation))
          .ReverseMap();
            
        CreateMap<Contratos_compra_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Contratos_compra_lineas_impuestos))
            .ForMember(dest => dest.Docs_lineas_lotes, opt => opt.MapFrom(src => src.Contratos_compra_lineas_lotes))
         .ReverseMap();

        CreateMap<Contratos_compra_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Contratos_compra_impuestos, Doc_impuestosDto>()
         .ReverseMap();
        
        CreateMap<Contratos_compra_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();
    
        CreateMap<Contratos_compra_lineas_lotes, Doc_lineas_lotesDto>()
         .ReverseMap();

        CreateMap<Calidad, Doc_CalidadDto >()
            .ForMember(dest => dest.Docs_Calidad_lineas, opt => opt.MapFrom(src => src.Calidad_lineas))
            .ReverseMap();
    
        CreateMap<Calidad_lineas, Doc_CalidadlineasDto >()
            .ReverseMap();
       
        // Purchase orders take the same shape as purchase contracts, with Tipo PedidoCompra and
        // Doc_Calidad from Fk_calidadNavigation.
        CreateMap<Ped_compra, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.PedidoCompra))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Ped_compra_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Ped_compra_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Ped_compra_lineas))
            .ForMember(dest => dest.Fk_destinatario, opt => opt.MapFrom(src => src.Codigo_persona_destino))
            .ForMember(dest => dest.Fk_direccion_destinatario, opt => opt.MapFrom(src => src.Codigo_direccion_destino))
            .ForMember(dest => dest.Doc_Calidad, opt => opt.MapFrom(src => src.Fk_calidadNavigation))
          .ReverseMap();
            
        CreateMap<Ped_compra_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Ped_compra_lineas_impuestos))
            .ForMember(dest => dest.Docs_lineas_lotes, opt => opt.MapFrom(src => src.Ped_compra_lineas_lotes))
         .ReverseMap();

        CreateMap<Ped_compra_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Ped_compra_impuestos, Doc_impuestosDto>()
         .ReverseMap();
        
        CreateMap<Ped_compra_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();
    
        CreateMap<Ped_compra_lineas_lotes, Doc_lineas_lotesDto>()
         .ReverseMap();

        CreateMap<Calidad, Doc_CalidadDto >()
            .ForMember(dest => dest.Docs_Calidad_lineas, opt => opt.MapFrom(src => src.Calidad_lineas))
            .ReverseMap();
    
        CreateMap<Calidad_lineas, Doc_CalidadlineasDto >()
            .ReverseMap();
            

        // Purchase delivery notes use the same shape again; their lines below also carry
        // Alb_compra_repartos.
        CreateMap<Alb_compra, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.AlbaranCompra))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Alb_compra_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Alb_compra_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Alb_compra_lineas))
            .ForMember(dest => dest.Fk_destinatario, opt => opt.MapFrom(src => src.Codigo_persona_destino))
            .ForMember(dest => dest.Fk_direccion_destinatario, opt => opt.MapFrom(src => src.Codigo_direccion_destino))
            .ForMember(dest => dest.Doc_Calidad, opt => opt.MapFrom(src => src.Fk_calidadNavigation))
          .ReverseMap();
            
        CreateMap<Alb_compra_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Alb_compra_lineas_impuestos))
            .ForMember(dest => dest.Docs_lineas_lotes, opt => opt.MapFrom(src => src.Alb_compra_lineas_lotes))
            .ForMember(dest => dest.Docs_repartos, opt => opt.MapFrom(src => src.Alb_compra_repartos))
         .ReverseMap();

        CreateMap<Alb_compra_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Alb_compra_impuestos, Doc_impuestosDto>()
         .ReverseMap();
        
        CreateMap<Alb_compra_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();
    
        CreateMap<Alb_compra_lineas_lotes, Doc_lineas_lotesDto>()
         .ReverseMap();
    
        CreateMap<Alb_compra_repartos, Doc_repartosDto>()
         .ReverseMap();

        CreateMap<Calidad, Doc_CalidadDto >()
            .ForMember(dest => dest.Docs_Calidad_lineas, opt => opt.MapFrom(src => src.Calidad_lineas))
            .ReverseMap();
    
        CreateMap<Calidad_lineas, Doc_CalidadlineasDto >()
            .ReverseMap();
            

        // Purchase invoices rename the entity's Fk_campanya to the DTO's Fk_campana. Destination
        // and quality members are not wired explicitly here.
        CreateMap<Fac_compra, DocDto>()
            .ForMember(dest => dest.Tipo, opt => opt.MapFrom(src => TipoDoc.FacturaCompra))
            .ForMember(dest => dest.Docs_impuestos, opt => opt.MapFrom(src => src.Fac_compra_impuestos))
            .ForMember(dest => dest.Docs_ivas, opt => opt.MapFrom(src => src.Fac_compra_ivas))
            .ForMember(dest => dest.Docs_lineas, opt => opt.MapFrom(src => src.Fac_compra_lineas))
            .ForMember(dest => dest.Fk_campana, opt => opt.MapFrom(src => src.Fk_campanya))
          .ReverseMap();
            
        // Purchase invoice lines carry taxes, lots and repartos, as sales delivery-note lines do.
        CreateMap<Fac_compra_lineas, Doc_lineasDto>()
            .ForMember(dest => dest.Docs_lineas_impuestos, opt => opt.MapFrom(src => src.Fac_compra_lineas_impuestos))
            .ForMember(dest => dest.Docs_lineas_lotes, opt => opt.MapFrom(src => src.Fac_compra_lineas_lotes))
            .ForMember(dest => dest.Docs_repartos, opt => opt.MapFrom(src => src.Fac_compra_repartos))
         .ReverseMap();

        CreateMap<Fac_compra_ivas, Doc_ivasDto>()
         .ReverseMap();

        CreateMap<Fac_compra_impuestos, Doc_impuestosDto>()
         .ReverseMap();
        
        CreateMap<Fac_compra_lineas_impuestos, Doc_lineas_impuestosDto>()
         .ReverseMap();
    
        CreateMap<Fac_compra_lineas_lotes, Doc_lineas_lotesDto>()
         .ReverseMap();
    
        CreateMap<Fac_compra_repartos, Doc_repartosDto>()
         .ReverseMap();

        


        // A second hop: each DTO of the shared tree maps by name onto a *DM counterpart and back.
        // An entity can thus reach a DocDM through DocDto with two Map calls, and the nested lists
        // use the element maps that follow.
        CreateMap<DocDto, DocDM>()
         .ReverseMap();
            
        CreateMap<Doc_lineasDto, Doc_lineasDM>()
         .ReverseMap();

        CreateMap<Doc_ivasDto, Doc_ivasDM >()
         .ReverseMap();

        CreateMap<Doc_impuestosDto, Doc_impuestosDM >()
         .ReverseMap();

        CreateMap<Doc_vencimientosDto, Doc_vencimientosDM>()
         .ReverseMap();

        CreateMap<Doc_FormasPagoDto, Doc_FormasPagoDM>()
         .ReverseMap();

        // The minimal invoice DTO also maps to its DM form, beside its same-type map above.
        CreateMap<FacturaMinificadaDTO, FacturaMinificadaDM>()
         .ReverseMap();   

        CreateMap<Doc_lineas_impuestosDto, Doc_lineas_impuestosDM >()
         .ReverseMap();
    
        CreateMap<Doc_lineas_lotesDto, Doc_lineas_lotesDM >()
         .ReverseMap();
    
        CreateMap<Doc_repartosDto, Doc_repartosDM >()
         .ReverseMap();

        CreateMap<Doc_CalidadDto, Doc_CalidadDM >()
            .ReverseMap();
    
        CreateMap<Doc_CalidadlineasDto, Doc_CalidadlineasDM >()
            .ReverseMap();

        // Tables, views and OData sets served through the generic bases (BasesControladors,
        // BasesODataController): entity to DTO, and back for create, update and delete.
        CreateMap<Accion, AccionDto>().ReverseMap();
        CreateMap<Accion_opciones, Accion_opcionesDto>().ReverseMap();
        CreateMap<Actividades, ActividadesDto>().ReverseMap();
        CreateMap<Activos, ActivosDto>().ReverseMap();
        CreateMap<Art_num_serie_requerido, Art_num_serie_requeridoDto>().ReverseMap();
        CreateMap<Articulos_centros, Articulos_centrosDto>().ReverseMap();
        CreateMap<Articulos_costes_conf, Articulos_costes_confDto>().ReverseMap();
        CreateMap<Articulos_empresas, Articulos_empresasDto>().ReverseMap();
        CreateMap<Articulos_grupos, Articulos_gruposDto>().ReverseMap();
        CreateMap<Articulos_grupos_comisiones, Articulos_grupos_comisionesDto>().ReverseMap();
        CreateMap<Articulos_grupos_contables, Articulos_grupos_contablesDto>().ReverseMap();
        CreateMap<Articulos_grupos_dto, Articulos_grupos_dtoDto>().ReverseMap();
        CreateMap<Articulos_kits, Articulos_kitsDto>().ReverseMap();
        CreateMap<Articulos_maquinas, Articulos_maquinasDto>().ReverseMap();
        CreateMap<Articulos_tipos, Articulos_tiposDto>().ReverseMap();
        CreateMap<Asientos_ejercicio_contable, Asientos_ejercicio_contableDto>().ReverseMap();
        CreateMap<Asientos_tipo_reparto, Asientos_tipo_repartoDto>().ReverseMap();
        CreateMap<Boletines, BoletinesDto>().ReverseMap();
        CreateMap<Boletines_lin, Boletines_linDto>().ReverseMap();
        CreateMap<Boletines_plantillas, Boletines_plantillasDto>().ReverseMap();
        CreateMap<CRM_Cualificaciones, CRM_CualificacionesDto>().ReverseMap();
        CreateMap<CRM_Intereses, CRM_InteresesDto>().ReverseMap();
        CreateMap<CRM_Motivos_Descarte, CRM_Motivos_DescarteDto>().ReverseMap();
        CreateMap<CRM_Oportunidades, CRM_OportunidadesDto>().ReverseMap();
        CreateMap<CRM_Oportunidades_Historial, CRM_Oportunidades_HistorialDto>().ReverseMap();
        CreateMap<CRM_Oportunidades_Ofertas, CRM_Oportunidades_OfertasDto>().ReverseMap();
        CreateMap<CRM_Origenes, CRM_OrigenesDto>().ReverseMap();
        CreateMap<CRM_Pipelines, CRM_PipelinesDto>().ReverseMap();
        CreateMap<CRM_Pipelines_Etapas, CRM_Pipelines_EtapasDto>().ReverseMap();
        CreateMap<Calibres, CalibresDto>().ReverseMap();
        CreateMap<Campañas, CampañasDto>().ReverseMap();
        CreateMap<Campos_usuario, Campos_usuarioDto>().ReverseMap();
        CreateMap<Campos_usuario_opciones, Campos_usuario_opcionesDto>().ReverseMap();
        CreateMap<Cargo, CargoDto>().ReverseMap();
        CreateMap<Cat_fitosanitarios, Cat_fitosanitariosDto>().ReverseMap();
        CreateMap<Categorias_profesionales, Categorias_profesionalesDto>().ReverseMap();
        // Centros gets a second two-way DTO here, beside CentrosShortAppDto near the top. Both
        // reverse maps write back into Centros.
        CreateMap<Centros, CentrosDto>().ReverseMap();
        CreateMap<Clases_grupos_articulos, Clases_grupos_articulosDto>().ReverseMap();
        CreateMap<Clases_grupos_persona, Clases_grupos_personaDto>().ReverseMap();
        CreateMap<Codigos_arancelarios, Codigos_arancelariosDto>().ReverseMap();
        CreateMap<Comisiones_grupos_articulo_persona, Comisiones_grupos_articulo_personaDto>().ReverseMap();
        CreateMap<Conceptos, ConceptosDto>().ReverseMap();
        CreateMap<Conceptos_control_presencia, Conceptos_control_presenciaDto>().ReverseMap();
        CreateMap<Conf_centros_series, Conf_centros_seriesDto>().ReverseMap();
        CreateMap<Config_sec_camp_art, Config_sec_camp_artDto>().ReverseMap();
        CreateMap<Contacto, ContactoDto>().ReverseMap();
        CreateMap<Contacto_Intereses, Contacto_InteresesDto>().ReverseMap();
        CreateMap<Contacto_Sectores, Contacto_SectoresDto>().ReverseMap();
        CreateMap<Controles_aviso, Controles_avisoDto>().ReverseMap();
        CreateMap<Controles_pantallas, Controles_pantallasDto>().ReverseMap();
        CreateMap<Cuentas_banco_empresa, Cuentas_banco_empresaDto>().ReverseMap();
        CreateMap<Denom_origen, Denom_origenDto>().ReverseMap();
        CreateMap<Denom_origen_acciones, Denom_origen_accionesDto>().ReverseMap();
        CreateMap<Denom_origen_sellos, Denom_origen_sellosDto>().ReverseMap();
        CreateMap<Denom_origen_variedad, Denom_origen_variedadDto>().ReverseMap();
        CreateMap<Departamentos, DepartamentosDto>().ReverseMap();
        CreateMap<Divisas, DivisasDto>().ReverseMap();
        CreateMap<Divisas_cambios, Divisas_cambiosDto>().ReverseMap();
        CreateMap<Docs_firmar, Docs_firmarDto>().ReverseMap();
        CreateMap<FT_CustServ, FT_CustServDto>().ReverseMap();
        CreateMap<FT_Descripcion, FT_DescripcionDto>().ReverseMap();
        CreateMap<FT_articulos, FT_articulosDto>().ReverseMap();
        CreateMap<FT_canales, FT_canalesDto>().ReverseMap();
        CreateMap<FT_com_ons, FT_com_onsDto>().ReverseMap();
        CreateMap<Familias_activos, Familias_activosDto>().ReverseMap();
        CreateMap<Formas_envio, Formas_envioDto>().ReverseMap();
        CreateMap<Idiomas, IdiomasDto>().ReverseMap();
        CreateMap<Impuestos, ImpuestosDto>().ReverseMap();
        CreateMap<Impuestos_tipos, Impuestos_tiposDto>().ReverseMap();
        CreateMap<Incidencia, IncidenciaDto>().ReverseMap();
        CreateMap<Incoterm, IncotermDto>().ReverseMap();
        CreateMap<Liquidaciones, LiquidacionesDto>().ReverseMap();
        CreateMap<Lotes_analisis_lineas, Lotes_analisis_lineasDto>().ReverseMap();
        CreateMap<Maquinas, MaquinasDto>().ReverseMap();
        CreateMap<Mensaje, MensajeDto>().ReverseMap();
        CreateMap<Motivos_devolucion, Motivos_devolucionDto>().ReverseMap();
        CreateMap<Objetos_temporales, Objetos_temporalesDto>().ReverseMap();
        CreateMap<Op_Componentes, Op_ComponentesDto>().ReverseMap();
        CreateMap<Op_componentes_lotes, Op_componentes_lotesDto>().ReverseMap();
        CreateMap<Op_componentes_lotes_real, Op_componentes_lotes_realDto>().ReverseMap();
        CreateMap<Operaciones, OperacionesDto>().ReverseMap();
        CreateMap<Operaciones_grupos, Operaciones_gruposDto>().ReverseMap();
        // Operarios maps two-way to OperariosDto here, while the short app DTO above is one-way.
        CreateMap<Operarios, OperariosDto>().ReverseMap();
        CreateMap<Param_analisis_grupos, Param_analisis_gruposDto>().ReverseMap();
        CreateMap<Param_analisis_opciones, Param_analisis_opcionesDto>().ReverseMap();
        CreateMap<Param_analisis_tipos, Param_analisis_tiposDto>().ReverseMap();
        CreateMap<Patron_lineas, Patron_lineasDto>().ReverseMap();
        CreateMap<Persona_socio, Persona_socioDto>().ReverseMap();
        CreateMap<Personas_contactos, Personas_contactosDto>().ReverseMap();
        CreateMap<Personas_empresas, Personas_empresasDto>().ReverseMap();
        CreateMap<Personas_grupos, Personas_gruposDto>().ReverseMap();
        CreateMap<Personas_grupos_articulos, Personas_grupos_articulosDto>().ReverseMap();
        CreateMap<Personas_grupos_comisiones, Personas_grupos_comisionesDto>().ReverseMap();
        CreateMap<Personas_grupos_contables, Personas_grupos_contablesDto>().ReverseMap();
        CreateMap<Personas_grupos_dto, Personas_grupos_dtoDto>().ReverseMap();
        CreateMap<Personas_imagenes, Personas_imagenesDto>().ReverseMap();
        CreateMap<Personas_tarjetas, Personas_tarjetasDto>().ReverseMap();
        CreateMap<Personas_terceros, Personas_tercerosDto>().ReverseMap();
        CreateMap<Personas_terceros_articulos, Personas_terceros_articulosDto>().ReverseMap();
        CreateMap<Personas_tipos, Personas_tiposDto>().ReverseMap();
        CreateMap<Plantilla_conversion, Plantilla_conversionDto>().ReverseMap();
        CreateMap<Plantilla_repartos, Plantilla_repartosDto>().ReverseMap();
        CreateMap<Plantilla_repartos_desglose, Plantilla_repartos_desgloseDto>().ReverseMap();
        CreateMap<Plantillas_homologacion, Plantillas_homologacionDto>().ReverseMap();
        CreateMap<Portes, PortesDto>().ReverseMap();
        CreateMap<Previsiones, PrevisionesDto>().ReverseMap();
        CreateMap<Procesos_tiquets, Procesos_tiquetsDto>().ReverseMap();
        CreateMap<Relacion_personas, Relacion_personasDto>().ReverseMap();
        CreateMap<Rendimientos_industriales, Rendimientos_industrialesDto>().ReverseMap();
        CreateMap<Retenciones, RetencionesDto>().ReverseMap();
        CreateMap<Reto_transacciones, Reto_transaccionesDto>().ReverseMap();
        CreateMap<Secciones, SeccionesDto>().ReverseMap();
        CreateMap<Series_boletines, Series_boletinesDto>().ReverseMap();
        CreateMap<URLs, URLsDto>().ReverseMap();
        CreateMap<Unidades, UnidadesDto>().ReverseMap();
        CreateMap<V_Copages, V_CopagesDto>().ReverseMap();
        CreateMap<V_CopagesLineas, V_CopagesLineasDto>().ReverseMap();
        CreateMap<V_OportunidadesDescripciones, V_OportunidadesDescripcionesDto>().ReverseMap();
        CreateMap<V_VentasFacVentaLineas, V_VentasFacVentaLineasDto>().ReverseMap();
        CreateMap<V_VentasMesClienteArticulo, V_VentasMesClienteArticuloDto>().ReverseMap();
        CreateMap<V_VentasMesCliente, V_VentasMesClienteDto>().ReverseMap();
        CreateMap<V_Visitas, V_VisitasDto>().ReverseMap();
        CreateMap<Web_personas_socios, Web_personas_sociosDto>().ReverseMap();
        CreateMap<Zonas_reparto, Zonas_repartoDto>().ReverseMap();
        CreateMap<Zonas_vinicolas, Zonas_vinicolasDto>().ReverseMap();
        // Users maps to UsersDto above; the table base also maps back.
        CreateMap<UsersDto, Users>();
        // Lots (LotesController): the whole lot with its child lists. Back to the entity the lists
        // are mapped only into empty ones: a new lot takes its children from the DTO, while on an
        // update of a loaded lot the controller syncs the children itself.
        CreateMap<Lotes, LotesDto>().ReverseMap();
        // Element maps for the four child lists of a lot, used in both directions by the
        // LotesFullDto map below.
        CreateMap<Lotes_variedades, Lotes_variedadesDto>().ReverseMap();
        CreateMap<Lotes_añadas, Lotes_añadasDto>().ReverseMap();
        CreateMap<Lotes_manipulaciones, Lotes_manipulacionesDto>().ReverseMap();
        CreateMap<Lotes_analisis, Lotes_analisisDto>().ReverseMap();
        // PreCondition is evaluated per member before that member is mapped. A loaded lot whose
        // Lotes_variedades holds 3 rows gives false, and the list is left as it is. A null or
        // Count 0 list gives true, and the DTO's rows are mapped in. The forward Lotes →
        // LotesFullDto direction has no precondition.
        CreateMap<Lotes, LotesFullDto>()
            .ReverseMap()
            .ForMember(dest => dest.Lotes_variedades, opt => opt.PreCondition((src, dest, context) => dest.Lotes_variedades == null || dest.Lotes_variedades.Count == 0))
            .ForMember(dest => dest.Lotes_añadas, opt => opt.PreCondition((src, dest, context) => dest.Lotes_añadas == null || dest.Lotes_añadas.Count == 0))
            .ForMember(dest => dest.Lotes_manipulaciones, opt => opt.PreCondition((src, dest, context) => dest.Lotes_manipulaciones == null || dest.Lotes_manipulaciones.Count == 0))
            .ForMember(dest => dest.Lotes_analisis, opt => opt.PreCondition((src, dest, context) => dest.Lotes_analisis == null || dest.Lotes_analisis.Count == 0));
        CreateMap<Operarios_operaciones, Operarios_operacionesDto>().ReverseMap();
        CreateMap<Parametros_analisis, Parametros_analisisDto>().ReverseMap();
        CreateMap<Plantilla_conversion_linea, Plantilla_conversion_lineaDto>().ReverseMap();
        // The "Full" forms carry the child lines; going back to the entity the controllers add
        // the lines themselves, so the reverse maps leave the collection alone.
        CreateMap<Plantillas_hom_lineas, Plantillas_hom_lineasDto>().ReverseMap();
        CreateMap<Plantillas_homologacion, Plantillas_homologacionFullDto>()
            .ReverseMap().ForMember(dest => dest.Plantillas_hom_lineas, opt => opt.Ignore());
        // Campaign rows of a wine zone, two-way. The Full form below reuses them only on the way
        // out.
        CreateMap<Zonas_vinicolas_campanyas, Zonas_vinicolas_campanyasDto>().ReverseMap();
        CreateMap<Zonas_vinicolas, Zonas_vinicolasFullDto>()
            .ReverseMap().ForMember(dest => dest.Zonas_vinicolas_campanyas, opt => opt.Ignore());

        // Assets (DMActivos): the asset with its sections and movements. Back to the entity the
        // collections are left alone: DMActivos.Save syncs each section itself.
        CreateMap<Activos_repartos, Activos_repartosDto>().ReverseMap();
        CreateMap<Activos_amort_cotiz, Activos_amort_cotizDto>().ReverseMap();
        CreateMap<Activos_imagenes, Activos_imagenesDto>().ReverseMap();
        CreateMap<Movs_inmovilizado, Movs_inmovilizadoDto>().ReverseMap();
        CreateMap<Activos, ActivosFullDto>()
            .ReverseMap()
            .ForMember(dest => dest.Activos_repartos, opt => opt.Ignore())
            .ForMember(dest => dest.Activos_amort_cotiz, opt => opt.Ignore())
            .ForMember(dest => dest.Activos_imagenes, opt => opt.Ignore());
        // One-way: the form with movements is only read out, and nothing maps it back to Activos.
        CreateMap<Activos, ActivosFullConMovimientosDto>();
        // Asset views, read-only.
        CreateMap<V_Activos, V_ActivosDto>();
        CreateMap<V_ActivosRepartos, V_ActivosRepartosDto>();

        // Maps the callers use and nothing registered: simplified invoices with their DTOs (the
        // header DTO carries no child lists, so back to the entity they are left alone), load
        // sheets (DocsController), the short incident types (IncidenciasController), the views of
        // lots, transport documents, meter readings and due dates, EDI messages, the discount
        // rows read by ArticulosController, the app's previous orders (PedVentaPrevioController
        // fills lines, names and address after mapping) and the pending delivery-note lines that
        // LineasAlbDocEstadoPendienteController reads straight into their DTO.
        CreateMap<Facturas_simpl_cabecera, Facturas_simpl_cabeceraDto>().ReverseMap();
        CreateMap<Facturas_simpl_lineas, Facturas_simpl_lineasDto>().ReverseMap();
        CreateMap<Facturas_simpl_ivas, Facturas_simpl_ivasDto>().ReverseMap();
        CreateMap<Facturas_simpl_formas_pago, Facturas_simpl_formas_pagoDto>().ReverseMap();
        CreateMap<Hoja_carga_linea, Hoja_carga_lineaDto>().ReverseMap();
        // This ForMember comes before ReverseMap, so it applies to the entity → DTO direction. The
        // forward map never fills MODIFICACION.
        CreateMap<Hoja_carga_cabecera, HojaCargaDto>()
            .ForMember(dest => dest.MODIFICACION, opt => opt.Ignore())
            .ReverseMap();
        // A second, one-way short shape for incident types, next to TipoIncidenciaDto above.
        CreateMap<Tipo_incidencia, TipoIncidenciaShortDto>();
        CreateMap<V_Lotes, V_LotesDto>();
        CreateMap<V_LotesCentroAlmacen, V_LotesCentroAlmacenDto>();
        CreateMap<V_LotesVariedades, V_LotesVariedadesDto>();
        CreateMap<V_DocTransporte, V_DocTransporteDto>();
        CreateMap<V_Fincas_lecturas_contador, V_Fincas_lecturas_contadorDto>();
        CreateMap<V_VencimientosDescripciones, V_VencimientosDescripcionesDto>();
        CreateMap<Mensajes_edi, Mensajes_ediDto>().ReverseMap();
        // Two different source row types map into the same Globales.DescuentosDTO, so rows from
        // either table come out in one shape.
        CreateMap<Dtos_articulo_persona, Globales.DescuentosDTO>();
        CreateMap<Dtos_grupos_articulo_persona, Globales.DescuentosDTO>();
        // The four ignored members are never set by this map. They hold whatever a new
        // PedVentaPrevSelteVelApp starts with until the caller fills them.
        CreateMap<Ped_venta_previo, PedVentaPrevSelteVelApp>()
            .ForMember(dest => dest.Lineas, opt => opt.Ignore())
            .ForMember(dest => dest.Nombre_cliente, opt => opt.Ignore())
            .ForMember(dest => dest.Nombre_transportista, opt => opt.Ignore())
            .ForMember(dest => dest.Direccion, opt => opt.Ignore());
        // A same-type map, so a pending delivery-note line DTO can be copied onto another
        // instance.
        CreateMap<LineaAlbDocEstadoPendienteDto, LineaAlbDocEstadoPendienteDto>();
        // BeldeDex administration (UsuariosController: a user's groups, which the Usuarios
        // map above reads from Grupos_usuariosId_usuarioNavigation; GridsPaneles, Notas,
        // LogActualizaciones and BloqueoActualizacionBD controllers).
        CreateMap<Grupos_usuarios, Grupos_usuariosDto>().ReverseMap();
        CreateMap<GridsPaneles, GridsPanelesDto>().ReverseMap();
        CreateMap<Notas, NotasDto>().ReverseMap();
        CreateMap<LogActualizaciones, LogActualizacionesDto>().ReverseMap();
        CreateMap<BloqueoActualizacionBD, BloqueoActualizacionBDDto>().ReverseMap();

    }

    
    }
}
