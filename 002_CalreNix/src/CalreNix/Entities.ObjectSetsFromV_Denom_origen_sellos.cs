/*
 * Exposes the database's entity sets as properties of the Entities object context. Each property
 * is a typed ObjectSet that callers use to query, add and remove rows. Every property follows one
 * pattern: on first read it calls the context's CreateObjectSet with the entity type and the
 * entity set name, stores the result in a backing field, and returns that same instance on every
 * later read. Creating a set does not reach the database; a query runs only when the set, or a
 * query built on it, is enumerated. All sets share this one context, so objects loaded through any
 * of them are tracked together until the context is disposed.
 */
namespace CalreNix
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class Entities : ObjectContext
    {
        #region ObjectSet

	/// <summary>
	/// Each property name matches the entity set name passed to CreateObjectSet, so code written
	/// against the context reads the same as the model. The type argument is the entity class,
	/// which need not share that name.
	/// </summary>
	public ObjectSet<V_Denom_origen_sellos> V_Denom_origen_sellos
	{
		// The ?? operator returns the backing field when it is not null; otherwise the assignment
		// runs and its value, the new set, is returned. Trace: the first read finds null, creates
		// the set for "V_Denom_origen_sellos" and stores it. A second read returns that stored
		// object without calling CreateObjectSet again.
		get { return  _v_Denom_origen_sellos ?? (_v_Denom_origen_sellos = CreateObjectSet<V_Denom_origen_sellos>("V_Denom_origen_sellos")); }
	}
	public ObjectSet<V_Dtos_articulo_persona> V_Dtos_articulo_persona
	{
		// CreateObjectSet throws if the name does not match an entity set in the model, or if the
		// set does not hold entities of the generic type. In that case the assignment never
		// happens and the field stays null, so the next read tries again and throws again.
		get { return  _v_Dtos_articulo_persona ?? (_v_Dtos_articulo_persona = CreateObjectSet<V_Dtos_articulo_persona>("V_Dtos_articulo_persona")); }
	}
	public ObjectSet<V_FincasProductoresDescripciones> V_FincasProductoresDescripciones
	{
		// The entity set name is a plain string that is checked only at run time. A typo here
		// still compiles and fails on the first read of this property, not at build time.
		get { return  _v_FincasProductoresDescripciones ?? (_v_FincasProductoresDescripciones = CreateObjectSet<V_FincasProductoresDescripciones>("V_FincasProductoresDescripciones")); }
	}
	public ObjectSet<V_IvasPersonasArticulos> V_IvasPersonasArticulos
	{
		get { return  _v_IvasPersonasArticulos ?? (_v_IvasPersonasArticulos = CreateObjectSet<V_IvasPersonasArticulos>("V_IvasPersonasArticulos")); }
	}
	public ObjectSet<V_Mov_facturas_venta> V_Mov_facturas_venta
	{
		// Each set is cached per context instance. Queries built from V_Mov_facturas_venta on one
		// Entities object do not share tracked objects with another Entities object.
		get { return  _v_Mov_facturas_venta ?? (_v_Mov_facturas_venta = CreateObjectSet<V_Mov_facturas_venta>("V_Mov_facturas_venta")); }
	}
	public ObjectSet<V_MovimientosN43Descripciones> V_MovimientosN43Descripciones
	{
		get { return  _v_MovimientosN43Descripciones ?? (_v_MovimientosN43Descripciones = CreateObjectSet<V_MovimientosN43Descripciones>("V_MovimientosN43Descripciones")); }
	}
	public ObjectSet<V_Productores> V_Productores
	{
		// Because the result is cached, callers can read V_Productores repeatedly, even inside
		// loops or query expressions, without creating a new set object. Every read after the
		// first is just a null check on the field.
		get { return  _v_Productores ?? (_v_Productores = CreateObjectSet<V_Productores>("V_Productores")); }
	}
	public ObjectSet<V_Tarifas_articulo_persona> V_Tarifas_articulo_persona
	{
		get { return  _v_Tarifas_articulo_persona ?? (_v_Tarifas_articulo_persona = CreateObjectSet<V_Tarifas_articulo_persona>("V_Tarifas_articulo_persona")); }
	}
	public ObjectSet<V_TipoInformeParametroDescripciones> V_TipoInformeParametroDescripciones
	{
		get { return  _v_TipoInformeParametroDescripciones ?? (_v_TipoInformeParametroDescripciones = CreateObjectSet<V_TipoInformeParametroDescripciones>("V_TipoInformeParametroDescripciones")); }
	}
	public ObjectSet<V_VentasMesCliente> V_VentasMesCliente
	{
		get { return  _v_VentasMesCliente ?? (_v_VentasMesCliente = CreateObjectSet<V_VentasMesCliente>("V_VentasMesCliente")); }
	}
	public ObjectSet<V_PlantillasPreciosLiquidacion> V_PlantillasPreciosLiquidacion
	{
		get { return  _v_PlantillasPreciosLiquidacion ?? (_v_PlantillasPreciosLiquidacion = CreateObjectSet<V_PlantillasPreciosLiquidacion>("V_PlantillasPreciosLiquidacion")); }
	}
	public ObjectSet<Campañas> Campañas
	{
		// The set name contains ñ and must equal the model's name character for character. The
		// source file's encoding has to keep that character intact, or both this identifier and
		// the lookup string change.
		get { return  _campañas ?? (_campañas = CreateObjectSet<Campañas>("Campañas")); }
	}
	public ObjectSet<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion
	{
		get { return  _plantilla_precios_liquidacion ?? (_plantilla_precios_liquidacion = CreateObjectSet<Plantilla_precios_liquidacion>("Plantilla_precios_liquidacion")); }
	}
	public ObjectSet<Series_facturas_venta_simpl> Series_facturas_venta_simpl
	{
		// The returned ObjectSet is both a query root and the place to remove objects.
		// DeleteObject marks an object Deleted in the shared context, and its row is removed only
		// when the context saves.
		get { return  _series_facturas_venta_simpl ?? (_series_facturas_venta_simpl = CreateObjectSet<Series_facturas_venta_simpl>("Series_facturas_venta_simpl")); }
	}
	public ObjectSet<Almacenes_graficos> Almacenes_graficos
	{
		get { return  _almacenes_graficos ?? (_almacenes_graficos = CreateObjectSet<Almacenes_graficos>("Almacenes_graficos")); }
	}
	public ObjectSet<V_AlmacenesGraficos> V_AlmacenesGraficos
	{
		get { return  _v_AlmacenesGraficos ?? (_v_AlmacenesGraficos = CreateObjectSet<V_AlmacenesGraficos>("V_AlmacenesGraficos")); }
	}
	public ObjectSet<Tipos_movimientos> Tipos_movimientos
	{
		get { return  _tipos_movimientos ?? (_tipos_movimientos = CreateObjectSet<Tipos_movimientos>("Tipos_movimientos")); }
	}
	public ObjectSet<Personas_contactos> Personas_contactos
	{
		get { return  _personas_contactos ?? (_personas_contactos = CreateObjectSet<Personas_contactos>("Personas_contactos")); }
	}
	public ObjectSet<Cargo> Cargoes
	{
		// Here the entity class is Cargo while the set is named "Cargoes". The string must be the
		// set name, not the class name, and the two can differ as they do here.
		get { return  _cargoes ?? (_cargoes = CreateObjectSet<Cargo>("Cargoes")); }
	}
	public ObjectSet<Op_Componentes> Op_Componentes
	{
		get { return  _op_Componentes ?? (_op_Componentes = CreateObjectSet<Op_Componentes>("Op_Componentes")); }
	}
	public ObjectSet<Calibre> Calibres
	{
		get { return  _calibres ?? (_calibres = CreateObjectSet<Calibre>("Calibres")); }
	}
	public ObjectSet<Calibres_grupos> Calibres_grupos
	{
		// Calibres and Calibres_grupos use separate backing fields. The null check on one never
		// affects the other, so their first reads can happen in any order.
		get { return  _calibres_grupos ?? (_calibres_grupos = CreateObjectSet<Calibres_grupos>("Calibres_grupos")); }
	}
	public ObjectSet<Precios_campañas> Precios_campañas
	{
		get { return  _precios_campañas ?? (_precios_campañas = CreateObjectSet<Precios_campañas>("Precios_campañas")); }
	}
	public ObjectSet<Precios_campañas_lineas> Precios_campañas_lineas
	{
		get { return  _precios_campañas_lineas ?? (_precios_campañas_lineas = CreateObjectSet<Precios_campañas_lineas>("Precios_campañas_lineas")); }
	}
	public ObjectSet<Liq_plantillas> Liq_plantillas
	{
		get { return  _liq_plantillas ?? (_liq_plantillas = CreateObjectSet<Liq_plantillas>("Liq_plantillas")); }
	}
	public ObjectSet<Liq_plantillas_lineas> Liq_plantillas_lineas
	{
		get { return  _liq_plantillas_lineas ?? (_liq_plantillas_lineas = CreateObjectSet<Liq_plantillas_lineas>("Liq_plantillas_lineas")); }
	}
	public ObjectSet<Retencione> Retenciones
	{
		// The class Retencione is paired with the set name "Retenciones". When adding a set, take
		// its name from the model rather than deriving it from the class name.
		get { return  _retenciones ?? (_retenciones = CreateObjectSet<Retencione>("Retenciones")); }
	}
	public ObjectSet<Facturas_simpl_lineas> Facturas_simpl_lineas
	{
		get { return  _facturas_simpl_lineas ?? (_facturas_simpl_lineas = CreateObjectSet<Facturas_simpl_lineas>("Facturas_simpl_lineas")); }
	}
	public ObjectSet<Series_hojas_carga> Series_hojas_carga
	{
		get { return  _series_hojas_carga ?? (_series_hojas_carga = CreateObjectSet<Series_hojas_carga>("Series_hojas_carga")); }
	}
	public ObjectSet<Liquidaciones_retenciones> Liquidaciones_retenciones
	{
		get { return  _liquidaciones_retenciones ?? (_liquidaciones_retenciones = CreateObjectSet<Liquidaciones_retenciones>("Liquidaciones_retenciones")); }
	}
	public ObjectSet<Hoja_carga_linea> Hoja_carga_linea
	{
		// Loading the same row twice through this set yields the same tracked object, because the
		// context's object state manager resolves identity by entity key rather than by query.
		get { return  _hoja_carga_linea ?? (_hoja_carga_linea = CreateObjectSet<Hoja_carga_linea>("Hoja_carga_linea")); }
	}
	public ObjectSet<Liquidaciones_ivas> Liquidaciones_ivas
	{
		get { return  _liquidaciones_ivas ?? (_liquidaciones_ivas = CreateObjectSet<Liquidaciones_ivas>("Liquidaciones_ivas")); }
	}
	public ObjectSet<Series_traspasos> Series_traspasos
	{
		get { return  _series_traspasos ?? (_series_traspasos = CreateObjectSet<Series_traspasos>("Series_traspasos")); }
	}
	public ObjectSet<Traspasos_lineas> Traspasos_lineas
	{
		get { return  _traspasos_lineas ?? (_traspasos_lineas = CreateObjectSet<Traspasos_lineas>("Traspasos_lineas")); }
	}
	public ObjectSet<Hoja_carga_cabecera> Hoja_carga_cabecera
	{
		// Changes made to objects from this set and from Hoja_carga_linea are saved together.
		// Saving happens on the shared context, not per set.
		get { return  _hoja_carga_cabecera ?? (_hoja_carga_cabecera = CreateObjectSet<Hoja_carga_cabecera>("Hoja_carga_cabecera")); }
	}
	public ObjectSet<Op_cierres> Op_cierres
	{
		get { return  _op_cierres ?? (_op_cierres = CreateObjectSet<Op_cierres>("Op_cierres")); }
	}
	public ObjectSet<Personas_TPV> Personas_TPV
	{
		get { return  _personas_TPV ?? (_personas_TPV = CreateObjectSet<Personas_TPV>("Personas_TPV")); }
	}
	public ObjectSet<Movimientos_caja> Movimientos_caja
	{
		get { return  _movimientos_caja ?? (_movimientos_caja = CreateObjectSet<Movimientos_caja>("Movimientos_caja")); }
	}
	public ObjectSet<Cierres_caja> Cierres_caja
	{
		get { return  _cierres_caja ?? (_cierres_caja = CreateObjectSet<Cierres_caja>("Cierres_caja")); }
	}
	public ObjectSet<Movimientos_temporales> Movimientos_temporales
	{
		get { return  _movimientos_temporales ?? (_movimientos_temporales = CreateObjectSet<Movimientos_temporales>("Movimientos_temporales")); }
	}
	public ObjectSet<V_estoc_lote> V_estoc_lote
	{
		// Reading this property only builds the set. Filtering it with LINQ composes a query that
		// runs when it is enumerated, so repeated reads of V_estoc_lote cost nothing until then.
		get { return  _v_estoc_lote ?? (_v_estoc_lote = CreateObjectSet<V_estoc_lote>("V_estoc_lote")); }
	}
	public ObjectSet<V_Movimientos_estoc> V_Movimientos_estoc
	{
		get { return  _v_Movimientos_estoc ?? (_v_Movimientos_estoc = CreateObjectSet<V_Movimientos_estoc>("V_Movimientos_estoc")); }
	}
	public ObjectSet<V_estoc_articulo> V_estoc_articulo
	{
		get { return  _v_estoc_articulo ?? (_v_estoc_articulo = CreateObjectSet<V_estoc_articulo>("V_estoc_articulo")); }
	}
	public ObjectSet<Facturas_simpl_formas_pago> Facturas_simpl_formas_pago
	{
		get { return  _facturas_simpl_formas_pago ?? (_facturas_simpl_formas_pago = CreateObjectSet<Facturas_simpl_formas_pago>("Facturas_simpl_formas_pago")); }
	}
	public ObjectSet<Formas_de_pago> Formas_de_pago
	{
		get { return  _formas_de_pago ?? (_formas_de_pago = CreateObjectSet<Formas_de_pago>("Formas_de_pago")); }
	}
	public ObjectSet<Inventario_cabecera> Inventario_cabecera
	{
		get { return  _inventario_cabecera ?? (_inventario_cabecera = CreateObjectSet<Inventario_cabecera>("Inventario_cabecera")); }
	}
	public ObjectSet<Inventario_linea> Inventario_linea
	{
		// A LINQ query that joins Inventario_cabecera with Inventario_linea must draw both sets
		// from the same context, or the query is rejected. This getter always returns the set
		// bound to this instance, so such joins stay within one context.
		get { return  _inventario_linea ?? (_inventario_linea = CreateObjectSet<Inventario_linea>("Inventario_linea")); }
	}
	public ObjectSet<Asientos_tipo_reparto> Asientos_tipo_reparto
	{
		get { return  _asientos_tipo_reparto ?? (_asientos_tipo_reparto = CreateObjectSet<Asientos_tipo_reparto>("Asientos_tipo_reparto")); }
	}
	public ObjectSet<Series_documentos_sepa> Series_documentos_sepa
	{
		get { return  _series_documentos_sepa ?? (_series_documentos_sepa = CreateObjectSet<Series_documentos_sepa>("Series_documentos_sepa")); }
	}
	public ObjectSet<Dtos_grupos_articulo_persona> Dtos_grupos_articulo_persona
	{
		get { return  _dtos_grupos_articulo_persona ?? (_dtos_grupos_articulo_persona = CreateObjectSet<Dtos_grupos_articulo_persona>("Dtos_grupos_articulo_persona")); }
	}
	public ObjectSet<Sepa_archivo_csb> Sepa_archivo_csb
	{
		get { return  _sepa_archivo_csb ?? (_sepa_archivo_csb = CreateObjectSet<Sepa_archivo_csb>("Sepa_archivo_csb")); }
	}
	public ObjectSet<Denom_origen_art> Denom_origen_art
	{
		get { return  _denom_origen_art ?? (_denom_origen_art = CreateObjectSet<Denom_origen_art>("Denom_origen_art")); }
	}
	public ObjectSet<Denom_origen_param> Denom_origen_param
	{
		get { return  _denom_origen_param ?? (_denom_origen_param = CreateObjectSet<Denom_origen_param>("Denom_origen_param")); }
	}
	public ObjectSet<Lotes_analisis> Lotes_analisis
	{
		get { return  _lotes_analisis ?? (_lotes_analisis = CreateObjectSet<Lotes_analisis>("Lotes_analisis")); }
	}
	public ObjectSet<Plantilla_actualizacion> Plantilla_actualizacion
	{
		get { return  _plantilla_actualizacion ?? (_plantilla_actualizacion = CreateObjectSet<Plantilla_actualizacion>("Plantilla_actualizacion")); }
	}
	public ObjectSet<Plantilla_actualizacion_parametro> Plantilla_actualizacion_parametro
	{
		get { return  _plantilla_actualizacion_parametro ?? (_plantilla_actualizacion_parametro = CreateObjectSet<Plantilla_actualizacion_parametro>("Plantilla_actualizacion_parametro")); }
	}
	public ObjectSet<Series_copages> Series_copages
	{
		get { return  _series_copages ?? (_series_copages = CreateObjectSet<Series_copages>("Series_copages")); }
	}
	public ObjectSet<Ped_venta_lineas_lotes> Ped_venta_lineas_lotes
	{
		get { return  _ped_venta_lineas_lotes ?? (_ped_venta_lineas_lotes = CreateObjectSet<Ped_venta_lineas_lotes>("Ped_venta_lineas_lotes")); }
	}
	public ObjectSet<Copage> Copages
	{
		// The generic argument fixes the element type of every result, so a query through Copages
		// yields Copage objects even though the set name is plural.
		get { return  _copages ?? (_copages = CreateObjectSet<Copage>("Copages")); }
	}
	public ObjectSet<V_PersonaInformacion> V_PersonaInformacion
	{
		get { return  _v_PersonaInformacion ?? (_v_PersonaInformacion = CreateObjectSet<V_PersonaInformacion>("V_PersonaInformacion")); }
	}
	public ObjectSet<Asientos_cuentas_contables> Asientos_cuentas_contables
	{
		get { return  _asientos_cuentas_contables ?? (_asientos_cuentas_contables = CreateObjectSet<Asientos_cuentas_contables>("Asientos_cuentas_contables")); }
	}
	public ObjectSet<Plantilla_conversion> Plantilla_conversion
	{
		get { return  _plantilla_conversion ?? (_plantilla_conversion = CreateObjectSet<Plantilla_conversion>("Plantilla_conversion")); }
	}
	public ObjectSet<Plantilla_conversion_linea> Plantilla_conversion_linea
	{
		get { return  _plantilla_conversion_linea ?? (_plantilla_conversion_linea = CreateObjectSet<Plantilla_conversion_linea>("Plantilla_conversion_linea")); }
	}
	public ObjectSet<V_HojasCargaCabecera> V_HojasCargaCabecera
	{
		// A set name beginning with V_ is handled exactly like any other here. Whether writes
		// through it succeed depends on how the model maps the set, not on this getter.
		get { return  _v_HojasCargaCabecera ?? (_v_HojasCargaCabecera = CreateObjectSet<V_HojasCargaCabecera>("V_HojasCargaCabecera")); }
	}
	public ObjectSet<V_Solsavik> V_Solsavik
	{
		get { return  _v_Solsavik ?? (_v_Solsavik = CreateObjectSet<V_Solsavik>("V_Solsavik")); }
	}

	public ObjectSet<Libro> Libros
	{
		// Libros begins a run of sets whose names share the Libros prefix. Each has its own
		// backing field, so reading one does not create any of the others.
		get { return  _libros ?? (_libros = CreateObjectSet<Libro>("Libros")); }
	}

	public ObjectSet<Libros_categorias> Libros_categorias
	{
		get { return  _libros_categorias ?? (_libros_categorias = CreateObjectSet<Libros_categorias>("Libros_categorias")); }
	}

	public ObjectSet<Libros_clase_doc_acomp> Libros_clase_doc_acomp
	{
		get { return  _libros_clase_doc_acomp ?? (_libros_clase_doc_acomp = CreateObjectSet<Libros_clase_doc_acomp>("Libros_clase_doc_acomp")); }
	}

	public ObjectSet<Libros_color> Libros_color
	{
		get { return  _libros_color ?? (_libros_color = CreateObjectSet<Libros_color>("Libros_color")); }
	}

	public ObjectSet<Libros_formatos> Libros_formatos
	{
		get { return  _libros_formatos ?? (_libros_formatos = CreateObjectSet<Libros_formatos>("Libros_formatos")); }
	}

	public ObjectSet<Libros_manipulaciones> Libros_manipulaciones
	{
		get { return  _libros_manipulaciones ?? (_libros_manipulaciones = CreateObjectSet<Libros_manipulaciones>("Libros_manipulaciones")); }
	}

	public ObjectSet<Libros_tipos_movimientos> Libros_tipos_movimientos
	{
		get { return  _libros_tipos_movimientos ?? (_libros_tipos_movimientos = CreateObjectSet<Libros_tipos_movimientos>("Libros_tipos_movimientos")); }
	}

	public ObjectSet<Libros_tipos_practicas> Libros_tipos_practicas
	{
		get { return  _libros_tipos_practicas ?? (_libros_tipos_practicas = CreateObjectSet<Libros_tipos_practicas>("Libros_tipos_practicas")); }
	}

	public ObjectSet<Zonas_vinicolas> Zonas_vinicolas
	{
		get { return  _zonas_vinicolas ?? (_zonas_vinicolas = CreateObjectSet<Zonas_vinicolas>("Zonas_vinicolas")); }
	}

	public ObjectSet<Relacion_personas> Relacion_personas
	{
		get { return  _relacion_personas ?? (_relacion_personas = CreateObjectSet<Relacion_personas>("Relacion_personas")); }
	}

	public ObjectSet<Tipos_cyc> Tipos_cyc
	{
		get { return  _tipos_cyc ?? (_tipos_cyc = CreateObjectSet<Tipos_cyc>("Tipos_cyc")); }
	}
	public ObjectSet<Accion> Accions
	{
		// Accion maps to "Accions". This code applies no pluralisation, so renaming the set in the
		// model means changing this literal as well.
		get { return  _accions ?? (_accions = CreateObjectSet<Accion>("Accions")); }
	}
	public ObjectSet<Series_expedientes> Series_expedientes
	{
		get { return  _series_expedientes ?? (_series_expedientes = CreateObjectSet<Series_expedientes>("Series_expedientes")); }
	}
	public ObjectSet<Accion_opciones> Accion_opciones
	{
		get { return  _accion_opciones ?? (_accion_opciones = CreateObjectSet<Accion_opciones>("Accion_opciones")); }
	}
	public ObjectSet<V_AlbVentaEstados> V_AlbVentaEstados
	{
		get { return  _v_AlbVentaEstados ?? (_v_AlbVentaEstados = CreateObjectSet<V_AlbVentaEstados>("V_AlbVentaEstados")); }
	}
	public ObjectSet<V_PresVentaEstados> V_PresVentaEstados
	{
		get { return  _v_PresVentaEstados ?? (_v_PresVentaEstados = CreateObjectSet<V_PresVentaEstados>("V_PresVentaEstados")); }
	}
	public ObjectSet<AlbaranesCompra> AlbaranesCompras
	{
		// The class AlbaranesCompra is paired with the set "AlbaranesCompras". If either side is
		// renamed, the generic argument and the string must change together, because
		// CreateObjectSet checks that the named set holds entities of this type.
		get { return  _albaranesCompras ?? (_albaranesCompras = CreateObjectSet<AlbaranesCompra>("AlbaranesCompras")); }
	}
	public ObjectSet<Expediente_seccion> Expediente_seccion
	{
		get { return  _expediente_seccion ?? (_expediente_seccion = CreateObjectSet<Expediente_seccion>("Expediente_seccion")); }
	}
	public ObjectSet<Expediente_tarea_comentario> Expediente_tarea_comentario
	{
		get { return  _expediente_tarea_comentario ?? (_expediente_tarea_comentario = CreateObjectSet<Expediente_tarea_comentario>("Expediente_tarea_comentario")); }
	}
	public ObjectSet<Expediente_tarea_seccion_especifica> Expediente_tarea_seccion_especifica
	{
		get { return  _expediente_tarea_seccion_especifica ?? (_expediente_tarea_seccion_especifica = CreateObjectSet<Expediente_tarea_seccion_especifica>("Expediente_tarea_seccion_especifica")); }
	}
	public ObjectSet<Tipo_expediente_accion> Tipo_expediente_accion
	{
		get { return  _tipo_expediente_accion ?? (_tipo_expediente_accion = CreateObjectSet<Tipo_expediente_accion>("Tipo_expediente_accion")); }
	}
	public ObjectSet<Tipo_expediente_tarea_seccion> Tipo_expediente_tarea_seccion
	{
		get { return  _tipo_expediente_tarea_seccion ?? (_tipo_expediente_tarea_seccion = CreateObjectSet<Tipo_expediente_tarea_seccion>("Tipo_expediente_tarea_seccion")); }
	}
	public ObjectSet<Tipos_expediente> Tipos_expediente
	{
		get { return  _tipos_expediente ?? (_tipos_expediente = CreateObjectSet<Tipos_expediente>("Tipos_expediente")); }
	}
	public ObjectSet<Tipos_expediente_tareas> Tipos_expediente_tareas
	{
		get { return  _tipos_expediente_tareas ?? (_tipos_expediente_tareas = CreateObjectSet<Tipos_expediente_tareas>("Tipos_expediente_tareas")); }
	}
	public ObjectSet<Expediente_tarea_documento> Expediente_tarea_documento
	{
		get { return  _expediente_tarea_documento ?? (_expediente_tarea_documento = CreateObjectSet<Expediente_tarea_documento>("Expediente_tarea_documento")); }
	}
	public ObjectSet<Expediente_tecnico> Expediente_tecnico
	{
		get { return  _expediente_tecnico ?? (_expediente_tecnico = CreateObjectSet<Expediente_tecnico>("Expediente_tecnico")); }
	}
	public ObjectSet<Expediente_estados> Expediente_estados
	{
		get { return  _expediente_estados ?? (_expediente_estados = CreateObjectSet<Expediente_estados>("Expediente_estados")); }
	}
	public ObjectSet<V_Documentacion> V_Documentacion
	{
		get { return  _v_Documentacion ?? (_v_Documentacion = CreateObjectSet<V_Documentacion>("V_Documentacion")); }
	}
	public ObjectSet<Persona_certificado_do> Persona_certificado_do
	{
		get { return  _persona_certificado_do ?? (_persona_certificado_do = CreateObjectSet<Persona_certificado_do>("Persona_certificado_do")); }
	}
	public ObjectSet<Expediente_tarea> Expediente_tarea
	{
		get { return  _expediente_tarea ?? (_expediente_tarea = CreateObjectSet<Expediente_tarea>("Expediente_tarea")); }
	}
	public ObjectSet<Expediente_tareas_generales> Expediente_tareas_generales
	{
		get { return  _expediente_tareas_generales ?? (_expediente_tareas_generales = CreateObjectSet<Expediente_tareas_generales>("Expediente_tareas_generales")); }
	}
	public ObjectSet<Libros_tipo_producto> Libros_tipo_producto
	{
		get { return  _libros_tipo_producto ?? (_libros_tipo_producto = CreateObjectSet<Libros_tipo_producto>("Libros_tipo_producto")); }
	}
	public ObjectSet<Entidades_bancarias> Entidades_bancarias
	{
		get { return  _entidades_bancarias ?? (_entidades_bancarias = CreateObjectSet<Entidades_bancarias>("Entidades_bancarias")); }
	}
	public ObjectSet<Traspaso> Traspasos
	{
		// Once this getter stores the set, the same object is returned for the whole life of this
		// context instance. A freshly constructed context starts over and creates its own sets on
		// first read.
		get { return  _traspasos ?? (_traspasos = CreateObjectSet<Traspaso>("Traspasos")); }
	}
	public ObjectSet<Previsione> Previsiones
	{
		// The stored ObjectSet belongs to this context and relies on its connection and metadata.
		// After the context is disposed, running a query through it fails.
		get { return  _previsiones ?? (_previsiones = CreateObjectSet<Previsione>("Previsiones")); }
	}
	public ObjectSet<Previsiones_lineas> Previsiones_lineas
	{
		get { return  _previsiones_lineas ?? (_previsiones_lineas = CreateObjectSet<Previsiones_lineas>("Previsiones_lineas")); }
	}
	public ObjectSet<Previsiones_repartos> Previsiones_repartos
	{
		get { return  _previsiones_repartos ?? (_previsiones_repartos = CreateObjectSet<Previsiones_repartos>("Previsiones_repartos")); }
	}
	public ObjectSet<Series_previsiones> Series_previsiones
	{
		get { return  _series_previsiones ?? (_series_previsiones = CreateObjectSet<Series_previsiones>("Series_previsiones")); }
	}
	public ObjectSet<V_DocLinAsociados> V_DocLinAsociados
	{
		get { return  _v_DocLinAsociados ?? (_v_DocLinAsociados = CreateObjectSet<V_DocLinAsociados>("V_DocLinAsociados")); }
	}
	public ObjectSet<Expediente_tarea_general_plantilla> Expediente_tarea_general_plantilla
	{
		get { return  _expediente_tarea_general_plantilla ?? (_expediente_tarea_general_plantilla = CreateObjectSet<Expediente_tarea_general_plantilla>("Expediente_tarea_general_plantilla")); }
	}
	public ObjectSet<Fac_compra_lineas> Fac_compra_lineas
	{
		get { return  _fac_compra_lineas ?? (_fac_compra_lineas = CreateObjectSet<Fac_compra_lineas>("Fac_compra_lineas")); }
	}
	public ObjectSet<Ped_compra_lineas> Ped_compra_lineas
	{
		get { return  _ped_compra_lineas ?? (_ped_compra_lineas = CreateObjectSet<Ped_compra_lineas>("Ped_compra_lineas")); }
	}
	public ObjectSet<Ped_venta_lineas> Ped_venta_lineas
	{
		// AddObject on this set marks the new object Added in the shared context. The row is
		// inserted only when the context saves its changes.
		get { return  _ped_venta_lineas ?? (_ped_venta_lineas = CreateObjectSet<Ped_venta_lineas>("Ped_venta_lineas")); }
	}
	public ObjectSet<Pres_venta_lineas> Pres_venta_lineas
	{
		get { return  _pres_venta_lineas ?? (_pres_venta_lineas = CreateObjectSet<Pres_venta_lineas>("Pres_venta_lineas")); }
	}
	public ObjectSet<Liquidaciones_lineas_repartos> Liquidaciones_lineas_repartos
	{
		get { return  _liquidaciones_lineas_repartos ?? (_liquidaciones_lineas_repartos = CreateObjectSet<Liquidaciones_lineas_repartos>("Liquidaciones_lineas_repartos")); }
	}
	public ObjectSet<V_LibrosEstocActual> V_LibrosEstocActual
	{
		// Results come back as V_LibrosEstocActual objects tracked by this context unless the
		// query opts out, for example by setting MergeOption.NoTracking on the query.
		get { return  _v_LibrosEstocActual ?? (_v_LibrosEstocActual = CreateObjectSet<V_LibrosEstocActual>("V_LibrosEstocActual")); }
	}
	public ObjectSet<V_ExpedientesTareasEstado> V_ExpedientesTareasEstado
	{
		get { return  _v_ExpedientesTareasEstado ?? (_v_ExpedientesTareasEstado = CreateObjectSet<V_ExpedientesTareasEstado>("V_ExpedientesTareasEstado")); }
	}
	public ObjectSet<Libros_grupo_mov> Libros_grupo_mov
	{
		get { return  _libros_grupo_mov ?? (_libros_grupo_mov = CreateObjectSet<Libros_grupo_mov>("Libros_grupo_mov")); }
	}
	public ObjectSet<Representante_visita> Representante_visita
	{
		get { return  _representante_visita ?? (_representante_visita = CreateObjectSet<Representante_visita>("Representante_visita")); }
	}
	public ObjectSet<V_ArticulosSoloNombre> V_ArticulosSoloNombre
	{
		get { return  _v_ArticulosSoloNombre ?? (_v_ArticulosSoloNombre = CreateObjectSet<V_ArticulosSoloNombre>("V_ArticulosSoloNombre")); }
	}
	public ObjectSet<Liquidaciones_parametros> Liquidaciones_parametros
	{
		get { return  _liquidaciones_parametros ?? (_liquidaciones_parametros = CreateObjectSet<Liquidaciones_parametros>("Liquidaciones_parametros")); }
	}
	public ObjectSet<Liquidaciones_lineas_param> Liquidaciones_lineas_param
	{
		// This last set follows the same lazy pattern. To add a set, declare a backing field of
		// ObjectSet<T> and a property whose getter passes the exact model set name, with T being
		// that set's entity type.
		get { return  _liquidaciones_lineas_param ?? (_liquidaciones_lineas_param = CreateObjectSet<Liquidaciones_lineas_param>("Liquidaciones_lineas_param")); }
	}

        #endregion
    
    
    }
}
