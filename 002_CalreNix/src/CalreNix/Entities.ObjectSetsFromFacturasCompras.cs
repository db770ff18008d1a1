/*
 * Gives the Entity Framework ObjectContext one read-only property per entity set. Each property
 * returns an ObjectSet<T> that queries and tracks objects of one entity type. Every getter follows
 * the same lazy pattern. On first read it calls CreateObjectSet<T> with the entity set name as a
 * string literal and stores the result in its backing field. Every later read returns that stored
 * instance. The stored sets live as long as the context, so work done through any of them shares
 * one change tracker and is written together by SaveChanges. No getter reads another's field, so
 * the properties can be used in any order.
 */
using System.Data.Objects;


namespace CalreNix
{
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// The element type is FacturasCompra but the set name passed in is "FacturasCompras".
        /// CreateObjectSet looks the string up among the model's entity sets, not among type names,
        /// so the literal must match the set's name exactly. If it matches no set, or the set holds
        /// a different type, the call throws the first time this property is read.
        /// </summary>
        public ObjectSet<FacturasCompra> FacturasCompras
        {
            // The ?? drives the caching. On the first read the field is null, so the right side
            // runs, and the assignment expression both stores the new set and yields it as the
            // return value. On the second read the field is non-null and is returned without
            // calling CreateObjectSet again.
            get { return _facturasCompras ?? (_facturasCompras = CreateObjectSet<FacturasCompra>("FacturasCompras")); }
        }

        /// <summary>
        /// Here the property, the type and the set string all share one name. The returned set is a
        /// query root, and LINQ written against it is not sent to the database until the query is
        /// enumerated.
        /// </summary>
        public ObjectSet<Denom_origen_variedad> Denom_origen_variedad
        {
            get { return _denom_origen_variedad ?? (_denom_origen_variedad = CreateObjectSet<Denom_origen_variedad>("Denom_origen_variedad")); }
        }

        /// <summary>
        /// This set has its own field and its own getter. Reading it does not create, load or touch
        /// the Denom_origen_variedad set above, even though the names overlap.
        /// </summary>
        public ObjectSet<Denom_origen_variedad_limites> Denom_origen_variedad_limites
        {
            get { return _denom_origen_variedad_limites ?? (_denom_origen_variedad_limites = CreateObjectSet<Denom_origen_variedad_limites>("Denom_origen_variedad_limites")); }
        }

        /// <summary>
        /// Objects passed to AddObject on this set stay tracked as added in the context until
        /// SaveChanges runs. Because the same set instance is returned each time, an object added
        /// through one read of the property is tracked alongside later reads.
        /// </summary>
        public ObjectSet<Articulos_desc_idioma> Articulos_desc_idioma
        {
            get { return _articulos_desc_idioma ?? (_articulos_desc_idioma = CreateObjectSet<Articulos_desc_idioma>("Articulos_desc_idioma")); }
        }

        /// <summary>
        /// Each getter caches per context instance, not globally. A second Entities object builds
        /// its own set on its own first read of this property.
        /// </summary>
        public ObjectSet<Articulos_referencia_persona> Articulos_referencia_persona
        {
            get { return _articulos_referencia_persona ?? (_articulos_referencia_persona = CreateObjectSet<Articulos_referencia_persona>("Articulos_referencia_persona")); }
        }

        public ObjectSet<Expediente_no_conformidad> Expediente_no_conformidad
        {
            // If this getter is never called, CreateObjectSet is never run for
            // "Expediente_no_conformidad", so unused sets cost nothing beyond an empty field.
            get { return _expediente_no_conformidad ?? (_expediente_no_conformidad = CreateObjectSet<Expediente_no_conformidad>("Expediente_no_conformidad")); }
        }

        /// <summary>
        /// The set name "Empresas" maps to the type Empresa. A query such as Empresas.Where(...)
        /// runs against that set, and the returned Empresa objects are attached to this context.
        /// </summary>
        public ObjectSet<Empresa> Empresas
        {
            get { return _empresas ?? (_empresas = CreateObjectSet<Empresa>("Empresas")); }
        }

        /// <summary>
        /// This set follows the same cache-once pattern. Its string literal matches the property
        /// name character for character, as most properties in this file do.
        /// </summary>
        public ObjectSet<Expediente_no_conformidad_accion_correctora> Expediente_no_conformidad_accion_correctora
        {
            get { return _expediente_no_conformidad_accion_correctora ?? (_expediente_no_conformidad_accion_correctora = CreateObjectSet<Expediente_no_conformidad_accion_correctora>("Expediente_no_conformidad_accion_correctora")); }
        }

        /// <summary>
        /// Once read, the property always returns the stored instance. Setting MergeOption on it
        /// therefore carries over to later queries made through this property in the same context.
        /// </summary>
        public ObjectSet<Personas_terceros> Personas_terceros
        {
            get { return _personas_terceros ?? (_personas_terceros = CreateObjectSet<Personas_terceros>("Personas_terceros")); }
        }

        public ObjectSet<Personas_terceros_articulos> Personas_terceros_articulos
        {
            get { return _personas_terceros_articulos ?? (_personas_terceros_articulos = CreateObjectSet<Personas_terceros_articulos>("Personas_terceros_articulos")); }
        }

        /// <summary>
        /// The set name "Expedientes" maps to the type Expediente. The singular-versus-plural split
        /// between type and set is normal in this file and must be kept when editing either name.
        /// </summary>
        public ObjectSet<Expediente> Expedientes
        {
            get { return _expedientes ?? (_expedientes = CreateObjectSet<Expediente>("Expedientes")); }
        }

        /// <summary>
        /// Unlike Expedientes above, this property keeps the set name unpluralized, and its type is
        /// named the same. Renaming the property alone does not change the string passed to
        /// CreateObjectSet.
        /// </summary>
        public ObjectSet<Expediente_marca> Expediente_marca
        {
            get { return _expediente_marca ?? (_expediente_marca = CreateObjectSet<Expediente_marca>("Expediente_marca")); }
        }

        /// <summary>
        /// The set name "Almacenes" maps to the type Almacene. Trace of the first read: _almacenes
        /// is null, so CreateObjectSet&lt;Almacene&gt;("Almacenes") runs, the result is stored, and
        /// the same object is returned on every later read.
        /// </summary>
        public ObjectSet<Almacene> Almacenes
        {
            get { return _almacenes ?? (_almacenes = CreateObjectSet<Almacene>("Almacenes")); }
        }

        /// <summary>
        /// The V_ prefix is part of both the type name and the set name, so the string must include
        /// it for the lookup to succeed.
        /// </summary>
        public ObjectSet<V_Previsiones> V_Previsiones
        {
            get { return _v_Previsiones ?? (_v_Previsiones = CreateObjectSet<V_Previsiones>("V_Previsiones")); }
        }

        /// <summary>
        /// The properties from here to Op_operaciones_operarios each return an independent set. A
        /// query joining them must be written explicitly, or through navigation properties on the
        /// entity types, since none of these getters links one set to another.
        /// </summary>
        public ObjectSet<Escandallo_oper_comp> Escandallo_oper_comp
        {
            get { return _escandallo_oper_comp ?? (_escandallo_oper_comp = CreateObjectSet<Escandallo_oper_comp>("Escandallo_oper_comp")); }
        }

        public ObjectSet<Escandallo_operaciones> Escandallo_operaciones
        {
            get { return _escandallo_operaciones ?? (_escandallo_operaciones = CreateObjectSet<Escandallo_operaciones>("Escandallo_operaciones")); }
        }

        /// <summary>
        /// Deleting an object through DeleteObject on this set marks it deleted in the shared
        /// context. The row is removed only when SaveChanges is called on the Entities instance.
        /// </summary>
        public ObjectSet<Op_operaciones> Op_operaciones
        {
            get { return _op_operaciones ?? (_op_operaciones = CreateObjectSet<Op_operaciones>("Op_operaciones")); }
        }

        public ObjectSet<Op_operaciones_comp> Op_operaciones_comp
        {
            get { return _op_operaciones_comp ?? (_op_operaciones_comp = CreateObjectSet<Op_operaciones_comp>("Op_operaciones_comp")); }
        }

        public ObjectSet<Op_operaciones_maquinas> Op_operaciones_maquinas
        {
            get { return _op_operaciones_maquinas ?? (_op_operaciones_maquinas = CreateObjectSet<Op_operaciones_maquinas>("Op_operaciones_maquinas")); }
        }

        public ObjectSet<Op_operaciones_operarios> Op_operaciones_operarios
        {
            get { return _op_operaciones_operarios ?? (_op_operaciones_operarios = CreateObjectSet<Op_operaciones_operarios>("Op_operaciones_operarios")); }
        }

        /// <summary>
        /// The set name "Operaciones" maps to the type Operacione. This set is separate from
        /// Operaciones_grupos and Operarios_operaciones, each of which has its own field.
        /// </summary>
        public ObjectSet<Operacione> Operaciones
        {
            get { return _operaciones ?? (_operaciones = CreateObjectSet<Operacione>("Operaciones")); }
        }

        public ObjectSet<Operarios_operaciones> Operarios_operaciones
        {
            get { return _operarios_operaciones ?? (_operarios_operaciones = CreateObjectSet<Operarios_operaciones>("Operarios_operaciones")); }
        }

        public ObjectSet<Operaciones_grupos> Operaciones_grupos
        {
            get { return _operaciones_grupos ?? (_operaciones_grupos = CreateObjectSet<Operaciones_grupos>("Operaciones_grupos")); }
        }

        public ObjectSet<Categorias_profesionales> Categorias_profesionales
        {
            get { return _categorias_profesionales ?? (_categorias_profesionales = CreateObjectSet<Categorias_profesionales>("Categorias_profesionales")); }
        }

        /// <summary>
        /// The getter has no locking around the null check and assignment. The lazy creation relies
        /// on the context being used from one thread at a time.
        /// </summary>
        public ObjectSet<Op_operaciones_registro> Op_operaciones_registro
        {
            get { return _op_operaciones_registro ?? (_op_operaciones_registro = CreateObjectSet<Op_operaciones_registro>("Op_operaciones_registro")); }
        }

        public ObjectSet<Facturas_simpl_ivas> Facturas_simpl_ivas
        {
            get { return _facturas_simpl_ivas ?? (_facturas_simpl_ivas = CreateObjectSet<Facturas_simpl_ivas>("Facturas_simpl_ivas")); }
        }

        /// <summary>
        /// The set name "Visitantes" maps to the type Visitante. The next property pairs "Visitas"
        /// with the type Visita in the same way.
        /// </summary>
        public ObjectSet<Visitante> Visitantes
        {
            get { return _visitantes ?? (_visitantes = CreateObjectSet<Visitante>("Visitantes")); }
        }

        public ObjectSet<Visita> Visitas
        {
            get { return _visitas ?? (_visitas = CreateObjectSet<Visita>("Visitas")); }
        }

        public ObjectSet<Huellas_dactilares> Huellas_dactilares
        {
            get { return _huellas_dactilares ?? (_huellas_dactilares = CreateObjectSet<Huellas_dactilares>("Huellas_dactilares")); }
        }

        /// <summary>
        /// The set name "Marcajes" maps to the type Marcaje. Attach on this set adds an existing
        /// object to the context as unchanged, without querying the database.
        /// </summary>
        public ObjectSet<Marcaje> Marcajes
        {
            get { return _marcajes ?? (_marcajes = CreateObjectSet<Marcaje>("Marcajes")); }
        }

        public ObjectSet<Validacion_control_pesos> Validacion_control_pesos
        {
            get { return _validacion_control_pesos ?? (_validacion_control_pesos = CreateObjectSet<Validacion_control_pesos>("Validacion_control_pesos")); }
        }

        /// <summary>
        /// The set name "PresupuestosVentas" maps to the type PresupuestosVenta. Only the set name
        /// carries the final "s".
        /// </summary>
        public ObjectSet<PresupuestosVenta> PresupuestosVentas
        {
            get { return _presupuestosVentas ?? (_presupuestosVentas = CreateObjectSet<PresupuestosVenta>("PresupuestosVentas")); }
        }

        public ObjectSet<Codigos_arancelarios> Codigos_arancelarios
        {
            get { return _codigos_arancelarios ?? (_codigos_arancelarios = CreateObjectSet<Codigos_arancelarios>("Codigos_arancelarios")); }
        }

        /// <summary>
        /// The property name starts with an uppercase "OP", and its backing field keeps that as
        /// "_oP". The casing of the string literal has to match the model's set name.
        /// </summary>
        public ObjectSet<OP_control_pesos_linea> OP_control_pesos_linea
        {
            get { return _oP_control_pesos_linea ?? (_oP_control_pesos_linea = CreateObjectSet<OP_control_pesos_linea>("OP_control_pesos_linea")); }
        }

        /// <summary>
        /// V_OpComponentes and V_OpComponentesLotes below are separate sets with separate element
        /// types. Neither getter creates the other.
        /// </summary>
        public ObjectSet<V_OpComponentes> V_OpComponentes
        {
            get { return _v_OpComponentes ?? (_v_OpComponentes = CreateObjectSet<V_OpComponentes>("V_OpComponentes")); }
        }

        public ObjectSet<V_OpComponentesLotes> V_OpComponentesLotes
        {
            get { return _v_OpComponentesLotes ?? (_v_OpComponentesLotes = CreateObjectSet<V_OpComponentesLotes>("V_OpComponentesLotes")); }
        }

        public ObjectSet<Cuentas_banco_empresa> Cuentas_banco_empresa
        {
            get { return _cuentas_banco_empresa ?? (_cuentas_banco_empresa = CreateObjectSet<Cuentas_banco_empresa>("Cuentas_banco_empresa")); }
        }

        /// <summary>
        /// The getter reads only _v_Gastos, so building this set has no side effect on any other
        /// property's field.
        /// </summary>
        public ObjectSet<V_Gastos> V_Gastos
        {
            get { return _v_Gastos ?? (_v_Gastos = CreateObjectSet<V_Gastos>("V_Gastos")); }
        }

        public ObjectSet<Lotes_tratamientos> Lotes_tratamientos
        {
            get { return _lotes_tratamientos ?? (_lotes_tratamientos = CreateObjectSet<Lotes_tratamientos>("Lotes_tratamientos")); }
        }

        public ObjectSet<Plantillas_calidad_lineas> Plantillas_calidad_lineas
        {
            get { return _plantillas_calidad_lineas ?? (_plantillas_calidad_lineas = CreateObjectSet<Plantillas_calidad_lineas>("Plantillas_calidad_lineas")); }
        }

        /// <summary>
        /// The getters for Calidad_lineas, V_Calidad and V_CalidadLineas further down are separate,
        /// so each needs its own first read before its set exists.
        /// </summary>
        public ObjectSet<Calidad_lineas> Calidad_lineas
        {
            get { return _calidad_lineas ?? (_calidad_lineas = CreateObjectSet<Calidad_lineas>("Calidad_lineas")); }
        }

        public ObjectSet<V_Calidad> V_Calidad
        {
            get { return _v_Calidad ?? (_v_Calidad = CreateObjectSet<V_Calidad>("V_Calidad")); }
        }

        public ObjectSet<Sepa_cabecera> Sepa_cabecera
        {
            get { return _sepa_cabecera ?? (_sepa_cabecera = CreateObjectSet<Sepa_cabecera>("Sepa_cabecera")); }
        }

        public ObjectSet<V_FacturasSimplLineas> V_FacturasSimplLineas
        {
            get { return _v_FacturasSimplLineas ?? (_v_FacturasSimplLineas = CreateObjectSet<V_FacturasSimplLineas>("V_FacturasSimplLineas")); }
        }

        public ObjectSet<Series_carga_descarga> Series_carga_descarga
        {
            get { return _series_carga_descarga ?? (_series_carga_descarga = CreateObjectSet<Series_carga_descarga>("Series_carga_descarga")); }
        }

        /// <summary>
        /// The set name "URLs" maps to the type URL. The field name _uRLs follows the pattern of
        /// lowering only the first letter of the property name.
        /// </summary>
        public ObjectSet<URL> URLs
        {
            get { return _uRLs ?? (_uRLs = CreateObjectSet<URL>("URLs")); }
        }

        public ObjectSet<V_CargaDescarga> V_CargaDescarga
        {
            get { return _v_CargaDescarga ?? (_v_CargaDescarga = CreateObjectSet<V_CargaDescarga>("V_CargaDescarga")); }
        }

        /// <summary>
        /// This property and the two that follow differ only by suffix. Each passes its own
        /// literal, so a typo in one string breaks only that property.
        /// </summary>
        public ObjectSet<V_DocLinEstados> V_DocLinEstados
        {
            get { return _v_DocLinEstados ?? (_v_DocLinEstados = CreateObjectSet<V_DocLinEstados>("V_DocLinEstados")); }
        }

        public ObjectSet<V_DocLinEstadosPedVenta> V_DocLinEstadosPedVenta
        {
            get { return _v_DocLinEstadosPedVenta ?? (_v_DocLinEstadosPedVenta = CreateObjectSet<V_DocLinEstadosPedVenta>("V_DocLinEstadosPedVenta")); }
        }

        public ObjectSet<V_DocLinEstadosPedCompra> V_DocLinEstadosPedCompra
        {
            get { return _v_DocLinEstadosPedCompra ?? (_v_DocLinEstadosPedCompra = CreateObjectSet<V_DocLinEstadosPedCompra>("V_DocLinEstadosPedCompra")); }
        }

        public ObjectSet<V_InventarioLineas> V_InventarioLineas
        {
            get { return _v_InventarioLineas ?? (_v_InventarioLineas = CreateObjectSet<V_InventarioLineas>("V_InventarioLineas")); }
        }

        public ObjectSet<Param_analisis_seccion> Param_analisis_seccion
        {
            get { return _param_analisis_seccion ?? (_param_analisis_seccion = CreateObjectSet<Param_analisis_seccion>("Param_analisis_seccion")); }
        }

        public ObjectSet<Lotes_variedades> Lotes_variedades
        {
            get { return _lotes_variedades ?? (_lotes_variedades = CreateObjectSet<Lotes_variedades>("Lotes_variedades")); }
        }

        /// <summary>
        /// Alb_liq_lin and Alb_liq_lin_part below use distinct set names and types. Changes to
        /// objects from both are saved in the same SaveChanges call, because both sets belong to
        /// this context.
        /// </summary>
        public ObjectSet<Alb_liq_lin> Alb_liq_lin
        {
            get { return _alb_liq_lin ?? (_alb_liq_lin = CreateObjectSet<Alb_liq_lin>("Alb_liq_lin")); }
        }

        public ObjectSet<Alb_liq_lin_part> Alb_liq_lin_part
        {
            get { return _alb_liq_lin_part ?? (_alb_liq_lin_part = CreateObjectSet<Alb_liq_lin_part>("Alb_liq_lin_part")); }
        }

        public ObjectSet<V_Traspasos> V_Traspasos
        {
            get { return _v_Traspasos ?? (_v_Traspasos = CreateObjectSet<V_Traspasos>("V_Traspasos")); }
        }

        public ObjectSet<V_OpOperacionesEstado> V_OpOperacionesEstado
        {
            get { return _v_OpOperacionesEstado ?? (_v_OpOperacionesEstado = CreateObjectSet<V_OpOperacionesEstado>("V_OpOperacionesEstado")); }
        }

        public ObjectSet<V_OpOperacionesOperariosEstado> V_OpOperacionesOperariosEstado
        {
            get { return _v_OpOperacionesOperariosEstado ?? (_v_OpOperacionesOperariosEstado = CreateObjectSet<V_OpOperacionesOperariosEstado>("V_OpOperacionesOperariosEstado")); }
        }

        public ObjectSet<Portal_WebLog> Portal_WebLog
        {
            get { return _portal_WebLog ?? (_portal_WebLog = CreateObjectSet<Portal_WebLog>("Portal_WebLog")); }
        }

        /// <summary>
        /// The set name "FacturasVentas" maps to the type FacturasVenta. This set is unrelated to
        /// FacturasCompras at the top; the two getters share no field.
        /// </summary>
        public ObjectSet<FacturasVenta> FacturasVentas
        {
            get { return _facturasVentas ?? (_facturasVentas = CreateObjectSet<FacturasVenta>("FacturasVentas")); }
        }

        /// <summary>
        /// Here the property, type and set name are all lowercase. Only the literal string decides
        /// which model set is used, so its casing must match the model.
        /// </summary>
        public ObjectSet<analisi_extern> analisi_extern
        {
            get { return _analisi_extern ?? (_analisi_extern = CreateObjectSet<analisi_extern>("analisi_extern")); }
        }

        /// <summary>
        /// The set name "Lotes" maps to the type Lote. Objects returned by queries on this set are
        /// identity-resolved by the context, so reading the same key twice yields the same tracked
        /// object.
        /// </summary>
        public ObjectSet<Lote> Lotes
        {
            get { return _lotes ?? (_lotes = CreateObjectSet<Lote>("Lotes")); }
        }

        public ObjectSet<V_LotesTratamientos> V_LotesTratamientos
        {
            get { return _v_LotesTratamientos ?? (_v_LotesTratamientos = CreateObjectSet<V_LotesTratamientos>("V_LotesTratamientos")); }
        }

        /// <summary>
        /// Like the getters around it, this one creates the set only on demand. Properties for sets
        /// that a code path never touches add no query work.
        /// </summary>
        public ObjectSet<Amortizaciones_historico> Amortizaciones_historico
        {
            get { return _amortizaciones_historico ?? (_amortizaciones_historico = CreateObjectSet<Amortizaciones_historico>("Amortizaciones_historico")); }
        }

        public ObjectSet<Movs_inmovilizado> Movs_inmovilizado
        {
            get { return _movs_inmovilizado ?? (_movs_inmovilizado = CreateObjectSet<Movs_inmovilizado>("Movs_inmovilizado")); }
        }

        public ObjectSet<Movs_inmovilizado_repartos> Movs_inmovilizado_repartos
        {
            get { return _movs_inmovilizado_repartos ?? (_movs_inmovilizado_repartos = CreateObjectSet<Movs_inmovilizado_repartos>("Movs_inmovilizado_repartos")); }
        }

        public ObjectSet<Tipos_mov_inmovilizado> Tipos_mov_inmovilizado
        {
            get { return _tipos_mov_inmovilizado ?? (_tipos_mov_inmovilizado = CreateObjectSet<Tipos_mov_inmovilizado>("Tipos_mov_inmovilizado")); }
        }

        public ObjectSet<Libros_movimientos> Libros_movimientos
        {
            get { return _libros_movimientos ?? (_libros_movimientos = CreateObjectSet<Libros_movimientos>("Libros_movimientos")); }
        }

        public ObjectSet<V_LibrosMovimientos> V_LibrosMovimientos
        {
            get { return _v_LibrosMovimientos ?? (_v_LibrosMovimientos = CreateObjectSet<V_LibrosMovimientos>("V_LibrosMovimientos")); }
        }

        public ObjectSet<Activos_amort_cotiz> Activos_amort_cotiz
        {
            get { return _activos_amort_cotiz ?? (_activos_amort_cotiz = CreateObjectSet<Activos_amort_cotiz>("Activos_amort_cotiz")); }
        }

        /// <summary>
        /// The set name "AlbaranesVentaLineas" maps to the type AlbaranesVentaLinea. The four
        /// line-level sets that follow use the same plural-set, singular-type scheme.
        /// </summary>
        public ObjectSet<AlbaranesVentaLinea> AlbaranesVentaLineas
        {
            get { return _albaranesVentaLineas ?? (_albaranesVentaLineas = CreateObjectSet<AlbaranesVentaLinea>("AlbaranesVentaLineas")); }
        }

        public ObjectSet<FacturasCompraLinea> FacturasCompraLineas
        {
            get { return _facturasCompraLineas ?? (_facturasCompraLineas = CreateObjectSet<FacturasCompraLinea>("FacturasCompraLineas")); }
        }

        public ObjectSet<PedidosCompraLinea> PedidosCompraLineas
        {
            get { return _pedidosCompraLineas ?? (_pedidosCompraLineas = CreateObjectSet<PedidosCompraLinea>("PedidosCompraLineas")); }
        }

        public ObjectSet<FacturasCompraLineasReparto> FacturasCompraLineasRepartos
        {
            get { return _facturasCompraLineasRepartos ?? (_facturasCompraLineasRepartos = CreateObjectSet<FacturasCompraLineasReparto>("FacturasCompraLineasRepartos")); }
        }

        public ObjectSet<V_AlbLiqLinPart> V_AlbLiqLinPart
        {
            get { return _v_AlbLiqLinPart ?? (_v_AlbLiqLinPart = CreateObjectSet<V_AlbLiqLinPart>("V_AlbLiqLinPart")); }
        }

        public ObjectSet<Plantillas_calidad> Plantillas_calidad
        {
            get { return _plantillas_calidad ?? (_plantillas_calidad = CreateObjectSet<Plantillas_calidad>("Plantillas_calidad")); }
        }

        /// <summary>
        /// The set name "Activos" maps to the type Activo. This is a different set from
        /// Activos_amort_cotiz above, which uses its own type and field.
        /// </summary>
        public ObjectSet<Activo> Activos
        {
            get { return _activos ?? (_activos = CreateObjectSet<Activo>("Activos")); }
        }

        public ObjectSet<V_TraspasosLineas> V_TraspasosLineas
        {
            get { return _v_TraspasosLineas ?? (_v_TraspasosLineas = CreateObjectSet<V_TraspasosLineas>("V_TraspasosLineas")); }
        }

        /// <summary>
        /// The three buzon_ properties keep lowercase names, and each string matches its property
        /// name exactly.
        /// </summary>
        public ObjectSet<buzon_documento> buzon_documento
        {
            get { return _buzon_documento ?? (_buzon_documento = CreateObjectSet<buzon_documento>("buzon_documento")); }
        }

        public ObjectSet<buzon_documento_contenido> buzon_documento_contenido
        {
            get { return _buzon_documento_contenido ?? (_buzon_documento_contenido = CreateObjectSet<buzon_documento_contenido>("buzon_documento_contenido")); }
        }

        public ObjectSet<buzon_tipo_documento> buzon_tipo_documento
        {
            get { return _buzon_tipo_documento ?? (_buzon_tipo_documento = CreateObjectSet<buzon_tipo_documento>("buzon_tipo_documento")); }
        }

        /// <summary>
        /// The set name "Fichajes" maps to the type Fichaje. This set is independent of Marcajes
        /// and Huellas_dactilares earlier in the class.
        /// </summary>
        public ObjectSet<Fichaje> Fichajes
        {
            get { return _fichajes ?? (_fichajes = CreateObjectSet<Fichaje>("Fichajes")); }
        }

        public ObjectSet<V_OpOperacionesOperariosPendientes> V_OpOperacionesOperariosPendientes
        {
            get { return _v_OpOperacionesOperariosPendientes ?? (_v_OpOperacionesOperariosPendientes = CreateObjectSet<V_OpOperacionesOperariosPendientes>("V_OpOperacionesOperariosPendientes")); }
        }

        public ObjectSet<V_OpOperacionesPendientes> V_OpOperacionesPendientes
        {
            get { return _v_OpOperacionesPendientes ?? (_v_OpOperacionesPendientes = CreateObjectSet<V_OpOperacionesPendientes>("V_OpOperacionesPendientes")); }
        }

        public ObjectSet<V_DocLinEstadosContratosCompra> V_DocLinEstadosContratosCompra
        {
            get { return _v_DocLinEstadosContratosCompra ?? (_v_DocLinEstadosContratosCompra = CreateObjectSet<V_DocLinEstadosContratosCompra>("V_DocLinEstadosContratosCompra")); }
        }

        public ObjectSet<V_AsientosCabecera> V_AsientosCabecera
        {
            get { return _v_AsientosCabecera ?? (_v_AsientosCabecera = CreateObjectSet<V_AsientosCabecera>("V_AsientosCabecera")); }
        }

        public ObjectSet<V_MovsInmovilizado> V_MovsInmovilizado
        {
            get { return _v_MovsInmovilizado ?? (_v_MovsInmovilizado = CreateObjectSet<V_MovsInmovilizado>("V_MovsInmovilizado")); }
        }

        public ObjectSet<Expediente_accion> Expediente_accion
        {
            get { return _expediente_accion ?? (_expediente_accion = CreateObjectSet<Expediente_accion>("Expediente_accion")); }
        }

        public ObjectSet<Asientos_linea> Asientos_linea
        {
            get { return _asientos_linea ?? (_asientos_linea = CreateObjectSet<Asientos_linea>("Asientos_linea")); }
        }

        public ObjectSet<Op_componentes_lotes> Op_componentes_lotes
        {
            get { return _op_componentes_lotes ?? (_op_componentes_lotes = CreateObjectSet<Op_componentes_lotes>("Op_componentes_lotes")); }
        }

        public ObjectSet<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get { return _op_componentes_lotes_real ?? (_op_componentes_lotes_real = CreateObjectSet<Op_componentes_lotes_real>("Op_componentes_lotes_real")); }
        }

        public ObjectSet<Plantilla_precios_recalculo> Plantilla_precios_recalculo
        {
            get { return _plantilla_precios_recalculo ?? (_plantilla_precios_recalculo = CreateObjectSet<Plantilla_precios_recalculo>("Plantilla_precios_recalculo")); }
        }

        /// <summary>
        /// Contratos_venta_lineas_impuestos and ContratosVentaLineasImpuestos, a few properties
        /// below, are two distinct sets with distinct element types and fields. Queries on one
        /// never return objects of the other.
        /// </summary>
        public ObjectSet<Contratos_venta_impuestos> Contratos_venta_impuestos
        {
            get { return _contratos_venta_impuestos ?? (_contratos_venta_impuestos = CreateObjectSet<Contratos_venta_impuestos>("Contratos_venta_impuestos")); }
        }

        public ObjectSet<Contratos_venta_ivas> Contratos_venta_ivas
        {
            get { return _contratos_venta_ivas ?? (_contratos_venta_ivas = CreateObjectSet<Contratos_venta_ivas>("Contratos_venta_ivas")); }
        }

        public ObjectSet<Contratos_venta_lineas> Contratos_venta_lineas
        {
            get { return _contratos_venta_lineas ?? (_contratos_venta_lineas = CreateObjectSet<Contratos_venta_lineas>("Contratos_venta_lineas")); }
        }

        public ObjectSet<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos
        {
            get { return _contratos_venta_lineas_impuestos ?? (_contratos_venta_lineas_impuestos = CreateObjectSet<Contratos_venta_lineas_impuestos>("Contratos_venta_lineas_impuestos")); }
        }

        /// <summary>
        /// The set name "ContratosVentaLineasImpuestos" maps to the type
        /// ContratosVentaLineasImpuesto. The following property does the same for the Ivas variant.
        /// </summary>
        public ObjectSet<ContratosVentaLineasImpuesto> ContratosVentaLineasImpuestos
        {
            get { return _contratosVentaLineasImpuestos ?? (_contratosVentaLineasImpuestos = CreateObjectSet<ContratosVentaLineasImpuesto>("ContratosVentaLineasImpuestos")); }
        }

        public ObjectSet<ContratosVentaLineasIvasImpuesto> ContratosVentaLineasIvasImpuestos
        {
            get { return _contratosVentaLineasIvasImpuestos ?? (_contratosVentaLineasIvasImpuestos = CreateObjectSet<ContratosVentaLineasIvasImpuesto>("ContratosVentaLineasIvasImpuestos")); }
        }

        public ObjectSet<V_ContratosVenta> V_ContratosVenta
        {
            get { return _v_ContratosVenta ?? (_v_ContratosVenta = CreateObjectSet<V_ContratosVenta>("V_ContratosVenta")); }
        }

        public ObjectSet<Series_contratos_venta> Series_contratos_venta
        {
            get { return _series_contratos_venta ?? (_series_contratos_venta = CreateObjectSet<Series_contratos_venta>("Series_contratos_venta")); }
        }

        /// <summary>
        /// The FT_ properties use an uppercase prefix. Their fields lower only the first letter, so
        /// this field is _fT_articulo_canal.
        /// </summary>
        public ObjectSet<FT_articulo_canal> FT_articulo_canal
        {
            get { return _fT_articulo_canal ?? (_fT_articulo_canal = CreateObjectSet<FT_articulo_canal>("FT_articulo_canal")); }
        }

        public ObjectSet<FT_articulo_custServ> FT_articulo_custServ
        {
            get { return _fT_articulo_custServ ?? (_fT_articulo_custServ = CreateObjectSet<FT_articulo_custServ>("FT_articulo_custServ")); }
        }

        public ObjectSet<FT_articulo_foto> FT_articulo_foto
        {
            get { return _fT_articulo_foto ?? (_fT_articulo_foto = CreateObjectSet<FT_articulo_foto>("FT_articulo_foto")); }
        }

        public ObjectSet<FT_articulo_foto_NP> FT_articulo_foto_NP
        {
            get { return _fT_articulo_foto_NP ?? (_fT_articulo_foto_NP = CreateObjectSet<FT_articulo_foto_NP>("FT_articulo_foto_NP")); }
        }

        public ObjectSet<FT_articulos_identificadores> FT_articulos_identificadores
        {
            get { return _fT_articulos_identificadores ?? (_fT_articulos_identificadores = CreateObjectSet<FT_articulos_identificadores>("FT_articulos_identificadores")); }
        }

        public ObjectSet<FT_canales> FT_canales
        {
            get { return _fT_canales ?? (_fT_canales = CreateObjectSet<FT_canales>("FT_canales")); }
        }

        public ObjectSet<FT_com_ons> FT_com_ons
        {
            get { return _fT_com_ons ?? (_fT_com_ons = CreateObjectSet<FT_com_ons>("FT_com_ons")); }
        }

        public ObjectSet<FT_CustServ> FT_CustServ
        {
            get { return _fT_CustServ ?? (_fT_CustServ = CreateObjectSet<FT_CustServ>("FT_CustServ")); }
        }

        public ObjectSet<FT_Descripcion> FT_Descripcion
        {
            get { return _fT_Descripcion ?? (_fT_Descripcion = CreateObjectSet<FT_Descripcion>("FT_Descripcion")); }
        }

        public ObjectSet<FT_identificadores> FT_identificadores
        {
            get { return _fT_identificadores ?? (_fT_identificadores = CreateObjectSet<FT_identificadores>("FT_identificadores")); }
        }

        public ObjectSet<Cargas_descargas> Cargas_descargas
        {
            get { return _cargas_descargas ?? (_cargas_descargas = CreateObjectSet<Cargas_descargas>("Cargas_descargas")); }
        }

        /// <summary>
        /// Palets_lineas and Palets are separate sets. The set name "Palets" maps to the type
        /// Palet.
        /// </summary>
        public ObjectSet<Palets_lineas> Palets_lineas
        {
            get { return _palets_lineas ?? (_palets_lineas = CreateObjectSet<Palets_lineas>("Palets_lineas")); }
        }

        public ObjectSet<Palet> Palets
        {
            get { return _palets ?? (_palets = CreateObjectSet<Palet>("Palets")); }
        }

        public ObjectSet<V_ArticulosTarifas> V_ArticulosTarifas
        {
            get { return _v_ArticulosTarifas ?? (_v_ArticulosTarifas = CreateObjectSet<V_ArticulosTarifas>("V_ArticulosTarifas")); }
        }

        public ObjectSet<V_Palets> V_Palets
        {
            get { return _v_Palets ?? (_v_Palets = CreateObjectSet<V_Palets>("V_Palets")); }
        }

        public ObjectSet<V_CalidadLineas> V_CalidadLineas
        {
            get { return _v_CalidadLineas ?? (_v_CalidadLineas = CreateObjectSet<V_CalidadLineas>("V_CalidadLineas")); }
        }

        public ObjectSet<V_Copages> V_Copages
        {
            get { return _v_Copages ?? (_v_Copages = CreateObjectSet<V_Copages>("V_Copages")); }
        }

        /// <summary>
        /// The set name "PedidosVentas" maps to the type PedidosVenta. Like every getter in the
        /// class, it builds its set once per context and then returns the cached instance.
        /// </summary>
        public ObjectSet<PedidosVenta> PedidosVentas
        {
            get { return _pedidosVentas ?? (_pedidosVentas = CreateObjectSet<PedidosVenta>("PedidosVentas")); }
        }
    }
}
