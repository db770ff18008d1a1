/*
 * Extends the Entities object context with lazily created ObjectSet accessors for many entity
 * sets, plus methods that wrap model-defined table-valued functions as composable queries. Each
 * accessor builds its ObjectSet through CreateObjectSet on first read and stores it in a backing
 * field, so later reads on the same context return that same instance. Each function wrapper turns
 * its arguments into named ObjectParameter objects, using a typed empty parameter for any null
 * argument, and passes them to CreateQuery with an Entity SQL call text. No database work happens
 * in these members; queries run only when the returned IQueryable is enumerated.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace CalreNix
{
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// The ?? check makes creation lazy. While the backing field is null, CreateObjectSet is
        /// called with the entity set name, and its result is assigned and returned in one
        /// expression. Once the field is set, it is returned directly. The string must match an
        /// entity set name in the model's container, or CreateObjectSet throws when the property is
        /// first read.
        /// </summary>
        public ObjectSet<V_PaletsLineas> V_PaletsLineas => this._v_PaletsLineas ?? (this._v_PaletsLineas = this.CreateObjectSet<V_PaletsLineas>("V_PaletsLineas"));

        /// <summary>
        /// Same pattern as above. Each property has its own backing field, so reading one set never
        /// creates another.
        /// </summary>
        public ObjectSet<V_Fichajes> V_Fichajes => this._v_Fichajes ?? (this._v_Fichajes = this.CreateObjectSet<V_Fichajes>("V_Fichajes"));

        public ObjectSet<V_AlbLiqLinMin> V_AlbLiqLinMin => this._v_AlbLiqLinMin ?? (this._v_AlbLiqLinMin = this.CreateObjectSet<V_AlbLiqLinMin>("V_AlbLiqLinMin"));

        /// <summary>
        /// The property name Marcas differs from the entity type Marca. The generic argument is the
        /// CLR entity type, while the string is the entity set name, which is what the model lookup
        /// uses.
        /// </summary>
        public ObjectSet<Marca> Marcas => this._marcas ?? (this._marcas = this.CreateObjectSet<Marca>("Marcas"));

        public ObjectSet<Personas_direcciones> Personas_direcciones => this._personas_direcciones ?? (this._personas_direcciones = this.CreateObjectSet<Personas_direcciones>("Personas_direcciones"));

        public ObjectSet<V_PersonasDirecciones> V_PersonasDirecciones => this._v_PersonasDirecciones ?? (this._v_PersonasDirecciones = this.CreateObjectSet<V_PersonasDirecciones>("V_PersonasDirecciones"));

        public ObjectSet<Procesos_tiquets> Procesos_tiquets => this._procesos_tiquets ?? (this._procesos_tiquets = this.CreateObjectSet<Procesos_tiquets>("Procesos_tiquets"));

        public ObjectSet<Dav> Davs => this._davs ?? (this._davs = this.CreateObjectSet<Dav>("Davs"));

        public ObjectSet<Dav_lineas> Dav_lineas => this._dav_lineas ?? (this._dav_lineas = this.CreateObjectSet<Dav_lineas>("Dav_lineas"));

        /// <summary>
        /// Sets whose names start with V_ are created exactly like the others. Whether a set can be
        /// written to depends on the model mapping, not on anything in this accessor.
        /// </summary>
        public ObjectSet<V_Dav> V_Dav => this._v_Dav ?? (this._v_Dav = this.CreateObjectSet<V_Dav>("V_Dav"));

        public ObjectSet<Lotes_manipulaciones> Lotes_manipulaciones => this._lotes_manipulaciones ?? (this._lotes_manipulaciones = this.CreateObjectSet<Lotes_manipulaciones>("Lotes_manipulaciones"));

        public ObjectSet<V_AlbLiqLinParamFijosPorColumnas> V_AlbLiqLinParamFijosPorColumnas => this._v_AlbLiqLinParamFijosPorColumnas ?? (this._v_AlbLiqLinParamFijosPorColumnas = this.CreateObjectSet<V_AlbLiqLinParamFijosPorColumnas>("V_AlbLiqLinParamFijosPorColumnas"));

        public ObjectSet<Denom_origen_acciones> Denom_origen_acciones => this._denom_origen_acciones ?? (this._denom_origen_acciones = this.CreateObjectSet<Denom_origen_acciones>("Denom_origen_acciones"));

        public ObjectSet<Movs_monedero> Movs_monedero => this._movs_monedero ?? (this._movs_monedero = this.CreateObjectSet<Movs_monedero>("Movs_monedero"));

        public ObjectSet<A_AlbLiqLinGrupLiquidados> A_AlbLiqLinGrupLiquidados => this._a_AlbLiqLinGrupLiquidados ?? (this._a_AlbLiqLinGrupLiquidados = this.CreateObjectSet<A_AlbLiqLinGrupLiquidados>("A_AlbLiqLinGrupLiquidados"));

        public ObjectSet<Expedientes_direcciones_actividades> Expedientes_direcciones_actividades => this._expedientes_direcciones_actividades ?? (this._expedientes_direcciones_actividades = this.CreateObjectSet<Expedientes_direcciones_actividades>("Expedientes_direcciones_actividades"));

        public ObjectSet<Expedientes_direcciones_DOs> Expedientes_direcciones_DOs => this._expedientes_direcciones_DOs ?? (this._expedientes_direcciones_DOs = this.CreateObjectSet<Expedientes_direcciones_DOs>("Expedientes_direcciones_DOs"));

        public ObjectSet<V_ExpDir> V_ExpDir => this._v_ExpDir ?? (this._v_ExpDir = this.CreateObjectSet<V_ExpDir>("V_ExpDir"));

        public ObjectSet<V_ExpDirAmp> V_ExpDirAmp => this._v_ExpDirAmp ?? (this._v_ExpDirAmp = this.CreateObjectSet<V_ExpDirAmp>("V_ExpDirAmp"));

        public ObjectSet<Ps_calidad> Ps_calidad => this._ps_calidad ?? (this._ps_calidad = this.CreateObjectSet<Ps_calidad>("Ps_calidad"));

        public ObjectSet<Ps_calidad_albs> Ps_calidad_albs => this._ps_calidad_albs ?? (this._ps_calidad_albs = this.CreateObjectSet<Ps_calidad_albs>("Ps_calidad_albs"));

        public ObjectSet<Ps_calidad_lineas> Ps_calidad_lineas => this._ps_calidad_lineas ?? (this._ps_calidad_lineas = this.CreateObjectSet<Ps_calidad_lineas>("Ps_calidad_lineas"));

        public ObjectSet<V_PsCalidad> V_PsCalidad => this._v_PsCalidad ?? (this._v_PsCalidad = this.CreateObjectSet<V_PsCalidad>("V_PsCalidad"));

        public ObjectSet<V_PagosCuentaLineas> V_PagosCuentaLineas => this._v_PagosCuentaLineas ?? (this._v_PagosCuentaLineas = this.CreateObjectSet<V_PagosCuentaLineas>("V_PagosCuentaLineas"));

        /// <summary>
        /// Entities loaded through this set are tracked by this context's ObjectStateManager, as
        /// with every set here. Changes are therefore saved by the context's SaveChanges rather
        /// than by the set.
        /// </summary>
        public ObjectSet<Persona> Personas => this._personas ?? (this._personas = this.CreateObjectSet<Persona>("Personas"));

        public ObjectSet<Personas_grupos_articulos> Personas_grupos_articulos => this._personas_grupos_articulos ?? (this._personas_grupos_articulos = this.CreateObjectSet<Personas_grupos_articulos>("Personas_grupos_articulos"));

        public ObjectSet<V_DocLinLotesEstadosPedVenta> V_DocLinLotesEstadosPedVenta => this._v_DocLinLotesEstadosPedVenta ?? (this._v_DocLinLotesEstadosPedVenta = this.CreateObjectSet<V_DocLinLotesEstadosPedVenta>("V_DocLinLotesEstadosPedVenta"));

        public ObjectSet<Facturas_venta_fp> Facturas_venta_fp => this._facturas_venta_fp ?? (this._facturas_venta_fp = this.CreateObjectSet<Facturas_venta_fp>("Facturas_venta_fp"));

        public ObjectSet<Paths_exp_pdf_docs> Paths_exp_pdf_docs => this._paths_exp_pdf_docs ?? (this._paths_exp_pdf_docs = this.CreateObjectSet<Paths_exp_pdf_docs>("Paths_exp_pdf_docs"));

        public ObjectSet<V_MovsMonedero> V_MovsMonedero => this._v_MovsMonedero ?? (this._v_MovsMonedero = this.CreateObjectSet<V_MovsMonedero>("V_MovsMonedero"));

        public ObjectSet<V_Movimientos> V_Movimientos => this._v_Movimientos ?? (this._v_Movimientos = this.CreateObjectSet<V_Movimientos>("V_Movimientos"));

        public ObjectSet<Expediente_tarea_fechas> Expediente_tarea_fechas => this._expediente_tarea_fechas ?? (this._expediente_tarea_fechas = this.CreateObjectSet<Expediente_tarea_fechas>("Expediente_tarea_fechas"));

        public ObjectSet<Docs_firmar> Docs_firmar => this._docs_firmar ?? (this._docs_firmar = this.CreateObjectSet<Docs_firmar>("Docs_firmar"));

        public ObjectSet<V_FirmasDigitalesDocs> V_FirmasDigitalesDocs => this._v_FirmasDigitalesDocs ?? (this._v_FirmasDigitalesDocs = this.CreateObjectSet<V_FirmasDigitalesDocs>("V_FirmasDigitalesDocs"));

        public ObjectSet<V_AlbLiqLinParametrosFijosSociosColumnas> V_AlbLiqLinParametrosFijosSociosColumnas => this._v_AlbLiqLinParametrosFijosSociosColumnas ?? (this._v_AlbLiqLinParametrosFijosSociosColumnas = this.CreateObjectSet<V_AlbLiqLinParametrosFijosSociosColumnas>("V_AlbLiqLinParametrosFijosSociosColumnas"));

        public ObjectSet<V_LineasTiquetsAlbsTpv> V_LineasTiquetsAlbsTpv => this._v_LineasTiquetsAlbsTpv ?? (this._v_LineasTiquetsAlbsTpv = this.CreateObjectSet<V_LineasTiquetsAlbsTpv>("V_LineasTiquetsAlbsTpv"));

        public ObjectSet<V_Expedientes> V_Expedientes => this._v_Expedientes ?? (this._v_Expedientes = this.CreateObjectSet<V_Expedientes>("V_Expedientes"));

        public ObjectSet<ContratosVenta> ContratosVentas => this._contratosVentas ?? (this._contratosVentas = this.CreateObjectSet<ContratosVenta>("ContratosVentas"));

        public ObjectSet<V_AlbaranesVenta> V_AlbaranesVenta => this._v_AlbaranesVenta ?? (this._v_AlbaranesVenta = this.CreateObjectSet<V_AlbaranesVenta>("V_AlbaranesVenta"));

        public ObjectSet<V_Personas> V_Personas => this._v_Personas ?? (this._v_Personas = this.CreateObjectSet<V_Personas>("V_Personas"));

        public ObjectSet<V_PersonasGrupos> V_PersonasGrupos => this._v_PersonasGrupos ?? (this._v_PersonasGrupos = this.CreateObjectSet<V_PersonasGrupos>("V_PersonasGrupos"));

        public ObjectSet<V_Liquidaciones> V_Liquidaciones => this._v_Liquidaciones ?? (this._v_Liquidaciones = this.CreateObjectSet<V_Liquidaciones>("V_Liquidaciones"));

        public ObjectSet<V_LiquidacionesLineas> V_LiquidacionesLineas => this._v_LiquidacionesLineas ?? (this._v_LiquidacionesLineas = this.CreateObjectSet<V_LiquidacionesLineas>("V_LiquidacionesLineas"));

        public ObjectSet<V_ArticulosOtrosImpuestos> V_ArticulosOtrosImpuestos => this._v_ArticulosOtrosImpuestos ?? (this._v_ArticulosOtrosImpuestos = this.CreateObjectSet<V_ArticulosOtrosImpuestos>("V_ArticulosOtrosImpuestos"));

        /// <summary>
        /// The set name passed here keeps the same underscore and capitals as the property. The
        /// lookup compares this string against the model, so renaming the property alone leaves the
        /// mapping intact, but changing the string does not.
        /// </summary>
        public ObjectSet<Registro_SII> Registro_SII => this._registro_SII ?? (this._registro_SII = this.CreateObjectSet<Registro_SII>("Registro_SII"));

        public ObjectSet<Representante> Representantes => this._representantes ?? (this._representantes = this.CreateObjectSet<Representante>("Representantes"));

        public ObjectSet<Articulos_empresas> Articulos_empresas => this._articulos_empresas ?? (this._articulos_empresas = this.CreateObjectSet<Articulos_empresas>("Articulos_empresas"));

        public ObjectSet<Auditoria> Auditorias => this._auditorias ?? (this._auditorias = this.CreateObjectSet<Auditoria>("Auditorias"));

        public ObjectSet<V_Auditoria> V_Auditoria => this._v_Auditoria ?? (this._v_Auditoria = this.CreateObjectSet<V_Auditoria>("V_Auditoria"));

        public ObjectSet<Calidad> Calidad => this._calidad ?? (this._calidad = this.CreateObjectSet<Calidad>("Calidad"));

        public ObjectSet<Series_calidad> Series_calidad => this._series_calidad ?? (this._series_calidad = this.CreateObjectSet<Series_calidad>("Series_calidad"));

        public ObjectSet<V_VisitasClienteThreeYears> V_VisitasClienteThreeYears => this._v_VisitasClienteThreeYears ?? (this._v_VisitasClienteThreeYears = this.CreateObjectSet<V_VisitasClienteThreeYears>("V_VisitasClienteThreeYears"));

        public ObjectSet<V_SegurosEstadistica> V_SegurosEstadistica => this._v_SegurosEstadistica ?? (this._v_SegurosEstadistica = this.CreateObjectSet<V_SegurosEstadistica>("V_SegurosEstadistica"));

        public ObjectSet<V_CantidadesReservadas> V_CantidadesReservadas => this._v_CantidadesReservadas ?? (this._v_CantidadesReservadas = this.CreateObjectSet<V_CantidadesReservadas>("V_CantidadesReservadas"));

        public ObjectSet<Consolidacion_inventario> Consolidacion_inventario => this._consolidacion_inventario ?? (this._consolidacion_inventario = this.CreateObjectSet<Consolidacion_inventario>("Consolidacion_inventario"));

        public ObjectSet<V_ArticulosFito> V_ArticulosFito => this._v_ArticulosFito ?? (this._v_ArticulosFito = this.CreateObjectSet<V_ArticulosFito>("V_ArticulosFito"));

        public ObjectSet<V_ContratosCompraEstados> V_ContratosCompraEstados => this._v_ContratosCompraEstados ?? (this._v_ContratosCompraEstados = this.CreateObjectSet<V_ContratosCompraEstados>("V_ContratosCompraEstados"));

        public ObjectSet<V_ContratosVentaEstados> V_ContratosVentaEstados => this._v_ContratosVentaEstados ?? (this._v_ContratosVentaEstados = this.CreateObjectSet<V_ContratosVentaEstados>("V_ContratosVentaEstados"));

        public ObjectSet<V_DocLinEstadosAlbCompra> V_DocLinEstadosAlbCompra => this._v_DocLinEstadosAlbCompra ?? (this._v_DocLinEstadosAlbCompra = this.CreateObjectSet<V_DocLinEstadosAlbCompra>("V_DocLinEstadosAlbCompra"));

        public ObjectSet<V_DocLinEstadosAlbVenta> V_DocLinEstadosAlbVenta => this._v_DocLinEstadosAlbVenta ?? (this._v_DocLinEstadosAlbVenta = this.CreateObjectSet<V_DocLinEstadosAlbVenta>("V_DocLinEstadosAlbVenta"));

        public ObjectSet<V_DocLinEstadosContratosVenta> V_DocLinEstadosContratosVenta => this._v_DocLinEstadosContratosVenta ?? (this._v_DocLinEstadosContratosVenta = this.CreateObjectSet<V_DocLinEstadosContratosVenta>("V_DocLinEstadosContratosVenta"));

        public ObjectSet<V_DocLinEstadosPresVenta> V_DocLinEstadosPresVenta => this._v_DocLinEstadosPresVenta ?? (this._v_DocLinEstadosPresVenta = this.CreateObjectSet<V_DocLinEstadosPresVenta>("V_DocLinEstadosPresVenta"));

        public ObjectSet<V_AlbCompraEstados> V_AlbCompraEstados => this._v_AlbCompraEstados ?? (this._v_AlbCompraEstados = this.CreateObjectSet<V_AlbCompraEstados>("V_AlbCompraEstados"));

        public ObjectSet<V_PedCompraEstados> V_PedCompraEstados => this._v_PedCompraEstados ?? (this._v_PedCompraEstados = this.CreateObjectSet<V_PedCompraEstados>("V_PedCompraEstados"));

        public ObjectSet<V_VentasMesClienteArticulo> V_VentasMesClienteArticulo => this._v_VentasMesClienteArticulo ?? (this._v_VentasMesClienteArticulo = this.CreateObjectSet<V_VentasMesClienteArticulo>("V_VentasMesClienteArticulo"));

        public ObjectSet<V_IncidenciasDescripciones> V_IncidenciasDescripciones => this._v_IncidenciasDescripciones ?? (this._v_IncidenciasDescripciones = this.CreateObjectSet<V_IncidenciasDescripciones>("V_IncidenciasDescripciones"));

        public ObjectSet<Personas_articulos> Personas_articulos => this._personas_articulos ?? (this._personas_articulos = this.CreateObjectSet<Personas_articulos>("Personas_articulos"));

        public ObjectSet<Ped_compra_repartos> Ped_compra_repartos => this._ped_compra_repartos ?? (this._ped_compra_repartos = this.CreateObjectSet<Ped_compra_repartos>("Ped_compra_repartos"));

        public ObjectSet<Ped_venta_repartos> Ped_venta_repartos => this._ped_venta_repartos ?? (this._ped_venta_repartos = this.CreateObjectSet<Ped_venta_repartos>("Ped_venta_repartos"));

        public ObjectSet<Pres_venta_repartos> Pres_venta_repartos => this._pres_venta_repartos ?? (this._pres_venta_repartos = this.CreateObjectSet<Pres_venta_repartos>("Pres_venta_repartos"));

        public ObjectSet<V_PersonasCuotas> V_PersonasCuotas => this._v_PersonasCuotas ?? (this._v_PersonasCuotas = this.CreateObjectSet<V_PersonasCuotas>("V_PersonasCuotas"));

        /// <summary>
        /// Adding a new entity set follows the same shape: a property, a matching backing field,
        /// and the exact set name from the model.
        /// </summary>
        public ObjectSet<Facturas_simpl_lineas_repartos> Facturas_simpl_lineas_repartos => this._facturas_simpl_lineas_repartos ?? (this._facturas_simpl_lineas_repartos = this.CreateObjectSet<Facturas_simpl_lineas_repartos>("Facturas_simpl_lineas_repartos"));

        [EdmFunction("Entities", "fn_GetLibrosEstoc")]
        public virtual IQueryable<fn_GetLibrosEstoc_Result> fn_GetLibrosEstoc(DateTime? fecha) => this.CreateQuery<fn_GetLibrosEstoc_Result>("[Entities].[fn_GetLibrosEstoc](@Fecha)", new ObjectParameter[1]
        {
          fecha.HasValue ? new ObjectParameter("Fecha", (object) fecha) : new ObjectParameter("Fecha", typeof (DateTime))
        });

        /// <summary>
        /// A null code produces a string-typed parameter without a value, not an empty string, so
        /// the function sees a database null. An empty string is passed through as given.
        /// </summary>
        [EdmFunction("Entities", "fn_GetV_Estoc_articulo")]
        public virtual IQueryable<fn_GetV_Estoc_articulo_Result> fn_GetV_Estoc_articulo(string codigoAlmacenEstoc) => this.CreateQuery<fn_GetV_Estoc_articulo_Result>("[Entities].[fn_GetV_Estoc_articulo](@CodigoAlmacenEstoc)", new ObjectParameter[1]
        {
          codigoAlmacenEstoc != null ? new ObjectParameter("CodigoAlmacenEstoc", (object) codigoAlmacenEstoc) : new ObjectParameter("CodigoAlmacenEstoc", typeof (string))
        });

        [EdmFunction("Entities", "fn_GetInventarioLineasValoradoAFecha")]
        public virtual IQueryable<fn_GetInventarioLineasValoradoAFecha_Result> fn_GetInventarioLineasValoradoAFecha(DateTime? fecha) => this.CreateQuery<fn_GetInventarioLineasValoradoAFecha_Result>("[Entities].[fn_GetInventarioLineasValoradoAFecha](@Fecha)", new ObjectParameter[1]
        {
          fecha.HasValue ? new ObjectParameter("Fecha", (object) fecha) : new ObjectParameter("Fecha", typeof (DateTime))
        });

        [EdmFunction("Entities", "fn_GetLibrosEstocNcert")]
        public virtual IQueryable<fn_GetLibrosEstocNcert_Result> fn_GetLibrosEstocNcert(DateTime? fecha) => this.CreateQuery<fn_GetLibrosEstocNcert_Result>("[Entities].[fn_GetLibrosEstocNcert](@Fecha)", new ObjectParameter[1]
        {
          fecha.HasValue ? new ObjectParameter("Fecha", (object) fecha) : new ObjectParameter("Fecha", typeof (DateTime))
        });

        /// <summary>
        /// Wraps a function with eight arguments, each of which may be left empty in C#. Strings
        /// are checked for null by reference, and nullable dates and booleans by HasValue. The
        /// result is composable like the single-argument wrappers, and nothing runs until
        /// enumeration.
        /// </summary>
        [EdmFunction("Entities", "fn_Get_EstocArticulo")]
        public virtual IQueryable<fn_Get_EstocArticulo_Result> fn_Get_EstocArticulo(
          string stringDocAValidar,
          string stringDocsAsociados,
          DateTime? fechaConsolidacion,
          DateTime? fechaHasta,
          bool? soloEnEstoc,
          bool? usarTemporales,
          string usuarioTemporal,
          string articulo)
        {
          // Each argument follows the same two-way choice. Null yields a parameter carrying only
          // its type, so the database sees a typed null; otherwise the value is boxed into the
          // parameter. For example, a null stringDocAValidar gives a string-typed empty parameter,
          // while any non-null string, including an empty one, is sent as is.
          ObjectParameter objectParameter1;
          if (stringDocAValidar == null)
            objectParameter1 = new ObjectParameter("stringDocAValidar", typeof (string));
          else
            objectParameter1 = new ObjectParameter("stringDocAValidar", (object) stringDocAValidar);
          ObjectParameter objectParameter2;
          if (stringDocsAsociados == null)
            objectParameter2 = new ObjectParameter("stringDocsAsociados", typeof (string));
          else
            objectParameter2 = new ObjectParameter("stringDocsAsociados", (object) stringDocsAsociados);
          ObjectParameter objectParameter3;
          // Dates use HasValue rather than a null comparison. Boxing fechaConsolidacion when it
          // has a value stores the DateTime itself, so the parameter type is DateTime in both
          // branches.
          if (!fechaConsolidacion.HasValue)
            objectParameter3 = new ObjectParameter("fechaConsolidacion", typeof (DateTime));
          else
            objectParameter3 = new ObjectParameter("fechaConsolidacion", (object) fechaConsolidacion);
          ObjectParameter objectParameter4;
          if (!fechaHasta.HasValue)
            objectParameter4 = new ObjectParameter("fechaHasta", typeof (DateTime));
          else
            objectParameter4 = new ObjectParameter("fechaHasta", (object) fechaHasta);
          ObjectParameter objectParameter5;
          // For soloEnEstoc, false and null are different inputs. False is sent as a bool value,
          // while null becomes a bool-typed parameter with no value.
          if (!soloEnEstoc.HasValue)
            objectParameter5 = new ObjectParameter("soloEnEstoc", typeof (bool));
          else
            objectParameter5 = new ObjectParameter("soloEnEstoc", (object) soloEnEstoc);
          ObjectParameter objectParameter6;
          // The parameter name here is UsarTemporales with a capital U, matching @UsarTemporales
          // in the query text below rather than the C# argument name. Keep both spellings aligned
          // if either changes.
          if (!usarTemporales.HasValue)
            objectParameter6 = new ObjectParameter("UsarTemporales", typeof (bool));
          else
            objectParameter6 = new ObjectParameter("UsarTemporales", (object) usarTemporales);
          ObjectParameter objectParameter7;
          if (usuarioTemporal == null)
            objectParameter7 = new ObjectParameter("usuarioTemporal", typeof (string));
          else
            objectParameter7 = new ObjectParameter("usuarioTemporal", (object) usuarioTemporal);
          ObjectParameter objectParameter8;
          // articulo is the only argument that distinguishes this wrapper from
          // fn_Get_EstocParaValidar, which takes stringListaArticulos in this last position.
          if (articulo == null)
            objectParameter8 = new ObjectParameter("articulo", typeof (string));
          else
            objectParameter8 = new ObjectParameter("articulo", (object) articulo);
          // The call text fixes the positional order in which the eight values reach the function,
          // while the array links each value to its @ name. Reordering the text without matching
          // the model's function signature would send arguments to the wrong function parameters.
          return this.CreateQuery<fn_Get_EstocArticulo_Result>("[Entities].[fn_Get_EstocArticulo](@stringDocAValidar, @stringDocsAsociados, @fechaConsolidacion, @fechaHasta, @soloEnEstoc, @UsarTemporales, @usuarioTemporal, @articulo)", new ObjectParameter[8]
          {
            objectParameter1,
            objectParameter2,
            objectParameter3,
            objectParameter4,
            objectParameter5,
            objectParameter6,
            objectParameter7,
            objectParameter8
          });
        }

        /// <summary>
        /// Mirrors fn_Get_EstocArticulo in its first seven arguments and parameter names. It
        /// differs only in the last argument, stringListaArticulos, and in the function and result
        /// type it maps to.
        /// </summary>
        [EdmFunction("Entities", "fn_Get_EstocParaValidar")]
        public virtual IQueryable<fn_Get_EstocParaValidar_Result> fn_Get_EstocParaValidar(
          string stringDocAValidar,
          string stringDocsAsociados,
          DateTime? fechaConsolidacion,
          DateTime? fechaHasta,
          bool? soloEnEstoc,
          bool? usarTemporales,
          string usuarioTemporal,
          string stringListaArticulos)
        {
          // As above, null reference arguments become typed parameters with no value, so callers
          // may leave any of them unset.
          ObjectParameter objectParameter1;
          if (stringDocAValidar == null)
            objectParameter1 = new ObjectParameter("stringDocAValidar", typeof (string));
          else
            objectParameter1 = new ObjectParameter("stringDocAValidar", (object) stringDocAValidar);
          ObjectParameter objectParameter2;
          if (stringDocsAsociados == null)
            objectParameter2 = new ObjectParameter("stringDocsAsociados", typeof (string));
          else
            objectParameter2 = new ObjectParameter("stringDocsAsociados", (object) stringDocsAsociados);
          ObjectParameter objectParameter3;
          if (!fechaConsolidacion.HasValue)
            objectParameter3 = new ObjectParameter("fechaConsolidacion", typeof (DateTime));
          else
            objectParameter3 = new ObjectParameter("fechaConsolidacion", (object) fechaConsolidacion);
          ObjectParameter objectParameter4;
          if (!fechaHasta.HasValue)
            objectParameter4 = new ObjectParameter("fechaHasta", typeof (DateTime));
          else
            objectParameter4 = new ObjectParameter("fechaHasta", (object) fechaHasta);
          ObjectParameter objectParameter5;
          if (!soloEnEstoc.HasValue)
            objectParameter5 = new ObjectParameter("soloEnEstoc", typeof (bool));
          else
            objectParameter5 = new ObjectParameter("soloEnEstoc", (object) soloEnEstoc);
          ObjectParameter objectParameter6;
          // UsarTemporales again carries a capital U to match the query text. True, false and null
          // reach the function as three distinct inputs.
          if (!usarTemporales.HasValue)
            objectParameter6 = new ObjectParameter("UsarTemporales", typeof (bool));
          else
            objectParameter6 = new ObjectParameter("UsarTemporales", (object) usarTemporales);
          ObjectParameter objectParameter7;
          if (usuarioTemporal == null)
            objectParameter7 = new ObjectParameter("usuarioTemporal", typeof (string));
          else
            objectParameter7 = new ObjectParameter("usuarioTemporal", (object) usuarioTemporal);
          ObjectParameter objectParameter8;
          // stringListaArticulos is passed as one string. This wrapper does not split or check it,
          // so its format is whatever the database function expects.
          if (stringListaArticulos == null)
            objectParameter8 = new ObjectParameter("stringListaArticulos", typeof (string));
          else
            objectParameter8 = new ObjectParameter("stringListaArticulos", (object) stringListaArticulos);
          // Returns an IQueryable that can be filtered further with LINQ before execution. The
          // eight parameters travel with the query and are bound by name when it runs.
          return this.CreateQuery<fn_Get_EstocParaValidar_Result>("[Entities].[fn_Get_EstocParaValidar](@stringDocAValidar, @stringDocsAsociados, @fechaConsolidacion, @fechaHasta, @soloEnEstoc, @UsarTemporales, @usuarioTemporal, @stringListaArticulos)", new ObjectParameter[8]
          {
            objectParameter1,
            objectParameter2,
            objectParameter3,
            objectParameter4,
            objectParameter5,
            objectParameter6,
            objectParameter7,
            objectParameter8
          });
        }
    }
}
