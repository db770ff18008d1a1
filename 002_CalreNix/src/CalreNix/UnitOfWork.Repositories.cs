/*
 * Declares one repository per entity set. Each is a partial class over Repository<T> that pairs
 * the ObjectContext given to its constructor with a VariablesServicio kept in the public field
 * variablesConexion. Every constructor passes the context to the base constructor first and only
 * then stores the VariablesServicio; neither argument is checked for null. These declarations join
 * with the members written for PersonaRepository, Tags_descripcionesRepository, LoteRepository,
 * V_OpRepository, Alb_compraRepository, Sepa_cabeceraRepository and
 * Tipo_informe_parametrosRepository, which reach the database through Context or the typed
 * ObjectSet. Repositories built on the same ObjectContext share its tracked entities, so
 * SaveChanges on that context writes what was attached or changed through any of them.
 */
using Globales;
using System.Data.Objects;

// Repositories that UnitOfWork hands out and no file defines: the generic operations of
// Repository<T> over each entity set, with the connection variables of the session.
namespace CalreNix
{
    public partial class AccionRepository : Repository<Accion>
    {
        /// <summary>
        /// The field is public and writable, so any holder of the repository can replace it after
        /// construction. No code here reads it back, so a null passed as aux stays null without any
        /// error at construction time.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// The base(context) call runs before the body, so the base type is set up with the context
        /// before variablesConexion holds anything. Passing null for either argument is not
        /// rejected here; any failure would come from the base constructor or from a later use.
        /// </summary>
        public AccionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Actualizacion_tarifas_articuloRepository : Repository<Actualizacion_tarifas_articulo>
    {
        public VariablesServicio variablesConexion;
        public Actualizacion_tarifas_articuloRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Aica_vino_mostoRepository : Repository<Aica_vino_mosto>
    {
        public VariablesServicio variablesConexion;
        public Aica_vino_mostoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_compraRepository : Repository<Alb_compra>
    {
        /// <summary>
        /// Alb_compra_GuardaAlbaran does not use this field; it works only with the context that
        /// the base type exposes as Context.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// The context given here must be an Entities instance. Alb_compra_GuardaAlbaran casts
        /// Context with a direct cast and no try block, so any other ObjectContext type throws
        /// InvalidCastException straight to the caller. It does so after the generarEntradaLotes
        /// check, so passing true still fails first with NotSupportedException before any database
        /// work. If SaveChanges throws inside the TransactionScope, Complete is never reached and
        /// disposing the scope rolls the transaction back.
        /// </summary>
        public Alb_compraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_compra_impuestosRepository : Repository<Alb_compra_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Alb_compra_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_compra_ivasRepository : Repository<Alb_compra_ivas>
    {
        public VariablesServicio variablesConexion;
        public Alb_compra_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_compra_lineasRepository : Repository<Alb_compra_lineas>
    {
        /// <summary>
        /// Alb_compra_GuardaAlbaran applies the whole graph through db.Alb_compra.ApplyChanges.
        /// Lines that reach the database that way are attached by the Alb_compra set, not through
        /// this repository.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// If this repository shares an ObjectContext with Alb_compraRepository, lines it attaches
        /// or changes are written by the SaveChanges that Alb_compra_GuardaAlbaran calls on that
        /// context, inside the same transaction.
        /// </summary>
        public Alb_compra_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_compra_lineas_impuestosRepository : Repository<Alb_compra_lineas_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Alb_compra_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_compra_lineas_lotesRepository : Repository<Alb_compra_lineas_lotes>
    {
        public VariablesServicio variablesConexion;
        public Alb_compra_lineas_lotesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_compra_previoRepository : Repository<Alb_compra_previo>
    {
        public VariablesServicio variablesConexion;
        public Alb_compra_previoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_compra_previo_lineasRepository : Repository<Alb_compra_previo_lineas>
    {
        public VariablesServicio variablesConexion;
        public Alb_compra_previo_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_liq_linRepository : Repository<Alb_liq_lin>
    {
        public VariablesServicio variablesConexion;
        public Alb_liq_linRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_liq_lin_paramRepository : Repository<Alb_liq_lin_param>
    {
        public VariablesServicio variablesConexion;
        public Alb_liq_lin_paramRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_liq_lin_partRepository : Repository<Alb_liq_lin_part>
    {
        public VariablesServicio variablesConexion;
        public Alb_liq_lin_partRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_venta_impuestosRepository : Repository<Alb_venta_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Alb_venta_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_venta_ivasRepository : Repository<Alb_venta_ivas>
    {
        public VariablesServicio variablesConexion;
        public Alb_venta_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_venta_lineasRepository : Repository<Alb_venta_lineas>
    {
        public VariablesServicio variablesConexion;
        public Alb_venta_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_venta_lineas_impuestosRepository : Repository<Alb_venta_lineas_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Alb_venta_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Alb_venta_lineas_lotesRepository : Repository<Alb_venta_lineas_lotes>
    {
        public VariablesServicio variablesConexion;
        public Alb_venta_lineas_lotesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class AlbaranesCompraLineaRepository : Repository<AlbaranesCompraLinea>
    {
        public VariablesServicio variablesConexion;
        public AlbaranesCompraLineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class AlbaranesVentaLineaRepository : Repository<AlbaranesVentaLinea>
    {
        public VariablesServicio variablesConexion;
        public AlbaranesVentaLineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class AlbaranesVentaRepository : Repository<AlbaranesVenta>
    {
        public VariablesServicio variablesConexion;
        public AlbaranesVentaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class AlmaceneRepository : Repository<Almacene>
    {
        public VariablesServicio variablesConexion;
        public AlmaceneRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Almacenes_graficosRepository : Repository<Almacenes_graficos>
    {
        public VariablesServicio variablesConexion;
        public Almacenes_graficosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Archivo_RVCRepository : Repository<Archivo_RVC>
    {
        public VariablesServicio variablesConexion;
        public Archivo_RVCRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Art_almazaraRepository : Repository<Art_almazara>
    {
        public VariablesServicio variablesConexion;
        public Art_almazaraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Art_bodegaRepository : Repository<Art_bodega>
    {
        public VariablesServicio variablesConexion;
        public Art_bodegaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Art_fruta_dulceRepository : Repository<Art_fruta_dulce>
    {
        public VariablesServicio variablesConexion;
        public Art_fruta_dulceRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Art_fruta_secaRepository : Repository<Art_fruta_seca>
    {
        public VariablesServicio variablesConexion;
        public Art_fruta_secaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Art_huertaRepository : Repository<Art_huerta>
    {
        public VariablesServicio variablesConexion;
        public Art_huertaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Art_suministrosRepository : Repository<Art_suministros>
    {
        public VariablesServicio variablesConexion;
        public Art_suministrosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class ArticuloRepository : Repository<Articulo>
    {
        public VariablesServicio variablesConexion;
        public ArticuloRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Articulos_campos_usuarioRepository : Repository<Articulos_campos_usuario>
    {
        public VariablesServicio variablesConexion;
        public Articulos_campos_usuarioRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Articulos_impuestosRepository : Repository<Articulos_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Articulos_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Articulos_referencia_personaRepository : Repository<Articulos_referencia_persona>
    {
        public VariablesServicio variablesConexion;
        public Articulos_referencia_personaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Asientos_cabeceraRepository : Repository<Asientos_cabecera>
    {
        public VariablesServicio variablesConexion;
        public Asientos_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Asientos_lineaRepository : Repository<Asientos_linea>
    {
        public VariablesServicio variablesConexion;
        public Asientos_lineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Asientos_repartoRepository : Repository<Asientos_reparto>
    {
        public VariablesServicio variablesConexion;
        public Asientos_repartoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class AuditoriaRepository : Repository<Auditoria>
    {
        public VariablesServicio variablesConexion;
        public AuditoriaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Calendarios_operariosRepository : Repository<Calendarios_operarios>
    {
        public VariablesServicio variablesConexion;
        public Calendarios_operariosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class CalidadRepository : Repository<Calidad>
    {
        public VariablesServicio variablesConexion;
        public CalidadRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Calidad_lineasRepository : Repository<Calidad_lineas>
    {
        public VariablesServicio variablesConexion;
        public Calidad_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Campos_usuarioRepository : Repository<Campos_usuario>
    {
        public VariablesServicio variablesConexion;
        public Campos_usuarioRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Campos_usuario_opcionesRepository : Repository<Campos_usuario_opciones>
    {
        public VariablesServicio variablesConexion;
        public Campos_usuario_opcionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Cargas_descargasRepository : Repository<Cargas_descargas>
    {
        public VariablesServicio variablesConexion;
        public Cargas_descargasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Cierres_cajaRepository : Repository<Cierres_caja>
    {
        public VariablesServicio variablesConexion;
        public Cierres_cajaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Codigos_postalesRepository : Repository<Codigos_postales>
    {
        public VariablesServicio variablesConexion;
        public Codigos_postalesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Com_autonomasRepository : Repository<Com_autonomas>
    {
        public VariablesServicio variablesConexion;
        public Com_autonomasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class ContactoRepository : Repository<Contacto>
    {
        public VariablesServicio variablesConexion;
        public ContactoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class ContratosVentaLineasImpuestoRepository : Repository<ContratosVentaLineasImpuesto>
    {
        public VariablesServicio variablesConexion;
        public ContratosVentaLineasImpuestoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class ContratosVentaLineasIvasImpuestoRepository : Repository<ContratosVentaLineasIvasImpuesto>
    {
        public VariablesServicio variablesConexion;
        public ContratosVentaLineasIvasImpuestoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class ContratosVentaRepository : Repository<ContratosVenta>
    {
        public VariablesServicio variablesConexion;
        public ContratosVentaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Contratos_ventaRepository : Repository<Contratos_venta>
    {
        public VariablesServicio variablesConexion;
        public Contratos_ventaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Contratos_venta_impuestosRepository : Repository<Contratos_venta_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Contratos_venta_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Contratos_venta_ivasRepository : Repository<Contratos_venta_ivas>
    {
        public VariablesServicio variablesConexion;
        public Contratos_venta_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Contratos_venta_lineasRepository : Repository<Contratos_venta_lineas>
    {
        public VariablesServicio variablesConexion;
        public Contratos_venta_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Contratos_venta_lineas_impuestosRepository : Repository<Contratos_venta_lineas_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Contratos_venta_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Control_importaciones_N43Repository : Repository<Control_importaciones_N43>
    {
        public VariablesServicio variablesConexion;
        public Control_importaciones_N43Repository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class CopageRepository : Repository<Copage>
    {
        public VariablesServicio variablesConexion;
        public CopageRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Copages_lineasRepository : Repository<Copages_lineas>
    {
        public VariablesServicio variablesConexion;
        public Copages_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class DavRepository : Repository<Dav>
    {
        public VariablesServicio variablesConexion;
        public DavRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Declaracio_resum_collita_ESRepository : Repository<Declaracio_resum_collita_ES>
    {
        public VariablesServicio variablesConexion;
        public Declaracio_resum_collita_ESRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Declaracio_resum_collita_enviaments_recepcionsRepository : Repository<Declaracio_resum_collita_enviaments_recepcions>
    {
        public VariablesServicio variablesConexion;
        public Declaracio_resum_collita_enviaments_recepcionsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Denom_origen_sellosRepository : Repository<Denom_origen_sellos>
    {
        public VariablesServicio variablesConexion;
        public Denom_origen_sellosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Denom_origen_variedad_limitesRepository : Repository<Denom_origen_variedad_limites>
    {
        public VariablesServicio variablesConexion;
        public Denom_origen_variedad_limitesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Divisas_cambiosRepository : Repository<Divisas_cambios>
    {
        public VariablesServicio variablesConexion;
        public Divisas_cambiosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Do_cualificacionRepository : Repository<Do_cualificacion>
    {
        public VariablesServicio variablesConexion;
        public Do_cualificacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Docs_firmarRepository : Repository<Docs_firmar>
    {
        public VariablesServicio variablesConexion;
        public Docs_firmarRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class DocumentacionRepository : Repository<Documentacion>
    {
        public VariablesServicio variablesConexion;
        public DocumentacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class EmcsRepository : Repository<Emcs>
    {
        public VariablesServicio variablesConexion;
        public EmcsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Escandallo_cabeceraRepository : Repository<Escandallo_cabecera>
    {
        public VariablesServicio variablesConexion;
        public Escandallo_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Escandallo_lineaRepository : Repository<Escandallo_linea>
    {
        public VariablesServicio variablesConexion;
        public Escandallo_lineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Escandallo_oper_compRepository : Repository<Escandallo_oper_comp>
    {
        public VariablesServicio variablesConexion;
        public Escandallo_oper_compRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Escandallo_operacionesRepository : Repository<Escandallo_operaciones>
    {
        public VariablesServicio variablesConexion;
        public Escandallo_operacionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Etiquetas_paletsRepository : Repository<Etiquetas_palets>
    {
        public VariablesServicio variablesConexion;
        public Etiquetas_paletsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class ExpedienteRepository : Repository<Expediente>
    {
        public VariablesServicio variablesConexion;
        public ExpedienteRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Expediente_no_conformidadRepository : Repository<Expediente_no_conformidad>
    {
        public VariablesServicio variablesConexion;
        public Expediente_no_conformidadRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Expediente_no_conformidad_accion_correctoraRepository : Repository<Expediente_no_conformidad_accion_correctora>
    {
        public VariablesServicio variablesConexion;
        public Expediente_no_conformidad_accion_correctoraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Expedientes_pliegos_condicionesRepository : Repository<Expedientes_pliegos_condiciones>
    {
        public VariablesServicio variablesConexion;
        public Expedientes_pliegos_condicionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class FT_articulosRepository : Repository<FT_articulos>
    {
        public VariablesServicio variablesConexion;
        public FT_articulosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Fac_compra_impuestosRepository : Repository<Fac_compra_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Fac_compra_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Fac_compra_ivasRepository : Repository<Fac_compra_ivas>
    {
        public VariablesServicio variablesConexion;
        public Fac_compra_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Fac_compra_lineasRepository : Repository<Fac_compra_lineas>
    {
        public VariablesServicio variablesConexion;
        public Fac_compra_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Fac_compra_lineas_impuestosRepository : Repository<Fac_compra_lineas_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Fac_compra_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Fac_compra_lineas_lotesRepository : Repository<Fac_compra_lineas_lotes>
    {
        public VariablesServicio variablesConexion;
        public Fac_compra_lineas_lotesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class FacturasCompraLineaRepository : Repository<FacturasCompraLinea>
    {
        public VariablesServicio variablesConexion;
        public FacturasCompraLineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class FacturasCompraLineasRepartoRepository : Repository<FacturasCompraLineasReparto>
    {
        public VariablesServicio variablesConexion;
        public FacturasCompraLineasRepartoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class FacturasCompraRepository : Repository<FacturasCompra>
    {
        public VariablesServicio variablesConexion;
        public FacturasCompraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class FacturasVentaRepository : Repository<FacturasVenta>
    {
        public VariablesServicio variablesConexion;
        public FacturasVentaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Facturas_simpl_ivasRepository : Repository<Facturas_simpl_ivas>
    {
        public VariablesServicio variablesConexion;
        public Facturas_simpl_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Facturas_simpl_lineasRepository : Repository<Facturas_simpl_lineas>
    {
        public VariablesServicio variablesConexion;
        public Facturas_simpl_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Facturas_venta_impuestosRepository : Repository<Facturas_venta_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Facturas_venta_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Facturas_venta_ivasRepository : Repository<Facturas_venta_ivas>
    {
        public VariablesServicio variablesConexion;
        public Facturas_venta_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Facturas_venta_lineasRepository : Repository<Facturas_venta_lineas>
    {
        public VariablesServicio variablesConexion;
        public Facturas_venta_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Facturas_venta_lineas_impuestosRepository : Repository<Facturas_venta_lineas_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Facturas_venta_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Facturas_venta_lineas_lotesRepository : Repository<Facturas_venta_lineas_lotes>
    {
        public VariablesServicio variablesConexion;
        public Facturas_venta_lineas_lotesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class FichajeRepository : Repository<Fichaje>
    {
        public VariablesServicio variablesConexion;
        public FichajeRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Fincas_cultivosRepository : Repository<Fincas_cultivos>
    {
        public VariablesServicio variablesConexion;
        public Fincas_cultivosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Fincas_parcelasRepository : Repository<Fincas_parcelas>
    {
        public VariablesServicio variablesConexion;
        public Fincas_parcelasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Firmas_digitales_docsRepository : Repository<Firmas_digitales_docs>
    {
        public VariablesServicio variablesConexion;
        public Firmas_digitales_docsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Firmas_documentosRepository : Repository<Firmas_documentos>
    {
        public VariablesServicio variablesConexion;
        public Firmas_documentosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Hoja_carga_cabeceraRepository : Repository<Hoja_carga_cabecera>
    {
        public VariablesServicio variablesConexion;
        public Hoja_carga_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Huellas_dactilaresRepository : Repository<Huellas_dactilares>
    {
        public VariablesServicio variablesConexion;
        public Huellas_dactilaresRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Inventario_cabeceraRepository : Repository<Inventario_cabecera>
    {
        public VariablesServicio variablesConexion;
        public Inventario_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Inventario_lineaRepository : Repository<Inventario_linea>
    {
        public VariablesServicio variablesConexion;
        public Inventario_lineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Irpf_externosRepository : Repository<Irpf_externos>
    {
        public VariablesServicio variablesConexion;
        public Irpf_externosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Libros_grupo_movRepository : Repository<Libros_grupo_mov>
    {
        public VariablesServicio variablesConexion;
        public Libros_grupo_movRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Libros_movimientosRepository : Repository<Libros_movimientos>
    {
        public VariablesServicio variablesConexion;
        public Libros_movimientosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Liq_plantillasRepository : Repository<Liq_plantillas>
    {
        public VariablesServicio variablesConexion;
        public Liq_plantillasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Liquidaciones_ivasRepository : Repository<Liquidaciones_ivas>
    {
        public VariablesServicio variablesConexion;
        public Liquidaciones_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Liquidaciones_lineasRepository : Repository<Liquidaciones_lineas>
    {
        public VariablesServicio variablesConexion;
        public Liquidaciones_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Liquidaciones_parametrosRepository : Repository<Liquidaciones_parametros>
    {
        public VariablesServicio variablesConexion;
        public Liquidaciones_parametrosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Liquidaciones_retencionesRepository : Repository<Liquidaciones_retenciones>
    {
        public VariablesServicio variablesConexion;
        public Liquidaciones_retencionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Liquidaciones_tercerosRepository : Repository<Liquidaciones_terceros>
    {
        public VariablesServicio variablesConexion;
        public Liquidaciones_tercerosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Liquidaciones_terceros_lineasRepository : Repository<Liquidaciones_terceros_lineas>
    {
        public VariablesServicio variablesConexion;
        public Liquidaciones_terceros_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class LoteRepository : Repository<Lote>
    {
        /// <summary>
        /// LotesDeEntradas, CalculoPonderadoVariedades and CalculoPonderadoAñadas do not read this
        /// field. They depend only on the context and the LoteDTO entries passed in, and the fecha
        /// argument is not read either.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// The context must be an Entities, because LotesDeEntradas casts Context directly and a
        /// different type throws InvalidCastException. Worked example for
        /// CalculoPonderadoVariedades: 100 units from lot A, whose varieties are X 60 and Y 40 (sum
        /// 100), plus 50 units from lot B of article Z with no varieties, give X 60, Y 40 and Z 50
        /// out of a total of 150. That rounds to X 40.00, Y 26.67 and Z 33.33. If only A has a
        /// Grado, say 12, the weighted degree is 1200 / 100 = 12.00, because B's quantity is left
        /// out of the degree's divisor.
        /// </summary>
        public LoteRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Lotes_tratamientosRepository : Repository<Lotes_tratamientos>
    {
        public VariablesServicio variablesConexion;
        public Lotes_tratamientosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Maquinas_operacionesRepository : Repository<Maquinas_operaciones>
    {
        public VariablesServicio variablesConexion;
        public Maquinas_operacionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class MarcajeRepository : Repository<Marcaje>
    {
        public VariablesServicio variablesConexion;
        public MarcajeRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Mensajes_ediRepository : Repository<Mensajes_edi>
    {
        public VariablesServicio variablesConexion;
        public Mensajes_ediRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Movimientos_N43Repository : Repository<Movimientos_N43>
    {
        public VariablesServicio variablesConexion;
        public Movimientos_N43Repository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Movimientos_cajaRepository : Repository<Movimientos_caja>
    {
        public VariablesServicio variablesConexion;
        public Movimientos_cajaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Movimientos_temporalesRepository : Repository<Movimientos_temporales>
    {
        public VariablesServicio variablesConexion;
        public Movimientos_temporalesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Movs_monederoRepository : Repository<Movs_monedero>
    {
        public VariablesServicio variablesConexion;
        public Movs_monederoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class MunicipioRepository : Repository<Municipio>
    {
        public VariablesServicio variablesConexion;
        public MunicipioRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class OP_control_pesos_cabeceraRepository : Repository<OP_control_pesos_cabecera>
    {
        public VariablesServicio variablesConexion;
        public OP_control_pesos_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class OP_control_pesos_lineaRepository : Repository<OP_control_pesos_linea>
    {
        public VariablesServicio variablesConexion;
        public OP_control_pesos_lineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class OfertaRepository : Repository<Oferta>
    {
        public VariablesServicio variablesConexion;
        public OfertaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Op_componentes_lotes_realRepository : Repository<Op_componentes_lotes_real>
    {
        public VariablesServicio variablesConexion;
        public Op_componentes_lotes_realRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Op_operacionesRepository : Repository<Op_operaciones>
    {
        public VariablesServicio variablesConexion;
        public Op_operacionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Op_operaciones_compRepository : Repository<Op_operaciones_comp>
    {
        public VariablesServicio variablesConexion;
        public Op_operaciones_compRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Op_operaciones_maquinasRepository : Repository<Op_operaciones_maquinas>
    {
        public VariablesServicio variablesConexion;
        public Op_operaciones_maquinasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Op_operaciones_operariosRepository : Repository<Op_operaciones_operarios>
    {
        public VariablesServicio variablesConexion;
        public Op_operaciones_operariosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Op_operaciones_registroRepository : Repository<Op_operaciones_registro>
    {
        public VariablesServicio variablesConexion;
        public Op_operaciones_registroRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Operarios_historicoRepository : Repository<Operarios_historico>
    {
        public VariablesServicio variablesConexion;
        public Operarios_historicoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class PaletRepository : Repository<Palet>
    {
        public VariablesServicio variablesConexion;
        public PaletRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Param_analisi_automatismosRepository : Repository<Param_analisi_automatismos>
    {
        public VariablesServicio variablesConexion;
        public Param_analisi_automatismosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class ParametroRepository : Repository<Parametro>
    {
        public VariablesServicio variablesConexion;
        public ParametroRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Parametros_app_visitasRepository : Repository<Parametros_app_visitas>
    {
        public VariablesServicio variablesConexion;
        public Parametros_app_visitasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_compraRepository : Repository<Ped_compra>
    {
        public VariablesServicio variablesConexion;
        public Ped_compraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_compra_impuestosRepository : Repository<Ped_compra_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Ped_compra_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_compra_ivasRepository : Repository<Ped_compra_ivas>
    {
        public VariablesServicio variablesConexion;
        public Ped_compra_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_compra_lineasRepository : Repository<Ped_compra_lineas>
    {
        public VariablesServicio variablesConexion;
        public Ped_compra_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_compra_lineas_impuestosRepository : Repository<Ped_compra_lineas_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Ped_compra_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_compra_previoRepository : Repository<Ped_compra_previo>
    {
        public VariablesServicio variablesConexion;
        public Ped_compra_previoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_compra_previo_lineasRepository : Repository<Ped_compra_previo_lineas>
    {
        public VariablesServicio variablesConexion;
        public Ped_compra_previo_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_ventaRepository : Repository<Ped_venta>
    {
        public VariablesServicio variablesConexion;
        public Ped_ventaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_venta_impuestosRepository : Repository<Ped_venta_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Ped_venta_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_venta_ivasRepository : Repository<Ped_venta_ivas>
    {
        public VariablesServicio variablesConexion;
        public Ped_venta_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_venta_lineasRepository : Repository<Ped_venta_lineas>
    {
        public VariablesServicio variablesConexion;
        public Ped_venta_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ped_venta_lineas_impuestosRepository : Repository<Ped_venta_lineas_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Ped_venta_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class PedidosCompraDiarioRepository : Repository<PedidosCompraDiario>
    {
        public VariablesServicio variablesConexion;
        public PedidosCompraDiarioRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class PedidosCompraLineaRepository : Repository<PedidosCompraLinea>
    {
        public VariablesServicio variablesConexion;
        public PedidosCompraLineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class PedidosVentaLineaRepository : Repository<PedidosVentaLinea>
    {
        public VariablesServicio variablesConexion;
        public PedidosVentaLineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class PedidosVentaLineasZonasRepartoRepository : Repository<PedidosVentaLineasZonasReparto>
    {
        public VariablesServicio variablesConexion;
        public PedidosVentaLineasZonasRepartoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class PedidosVentaRepository : Repository<PedidosVenta>
    {
        public VariablesServicio variablesConexion;
        public PedidosVentaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class PersonaRepository : Repository<Persona>
    {
        /// <summary>
        /// The private db property reads Context with "as", so a context that is not an Entities
        /// leaves db null. GetDireccionesPersona then throws NullReferenceException rather than
        /// InvalidCastException.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// GetDireccionEnvioPersona and GetDireccionFiscalPersona use neither the context nor this
        /// field; they only filter the list they receive. Example: with three addresses where none
        /// is Envio_habitual and the second is Predeterminada, the delivery address is the second
        /// one's Codigo. An empty list falls through all three FirstOrDefault calls and returns
        /// null.
        /// </summary>
        public PersonaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Personas_TPVRepository : Repository<Personas_TPV>
    {
        public VariablesServicio variablesConexion;
        public Personas_TPVRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Personas_anotacionesRepository : Repository<Personas_anotaciones>
    {
        public VariablesServicio variablesConexion;
        public Personas_anotacionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Personas_articulosRepository : Repository<Personas_articulos>
    {
        public VariablesServicio variablesConexion;
        public Personas_articulosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Personas_campos_usuarioRepository : Repository<Personas_campos_usuario>
    {
        public VariablesServicio variablesConexion;
        public Personas_campos_usuarioRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Personas_direccionesRepository : Repository<Personas_direcciones>
    {
        /// <summary>
        /// PersonaRepository.GetDireccionesPersona queries db.Personas_direcciones on its own
        /// context, not this repository. Its rows are filtered by Codigo_persona and by Inactiva
        /// being false.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// Built on the same context as a PersonaRepository, this repository sees the address
        /// entities that GetDireccionesPersona loads, since both draw from one ObjectContext.
        /// </summary>
        public Personas_direccionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Personas_mensajesRepository : Repository<Personas_mensajes>
    {
        public VariablesServicio variablesConexion;
        public Personas_mensajesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Personas_tercerosRepository : Repository<Personas_terceros>
    {
        public VariablesServicio variablesConexion;
        public Personas_tercerosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Plantilla_actualizacionRepository : Repository<Plantilla_actualizacion>
    {
        public VariablesServicio variablesConexion;
        public Plantilla_actualizacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Plantilla_alb_liq_per_sec_campRepository : Repository<Plantilla_alb_liq_per_sec_camp>
    {
        public VariablesServicio variablesConexion;
        public Plantilla_alb_liq_per_sec_campRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Plantilla_parametros_liq_valorRepository : Repository<Plantilla_parametros_liq_valor>
    {
        public VariablesServicio variablesConexion;
        public Plantilla_parametros_liq_valorRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Plantilla_precios_liquidacionRepository : Repository<Plantilla_precios_liquidacion>
    {
        public VariablesServicio variablesConexion;
        public Plantilla_precios_liquidacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Plantilla_precios_recalculoRepository : Repository<Plantilla_precios_recalculo>
    {
        public VariablesServicio variablesConexion;
        public Plantilla_precios_recalculoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Plantillas_excelRepository : Repository<Plantillas_excel>
    {
        public VariablesServicio variablesConexion;
        public Plantillas_excelRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Poligonos_excluidosRepository : Repository<Poligonos_excluidos>
    {
        public VariablesServicio variablesConexion;
        public Poligonos_excluidosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Portal_WebLogRepository : Repository<Portal_WebLog>
    {
        public VariablesServicio variablesConexion;
        public Portal_WebLogRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Precios_campañasRepository : Repository<Precios_campañas>
    {
        public VariablesServicio variablesConexion;
        public Precios_campañasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Pres_ventaRepository : Repository<Pres_venta>
    {
        public VariablesServicio variablesConexion;
        public Pres_ventaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Pres_venta_impuestosRepository : Repository<Pres_venta_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Pres_venta_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Pres_venta_ivasRepository : Repository<Pres_venta_ivas>
    {
        public VariablesServicio variablesConexion;
        public Pres_venta_ivasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Pres_venta_lineasRepository : Repository<Pres_venta_lineas>
    {
        public VariablesServicio variablesConexion;
        public Pres_venta_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Pres_venta_lineas_impuestosRepository : Repository<Pres_venta_lineas_impuestos>
    {
        public VariablesServicio variablesConexion;
        public Pres_venta_lineas_impuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Previsiones_lineasRepository : Repository<Previsiones_lineas>
    {
        public VariablesServicio variablesConexion;
        public Previsiones_lineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Primas_articulo_maquinaRepository : Repository<Primas_articulo_maquina>
    {
        public VariablesServicio variablesConexion;
        public Primas_articulo_maquinaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class ProductoreRepository : Repository<Productore>
    {
        public VariablesServicio variablesConexion;
        public ProductoreRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Ps_calidadRepository : Repository<Ps_calidad>
    {
        public VariablesServicio variablesConexion;
        public Ps_calidadRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Relacion_Conceptos_propios_bancoRepository : Repository<Relacion_Conceptos_propios_banco>
    {
        public VariablesServicio variablesConexion;
        public Relacion_Conceptos_propios_bancoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Representante_visitaRepository : Repository<Representante_visita>
    {
        public VariablesServicio variablesConexion;
        public Representante_visitaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Rvc_parcelas_excelRepository : Repository<Rvc_parcelas_excel>
    {
        public VariablesServicio variablesConexion;
        public Rvc_parcelas_excelRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Sepa_cabeceraRepository : Repository<Sepa_cabecera>
    {
        /// <summary>
        /// Sepa_cabecera_ExistsSerieNumero and GetNumerosBySerie go through ObjectSet, so they do
        /// not cast the context to Entities as other repositories do.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// GetNumerosBySerie keeps duplicates and sorts ascending. Rows numbered 3, 1 and 2 in a
        /// series come back as 1, 2, 3, and a series with no rows gives an empty list rather than
        /// null.
        /// </summary>
        public Sepa_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class SerieTipoDoc_paramRepository : Repository<SerieTipoDoc_param>
    {
        public VariablesServicio variablesConexion;
        public SerieTipoDoc_paramRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Tags_descripcionesRepository : Repository<Tags_descripciones>
    {
        /// <summary>
        /// saveTags takes its own Entities argument and ignores this repository's context.
        /// Tags_RegenerarDescripciones passes the cast Context, so for that path both are the same
        /// object and one SaveChanges writes the new rows.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// In Tags_RegenerarDescripciones the cast to Entities sits inside the try, so a wrong
        /// context type ends up in Mensaje and AddException with Estado false. Example: a Tags
        /// value of "a; b;;a" splits into "a", " b", "" and "a"; trimming and dropping empties
        /// leaves a, b, a. Distinct then leaves a and b. In saveTags, with an empty table, Max
        /// yields null and codigo starts at 0, so the first new tag gets Codigo 1 and the next gets
        /// 2.
        /// </summary>
        public Tags_descripcionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Tipo_informe_parametrosRepository : Repository<Tipo_informe_parametros>
    {
        /// <summary>
        /// GetInformesActualizar does not use this field. It reads DateTime.Today once, so every
        /// row is measured against the same day even if the query crosses midnight.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// ObjectSet.ToList loads every row before filtering, so the date test runs in memory and
        /// not in the database. Example: with Cada_x_dias 7, a report last printed seven days
        /// before today is due, because the date plus 7 equals today. One printed six days before
        /// is not due yet. A null Fecha_ultima_impresion is always due, and the result is ordered
        /// by Fk_tipo_informe.
        /// </summary>
        public Tipo_informe_parametrosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Tolerancias_control_pesosRepository : Repository<Tolerancias_control_pesos>
    {
        public VariablesServicio variablesConexion;
        public Tolerancias_control_pesosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class TraspasoRepository : Repository<Traspaso>
    {
        public VariablesServicio variablesConexion;
        public TraspasoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Usuario_incidenciaRepository : Repository<Usuario_incidencia>
    {
        public VariablesServicio variablesConexion;
        public Usuario_incidenciaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbCompraPrevioLineasRepository : Repository<V_AlbCompraPrevioLineas>
    {
        public VariablesServicio variablesConexion;
        public V_AlbCompraPrevioLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbCompraPrevioRepository : Repository<V_AlbCompraPrevio>
    {
        public VariablesServicio variablesConexion;
        public V_AlbCompraPrevioRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbLiqLinMinRepository : Repository<V_AlbLiqLinMin>
    {
        public VariablesServicio variablesConexion;
        public V_AlbLiqLinMinRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbLiqLinParamExtensaRepository : Repository<V_AlbLiqLinParamExtensa>
    {
        public VariablesServicio variablesConexion;
        public V_AlbLiqLinParamExtensaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbLiqLinParametrosFijosSociosColumnasRepository : Repository<V_AlbLiqLinParametrosFijosSociosColumnas>
    {
        public VariablesServicio variablesConexion;
        public V_AlbLiqLinParametrosFijosSociosColumnasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbLiqRepository : Repository<V_AlbLiq>
    {
        public VariablesServicio variablesConexion;
        public V_AlbLiqRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbVentaEstadosRepository : Repository<V_AlbVentaEstados>
    {
        public VariablesServicio variablesConexion;
        public V_AlbVentaEstadosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbaranesVentaLineasPrecioRepository : Repository<V_AlbaranesVentaLineasPrecio>
    {
        public VariablesServicio variablesConexion;
        public V_AlbaranesVentaLineasPrecioRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlbaranesVentaLineasRepository : Repository<V_AlbaranesVentaLineas>
    {
        public VariablesServicio variablesConexion;
        public V_AlbaranesVentaLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AlmacenesGraficosRepository : Repository<V_AlmacenesGraficos>
    {
        public VariablesServicio variablesConexion;
        public V_AlmacenesGraficosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ArticulosOtrosImpuestosRepository : Repository<V_ArticulosOtrosImpuestos>
    {
        public VariablesServicio variablesConexion;
        public V_ArticulosOtrosImpuestosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ArticulosTarifasRepository : Repository<V_ArticulosTarifas>
    {
        public VariablesServicio variablesConexion;
        public V_ArticulosTarifasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AsientosCabeceraRepository : Repository<V_AsientosCabecera>
    {
        public VariablesServicio variablesConexion;
        public V_AsientosCabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AuditoriaRepository : Repository<V_Auditoria>
    {
        public VariablesServicio variablesConexion;
        public V_AuditoriaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_AutoConsumosRepository : Repository<V_AutoConsumos>
    {
        public VariablesServicio variablesConexion;
        public V_AutoConsumosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_CalendariosOperariosLineasRepository : Repository<V_CalendariosOperariosLineas>
    {
        public VariablesServicio variablesConexion;
        public V_CalendariosOperariosLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_CalendariosOperariosRepository : Repository<V_CalendariosOperarios>
    {
        public VariablesServicio variablesConexion;
        public V_CalendariosOperariosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_CalidadLineasRepository : Repository<V_CalidadLineas>
    {
        public VariablesServicio variablesConexion;
        public V_CalidadLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_CalidadRepository : Repository<V_Calidad>
    {
        public VariablesServicio variablesConexion;
        public V_CalidadRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_CampPerVariedad_AlbLiqDefLiqTransRepository : Repository<V_CampPerVariedad_AlbLiqDefLiqTrans>
    {
        public VariablesServicio variablesConexion;
        public V_CampPerVariedad_AlbLiqDefLiqTransRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_CargaDescargaRepository : Repository<V_CargaDescarga>
    {
        public VariablesServicio variablesConexion;
        public V_CargaDescargaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ContactosRepository : Repository<V_Contactos>
    {
        public VariablesServicio variablesConexion;
        public V_ContactosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ContratosVentaRepository : Repository<V_ContratosVenta>
    {
        public VariablesServicio variablesConexion;
        public V_ContratosVentaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ControlFechasRecepcionRepository : Repository<V_ControlFechasRecepcion>
    {
        public VariablesServicio variablesConexion;
        public V_ControlFechasRecepcionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_CopagesLineasRepository : Repository<V_CopagesLineas>
    {
        public VariablesServicio variablesConexion;
        public V_CopagesLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_CopagesRepository : Repository<V_Copages>
    {
        public VariablesServicio variablesConexion;
        public V_CopagesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_DavRepository : Repository<V_Dav>
    {
        public VariablesServicio variablesConexion;
        public V_DavRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_Declaracio_resum_collitaRepository : Repository<V_Declaracio_resum_collita>
    {
        public VariablesServicio variablesConexion;
        public V_Declaracio_resum_collitaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_Declaracio_resum_collita_entitatsRepository : Repository<V_Declaracio_resum_collita_entitats>
    {
        public VariablesServicio variablesConexion;
        public V_Declaracio_resum_collita_entitatsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_DeclaracionCosechaPrimeraRepository : Repository<V_DeclaracionCosechaPrimera>
    {
        public VariablesServicio variablesConexion;
        public V_DeclaracionCosechaPrimeraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_Denom_origen_sellosRepository : Repository<V_Denom_origen_sellos>
    {
        public VariablesServicio variablesConexion;
        public V_Denom_origen_sellosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_DocLinAsociadosRepository : Repository<V_DocLinAsociados>
    {
        public VariablesServicio variablesConexion;
        public V_DocLinAsociadosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_DocLinLotesEstadosPedVentaRepository : Repository<V_DocLinLotesEstadosPedVenta>
    {
        public VariablesServicio variablesConexion;
        public V_DocLinLotesEstadosPedVentaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_DocumentacionRepository : Repository<V_Documentacion>
    {
        public VariablesServicio variablesConexion;
        public V_DocumentacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_Dtos_articulo_personaRepository : Repository<V_Dtos_articulo_persona>
    {
        public VariablesServicio variablesConexion;
        public V_Dtos_articulo_personaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_EmcsRepository : Repository<V_Emcs>
    {
        public VariablesServicio variablesConexion;
        public V_EmcsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_EscandallosCabeceraRepository : Repository<V_EscandallosCabecera>
    {
        public VariablesServicio variablesConexion;
        public V_EscandallosCabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_EscandallosCabecerasLineasRepository : Repository<V_EscandallosCabecerasLineas>
    {
        public VariablesServicio variablesConexion;
        public V_EscandallosCabecerasLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_EscandallosLineasRepository : Repository<V_EscandallosLineas>
    {
        public VariablesServicio variablesConexion;
        public V_EscandallosLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_EstadoAlmacenesRepository : Repository<V_EstadoAlmacenes>
    {
        public VariablesServicio variablesConexion;
        public V_EstadoAlmacenesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ExpedientesMarcasRepository : Repository<V_ExpedientesMarcas>
    {
        public VariablesServicio variablesConexion;
        public V_ExpedientesMarcasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ExpedientesRepository : Repository<V_Expedientes>
    {
        public VariablesServicio variablesConexion;
        public V_ExpedientesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ExpedientesTareasEstadoRepository : Repository<V_ExpedientesTareasEstado>
    {
        public VariablesServicio variablesConexion;
        public V_ExpedientesTareasEstadoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ExpedientesUltimosVigentesRepository : Repository<V_ExpedientesUltimosVigentes>
    {
        public VariablesServicio variablesConexion;
        public V_ExpedientesUltimosVigentesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FT_articulosRepository : Repository<V_FT_articulos>
    {
        public VariablesServicio variablesConexion;
        public V_FT_articulosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FacturasSimplCabeceraRepository : Repository<V_FacturasSimplCabecera>
    {
        public VariablesServicio variablesConexion;
        public V_FacturasSimplCabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FacturasSimplLineasRepository : Repository<V_FacturasSimplLineas>
    {
        public VariablesServicio variablesConexion;
        public V_FacturasSimplLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FacturasVentaClientesArticulosRepository : Repository<V_FacturasVentaClientesArticulos>
    {
        public VariablesServicio variablesConexion;
        public V_FacturasVentaClientesArticulosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FichajesRepository : Repository<V_Fichajes>
    {
        public VariablesServicio variablesConexion;
        public V_FichajesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FincasCultivosRepository : Repository<V_FincasCultivos>
    {
        public VariablesServicio variablesConexion;
        public V_FincasCultivosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FincasPersonasTercerosEntidadRepository : Repository<V_FincasPersonasTercerosEntidad>
    {
        public VariablesServicio variablesConexion;
        public V_FincasPersonasTercerosEntidadRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FincasProductoresDescripcionesRepository : Repository<V_FincasProductoresDescripciones>
    {
        public VariablesServicio variablesConexion;
        public V_FincasProductoresDescripcionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FincasPropuestasModificacionRepository : Repository<V_FincasPropuestasModificacion>
    {
        public VariablesServicio variablesConexion;
        public V_FincasPropuestasModificacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_FirmasDigitalesDocsRepository : Repository<V_FirmasDigitalesDocs>
    {
        public VariablesServicio variablesConexion;
        public V_FirmasDigitalesDocsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_GastosRepository : Repository<V_Gastos>
    {
        public VariablesServicio variablesConexion;
        public V_GastosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_HojasCargaCabeceraRepository : Repository<V_HojasCargaCabecera>
    {
        public VariablesServicio variablesConexion;
        public V_HojasCargaCabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_HojasCargaLineaRepository : Repository<V_HojasCargaLinea>
    {
        public VariablesServicio variablesConexion;
        public V_HojasCargaLineaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_InventarioLineasRepository : Repository<V_InventarioLineas>
    {
        public VariablesServicio variablesConexion;
        public V_InventarioLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_IvasPersonasArticulosRepository : Repository<V_IvasPersonasArticulos>
    {
        public VariablesServicio variablesConexion;
        public V_IvasPersonasArticulosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LibrosEstocActualNCertRepository : Repository<V_LibrosEstocActualNCert>
    {
        public VariablesServicio variablesConexion;
        public V_LibrosEstocActualNCertRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LibrosEstocActualRepository : Repository<V_LibrosEstocActual>
    {
        public VariablesServicio variablesConexion;
        public V_LibrosEstocActualRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LibrosMovimientosRepository : Repository<V_LibrosMovimientos>
    {
        public VariablesServicio variablesConexion;
        public V_LibrosMovimientosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LineasTiquetsAlbsTpvRepository : Repository<V_LineasTiquetsAlbsTpv>
    {
        public VariablesServicio variablesConexion;
        public V_LineasTiquetsAlbsTpvRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LiqPlantillasLineasRepository : Repository<V_LiqPlantillasLineas>
    {
        public VariablesServicio variablesConexion;
        public V_LiqPlantillasLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LiquidacionesLineasRepartosRepository : Repository<V_LiquidacionesLineasRepartos>
    {
        public VariablesServicio variablesConexion;
        public V_LiquidacionesLineasRepartosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LiquidacionesLineasRepository : Repository<V_LiquidacionesLineas>
    {
        public VariablesServicio variablesConexion;
        public V_LiquidacionesLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LiquidacionesRepository : Repository<V_Liquidaciones>
    {
        public VariablesServicio variablesConexion;
        public V_LiquidacionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LiquidacionesTercerosLineasRepository : Repository<V_LiquidacionesTercerosLineas>
    {
        public VariablesServicio variablesConexion;
        public V_LiquidacionesTercerosLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LiquidacionesTercerosRepository : Repository<V_LiquidacionesTerceros>
    {
        public VariablesServicio variablesConexion;
        public V_LiquidacionesTercerosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LotesRepository : Repository<V_Lotes>
    {
        public VariablesServicio variablesConexion;
        public V_LotesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_LotesTratamientosRepository : Repository<V_LotesTratamientos>
    {
        public VariablesServicio variablesConexion;
        public V_LotesTratamientosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_MO30_agrup_campanyaRepository : Repository<V_MO30_agrup_campanya>
    {
        public VariablesServicio variablesConexion;
        public V_MO30_agrup_campanyaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_MO30_entitat_campanya_paisRepository : Repository<V_MO30_entitat_campanya_pais>
    {
        public VariablesServicio variablesConexion;
        public V_MO30_entitat_campanya_paisRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_MO30_grupos_paisesRepository : Repository<V_MO30_grupos_paises>
    {
        public VariablesServicio variablesConexion;
        public V_MO30_grupos_paisesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_MaquinasOperacionesRepository : Repository<V_MaquinasOperaciones>
    {
        public VariablesServicio variablesConexion;
        public V_MaquinasOperacionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_MarcajesRepository : Repository<V_Marcajes>
    {
        public VariablesServicio variablesConexion;
        public V_MarcajesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_Mov_facturas_ventaRepository : Repository<V_Mov_facturas_venta>
    {
        public VariablesServicio variablesConexion;
        public V_Mov_facturas_ventaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_MovimientosRepository : Repository<V_Movimientos>
    {
        public VariablesServicio variablesConexion;
        public V_MovimientosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_Movimientos_estocRepository : Repository<V_Movimientos_estoc>
    {
        public VariablesServicio variablesConexion;
        public V_Movimientos_estocRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_MovsInmovilizadoRepartosRepository : Repository<V_MovsInmovilizadoRepartos>
    {
        public VariablesServicio variablesConexion;
        public V_MovsInmovilizadoRepartosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OP_control_pesos_cabeceraRepository : Repository<V_OP_control_pesos_cabecera>
    {
        public VariablesServicio variablesConexion;
        public V_OP_control_pesos_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OfertasLineasRepository : Repository<V_OfertasLineas>
    {
        public VariablesServicio variablesConexion;
        public V_OfertasLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OfertasRepository : Repository<V_Ofertas>
    {
        public VariablesServicio variablesConexion;
        public V_OfertasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OpComponentesLotesRealesRepository : Repository<V_OpComponentesLotesReales>
    {
        public VariablesServicio variablesConexion;
        public V_OpComponentesLotesRealesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OpControlMermasRepository : Repository<V_OpControlMermas>
    {
        public VariablesServicio variablesConexion;
        public V_OpControlMermasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OpCostesRepository : Repository<V_OpCostes>
    {
        public VariablesServicio variablesConexion;
        public V_OpCostesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OpCostesTotalRepository : Repository<V_OpCostesTotal>
    {
        public VariablesServicio variablesConexion;
        public V_OpCostesTotalRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OpOperacionesEstadoRepository : Repository<V_OpOperacionesEstado>
    {
        public VariablesServicio variablesConexion;
        public V_OpOperacionesEstadoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OpOperacionesOperariosEstadoRepository : Repository<V_OpOperacionesOperariosEstado>
    {
        public VariablesServicio variablesConexion;
        public V_OpOperacionesOperariosEstadoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OpRepository : Repository<V_Op>
    {
        /// <summary>
        /// GetById uses ObjectSet.FirstOrDefault on Id, so it does not depend on the context being
        /// an Entities.
        /// </summary>
        public VariablesServicio variablesConexion;
        /// <summary>
        /// When no row matches the Guid, FirstOrDefault returns null and GetById passes that null
        /// to the caller unchanged.
        /// </summary>
        public V_OpRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OperariosHistoricoRepository : Repository<V_OperariosHistorico>
    {
        public VariablesServicio variablesConexion;
        public V_OperariosHistoricoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository : Repository<V_OpsAcabadoCantidadMatPrimaOSemiGastada>
    {
        public VariablesServicio variablesConexion;
        public V_OpsAcabadoCantidadMatPrimaOSemiGastadaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PagosCuentaLineasRepository : Repository<V_PagosCuentaLineas>
    {
        public VariablesServicio variablesConexion;
        public V_PagosCuentaLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PagosCuentaRepository : Repository<V_PagosCuenta>
    {
        public VariablesServicio variablesConexion;
        public V_PagosCuentaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PaletsLineasRepository : Repository<V_PaletsLineas>
    {
        public VariablesServicio variablesConexion;
        public V_PaletsLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PaletsRepository : Repository<V_Palets>
    {
        public VariablesServicio variablesConexion;
        public V_PaletsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ParametrosAnalisisRepository : Repository<V_ParametrosAnalisis>
    {
        public VariablesServicio variablesConexion;
        public V_ParametrosAnalisisRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PedCompraPrevioLineasRepository : Repository<V_PedCompraPrevioLineas>
    {
        public VariablesServicio variablesConexion;
        public V_PedCompraPrevioLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PedVentaEstadosRepository : Repository<V_PedVentaEstados>
    {
        public VariablesServicio variablesConexion;
        public V_PedVentaEstadosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonaSocioRepository : Repository<V_PersonaSocio>
    {
        public VariablesServicio variablesConexion;
        public V_PersonaSocioRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonasContactosCargosRepository : Repository<V_PersonasContactosCargos>
    {
        public VariablesServicio variablesConexion;
        public V_PersonasContactosCargosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonasCuentasRepository : Repository<V_PersonasCuentas>
    {
        public VariablesServicio variablesConexion;
        public V_PersonasCuentasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonasCuotasRepository : Repository<V_PersonasCuotas>
    {
        public VariablesServicio variablesConexion;
        public V_PersonasCuotasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonasDireccionesRepository : Repository<V_PersonasDirecciones>
    {
        public VariablesServicio variablesConexion;
        public V_PersonasDireccionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonasGruposRepository : Repository<V_PersonasGrupos>
    {
        public VariablesServicio variablesConexion;
        public V_PersonasGruposRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonasMensajesRepository : Repository<V_PersonasMensajes>
    {
        public VariablesServicio variablesConexion;
        public V_PersonasMensajesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonasRepository : Repository<V_Personas>
    {
        public VariablesServicio variablesConexion;
        public V_PersonasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PersonasTarjetasRepository : Repository<V_PersonasTarjetas>
    {
        public VariablesServicio variablesConexion;
        public V_PersonasTarjetasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_Plantilla_alb_liq_per_sec_campRepository : Repository<V_Plantilla_alb_liq_per_sec_camp>
    {
        public VariablesServicio variablesConexion;
        public V_Plantilla_alb_liq_per_sec_campRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PlantillasCalidadRepository : Repository<V_PlantillasCalidad>
    {
        public VariablesServicio variablesConexion;
        public V_PlantillasCalidadRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PlantillasPreciosLiquidacionRepository : Repository<V_PlantillasPreciosLiquidacion>
    {
        public VariablesServicio variablesConexion;
        public V_PlantillasPreciosLiquidacionRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PresVentaEstadosRepository : Repository<V_PresVentaEstados>
    {
        public VariablesServicio variablesConexion;
        public V_PresVentaEstadosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PresVentaLineasRepository : Repository<V_PresVentaLineas>
    {
        public VariablesServicio variablesConexion;
        public V_PresVentaLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PrevisionesLineasRepository : Repository<V_PrevisionesLineas>
    {
        public VariablesServicio variablesConexion;
        public V_PrevisionesLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PrevisionesRepository : Repository<V_Previsiones>
    {
        public VariablesServicio variablesConexion;
        public V_PrevisionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ProcesosTiquetsRepository : Repository<V_ProcesosTiquets>
    {
        public VariablesServicio variablesConexion;
        public V_ProcesosTiquetsRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_PsCalidadRepository : Repository<V_PsCalidad>
    {
        public VariablesServicio variablesConexion;
        public V_PsCalidadRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_ReservasLotesPorDocumentoRepository : Repository<V_ReservasLotesPorDocumento>
    {
        public VariablesServicio variablesConexion;
        public V_ReservasLotesPorDocumentoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_SalidasAceiteGranelOPVentasRepository : Repository<V_SalidasAceiteGranelOPVentas>
    {
        public VariablesServicio variablesConexion;
        public V_SalidasAceiteGranelOPVentasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_SolsavikRepository : Repository<V_Solsavik>
    {
        public VariablesServicio variablesConexion;
        public V_SolsavikRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_Tarifas_articulo_personaRepository : Repository<V_Tarifas_articulo_persona>
    {
        public VariablesServicio variablesConexion;
        public V_Tarifas_articulo_personaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_TipoInformeParametroDescripcionesRepository : Repository<V_TipoInformeParametroDescripciones>
    {
        public VariablesServicio variablesConexion;
        public V_TipoInformeParametroDescripcionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_TraspasosLineasRepository : Repository<V_TraspasosLineas>
    {
        public VariablesServicio variablesConexion;
        public V_TraspasosLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_TraspasosRepository : Repository<V_Traspasos>
    {
        public VariablesServicio variablesConexion;
        public V_TraspasosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_VencimientosDescripcionesLineasRepository : Repository<V_VencimientosDescripcionesLineas>
    {
        public VariablesServicio variablesConexion;
        public V_VencimientosDescripcionesLineasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_VencimientosDescripcionesRepository : Repository<V_VencimientosDescripciones>
    {
        public VariablesServicio variablesConexion;
        public V_VencimientosDescripcionesRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_VentasMesClienteRepository : Repository<V_VentasMesCliente>
    {
        public VariablesServicio variablesConexion;
        public V_VentasMesClienteRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class V_estoc_loteRepository : Repository<V_estoc_lote>
    {
        public VariablesServicio variablesConexion;
        public V_estoc_loteRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Validacion_control_pesosRepository : Repository<Validacion_control_pesos>
    {
        public VariablesServicio variablesConexion;
        public Validacion_control_pesosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class VisitaRepository : Repository<Visita>
    {
        public VariablesServicio variablesConexion;
        public VisitaRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class VisitanteRepository : Repository<Visitante>
    {
        public VariablesServicio variablesConexion;
        public VisitanteRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Web_personas_sociosRepository : Repository<Web_personas_socios>
    {
        public VariablesServicio variablesConexion;
        public Web_personas_sociosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class Zonas_vinicolas_campanyasRepository : Repository<Zonas_vinicolas_campanyas>
    {
        public VariablesServicio variablesConexion;
        public Zonas_vinicolas_campanyasRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class analisi_externRepository : Repository<analisi_extern>
    {
        public VariablesServicio variablesConexion;
        public analisi_externRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class buzon_documentoRepository : Repository<buzon_documento>
    {
        public VariablesServicio variablesConexion;
        public buzon_documentoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class buzon_documento_contenidoRepository : Repository<buzon_documento_contenido>
    {
        public VariablesServicio variablesConexion;
        public buzon_documento_contenidoRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }

    public partial class cartera_pagosRepository : Repository<cartera_pagos>
    {
        /// <summary>
        /// As with every repository here, the constructor passes the ObjectContext to the base
        /// before setting this public field.
        /// </summary>
        public VariablesServicio variablesConexion;
        public cartera_pagosRepository(ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
    }
}
