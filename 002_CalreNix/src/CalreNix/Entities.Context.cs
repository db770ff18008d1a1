/*
 * Declares part of the Entity Framework object context class Entities, which derives from
 * ObjectContext. It holds two constants, one naming the configured connection string and one
 * naming the model's entity container, and a private ObjectSet<T> field for each of a long list of
 * entity types. Each field is typed to a single entity class, so queries, inserts, deletes and
 * attaches for that class go through its set. Sets created by the same context share its
 * connection and its ObjectStateManager, so one SaveChanges call on the context writes the pending
 * changes from all of them together. Because the class is partial, its other declarations are
 * combined with this one into one class, and they can reach these private fields directly.
 */
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace CalreNix
{
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// The name= form makes Entity Framework treat the value as the name of an entry in the
        /// application configuration's connectionStrings section, not as a full connection string.
        /// If no entry called Entities exists, creating a context from this value fails with an
        /// exception. Because the field is const, the literal is copied into every assembly that
        /// reads it at compile time. A changed value only reaches those callers after they are
        /// rebuilt.
        /// </summary>
        public const string ConnectionString = "name=Entities";
        /// <summary>
        /// This is the entity container name that ObjectContext uses as its default container. Sets
        /// can then be named without qualification, and a qualified Entity SQL reference takes the
        /// form Entities.SetName. If the value differs from the container declared in the mapped
        /// model, resolving a set by name fails. Like ConnectionString, this const is inlined into
        /// callers when they compile.
        /// </summary>
        public const string ContainerName = "Entities";

        /// <summary>
        /// None of these fields has an initializer, so each starts as null when an Entities
        /// instance is built and stays null until some code assigns it. Dereferencing one while it
        /// is still null throws NullReferenceException. Their order of declaration has no effect on
        /// behaviour, because C# orders only field initializers and there are none here. They are
        /// private members of a partial class, so every declaration of Entities can use them but
        /// code outside the class cannot.
        /// </summary>
        private ObjectSet<Activos_imagenes> _activos_imagenes;
        /// <summary>
        /// ObjectSet&lt;TEntity&gt; requires TEntity to be a reference type. The type must also be
        /// mapped in the context's model: asking the context to create a set for an unmapped type
        /// throws an exception, not returning an empty set.
        /// </summary>
        private ObjectSet<Activos_repartos> _activos_repartos;
        private ObjectSet<Alb_compra_impuestos> _alb_compra_impuestos;
        private ObjectSet<Alb_compra_ivas> _alb_compra_ivas;
        private ObjectSet<Alb_compra_repartos> _alb_compra_repartos;
        private ObjectSet<Alb_liq_lin_param> _alb_liq_lin_param;
        private ObjectSet<Alb_venta_impuestos> _alb_venta_impuestos;
        private ObjectSet<Alb_venta_ivas> _alb_venta_ivas;
        /// <summary>
        /// An ObjectSet&lt;T&gt; is an IQueryable&lt;T&gt;. LINQ operators applied to it only build
        /// an expression, and the store query runs when the result is enumerated. For example,
        /// calling ToList once on a Where over a set sends one query, while looping twice over the
        /// same unmaterialized query sends two.
        /// </summary>
        private ObjectSet<Art_almazara> _art_almazara;
        private ObjectSet<Art_bodega> _art_bodega;
        private ObjectSet<Art_fruta_dulce> _art_fruta_dulce;
        private ObjectSet<Art_fruta_seca> _art_fruta_seca;
        private ObjectSet<Art_huerta> _art_huerta;
        private ObjectSet<Art_suministros> _art_suministros;
        private ObjectSet<Articulos_campos_usuario> _articulos_campos_usuario;
        private ObjectSet<Articulos_grupos_contables> _articulos_grupos_contables;
        /// <summary>
        /// When a query over a set matches no rows, enumeration yields an empty sequence. First and
        /// Single then throw InvalidOperationException, while FirstOrDefault and SingleOrDefault
        /// return null, since every type argument of a set is a reference type.
        /// </summary>
        private ObjectSet<Articulos_grupos_dto> _articulos_grupos_dto;
        private ObjectSet<Articulos_imagenes> _articulos_imagenes;
        private ObjectSet<Articulos_impuestos> _articulos_impuestos;
        private ObjectSet<Articulos_tipos> _articulos_tipos;
        private ObjectSet<Asientos_ejercicio_contable> _asientos_ejercicio_contable;
        private ObjectSet<Asientos_reparto> _asientos_reparto;
        private ObjectSet<Campos_usuario> _campos_usuario;
        private ObjectSet<Campos_usuario_opciones> _campos_usuario_opciones;
        /// <summary>
        /// Type names here mix case conventions, such as cartera_pagos and vias_publicas beside
        /// Pascal-cased names. C# identifiers are case-sensitive, so any code naming these types
        /// must spell them exactly as declared.
        /// </summary>
        private ObjectSet<cartera_pagos> _cartera_pagos;
        private ObjectSet<Cat_fitosanitarios> _cat_fitosanitarios;
        private ObjectSet<Centros_analiticos> _centros_analiticos;
        private ObjectSet<Codigos_postales> _codigos_postales;
        private ObjectSet<Com_autonomas> _com_autonomas;
        private ObjectSet<Comarca> _comarcas;
        private ObjectSet<Concepto> _conceptos;
        private ObjectSet<Control_importaciones_N43> _control_importaciones_N43;
        private ObjectSet<Denom_origen_sellos> _denom_origen_sellos;
        /// <summary>
        /// By default, queries on a set use MergeOption.AppendOnly. An entity the context already
        /// tracks keeps its in-memory values when the same row is read again, so re-querying
        /// neither discards unsaved edits nor picks up newer store values. Setting MergeOption on
        /// the set or on a query to OverwriteChanges or NoTracking changes this.
        /// </summary>
        private ObjectSet<Divisa> _divisas;
        private ObjectSet<Divisas_cambios> _divisas_cambios;
        private ObjectSet<Documentacion_tipos> _documentacion_tipos;
        private ObjectSet<Dtos_articulo_persona> _dtos_articulo_persona;
        private ObjectSet<Envas> _envases;
        /// <summary>
        /// Casting a LINQ query built on a set to ObjectQuery&lt;T&gt; and calling ToTraceString
        /// shows the store command text that will be sent, without running the query. This is a way
        /// to check what a complex expression over these sets translates to.
        /// </summary>
        private ObjectSet<Fac_compra_impuestos> _fac_compra_impuestos;
        private ObjectSet<Fac_compra_ivas> _fac_compra_ivas;
        private ObjectSet<Fac_compra_lineas_impuestos> _fac_compra_lineas_impuestos;
        private ObjectSet<Fac_compra_lineas_lotes> _fac_compra_lineas_lotes;
        private ObjectSet<Fac_compra_repartos> _fac_compra_repartos;
        private ObjectSet<Facturas_venta_impuestos> _facturas_venta_impuestos;
        private ObjectSet<Facturas_venta_ivas> _facturas_venta_ivas;
        private ObjectSet<Facturas_venta_lineas_impuestos> _facturas_venta_lineas_impuestos;
        private ObjectSet<Facturas_venta_lineas_lotes> _facturas_venta_lineas_lotes;
        private ObjectSet<Familias_activos> _familias_activos;
        private ObjectSet<Fincas_cultivos> _fincas_cultivos;
        private ObjectSet<Fincas_parcelas> _fincas_parcelas;
        private ObjectSet<Formas_envio> _formas_envio;
        private ObjectSet<Idioma> _idiomas;
        /// <summary>
        /// AddObject on a set marks the entity Added in the shared ObjectStateManager, and nothing
        /// reaches the store until SaveChanges runs on the context. That call writes the Added,
        /// Modified and Deleted entries of every set the context created, inside one transaction
        /// unless an ambient or explicit transaction is supplied.
        /// </summary>
        private ObjectSet<Impuesto> _impuestos;
        private ObjectSet<Impuestos_tipos> _impuestos_tipos;
        private ObjectSet<Incoterm> _incoterms;
        private ObjectSet<Iva> _ivas;
        private ObjectSet<Ivas_grupos_articulos> _ivas_grupos_articulos;
        private ObjectSet<Ivas_grupos_personas> _ivas_grupos_personas;
        private ObjectSet<Ivas_personas_articulos> _ivas_personas_articulos;
        private ObjectSet<Mensaje> _mensajes;
        private ObjectSet<Motivos_devolucion> _motivos_devolucion;
        private ObjectSet<Movimientos_N43> _movimientos_N43;
        private ObjectSet<Municipio> _municipios;
        /// <summary>
        /// DeleteObject marks a tracked entity Deleted. Calling it on an entity the context does
        /// not track throws InvalidOperationException, so an instance obtained through another
        /// context must first be attached here before it can be deleted.
        /// </summary>
        private ObjectSet<Pais> _paises;
        private ObjectSet<Parametros_analisis> _parametros_analisis;
        private ObjectSet<Ped_compra_impuestos> _ped_compra_impuestos;
        private ObjectSet<Ped_compra_ivas> _ped_compra_ivas;
        private ObjectSet<Ped_compra_lineas_impuestos> _ped_compra_lineas_impuestos;
        private ObjectSet<Ped_venta_impuestos> _ped_venta_impuestos;
        private ObjectSet<Ped_venta_ivas> _ped_venta_ivas;
        private ObjectSet<Ped_venta_lineas_impuestos> _ped_venta_lineas_impuestos;
        private ObjectSet<Ped_venta_previo> _ped_venta_previo;
        private ObjectSet<Ped_venta_previo_lineas> _ped_venta_previo_lineas;
        private ObjectSet<Personas_anotaciones> _personas_anotaciones;
        private ObjectSet<Personas_campos_usuario> _personas_campos_usuario;
        private ObjectSet<Personas_colaboradores> _personas_colaboradores;
        /// <summary>
        /// Attach adds an existing entity in the Unchanged state, identified by its key. Attaching
        /// a second instance whose key matches one already tracked throws
        /// InvalidOperationException, so within one context a given row has at most one tracked
        /// instance.
        /// </summary>
        private ObjectSet<Personas_cuentas> _personas_cuentas;
        private ObjectSet<Personas_grupos_contables> _personas_grupos_contables;
        private ObjectSet<Personas_grupos_dto> _personas_grupos_dto;
        private ObjectSet<Personas_imagenes> _personas_imagenes;
        private ObjectSet<Plantilla_parametros_liq_valor> _plantilla_parametros_liq_valor;
        private ObjectSet<Plantilla_repartos> _plantilla_repartos;
        private ObjectSet<Plantilla_repartos_desglose> _plantilla_repartos_desglose;
        private ObjectSet<Porte> _portes;
        private ObjectSet<Pres_venta_doc> _pres_venta_doc;
        private ObjectSet<Pres_venta_impuestos> _pres_venta_impuestos;
        private ObjectSet<Pres_venta_ivas> _pres_venta_ivas;
        private ObjectSet<Pres_venta_lineas_impuestos> _pres_venta_lineas_impuestos;
        /// <summary>
        /// The context and the sets it creates are not thread-safe. Concurrent queries or saves
        /// from several threads through the same Entities instance can corrupt its tracking state,
        /// so each thread needs its own context.
        /// </summary>
        private ObjectSet<Provincia> _provincias;
        private ObjectSet<Relacion_Conceptos_propios_banco> _relacion_Conceptos_propios_banco;
        private ObjectSet<Seccione> _secciones;
        private ObjectSet<Series_albaranes_compra> _series_albaranes_compra;
        private ObjectSet<Series_albaranes_liq> _series_albaranes_liq;
        private ObjectSet<Series_albaranes_venta> _series_albaranes_venta;
        private ObjectSet<Series_documentos_pago> _series_documentos_pago;
        private ObjectSet<Series_facturas_compra> _series_facturas_compra;
        private ObjectSet<Series_facturas_venta> _series_facturas_venta;
        private ObjectSet<Series_liquidaciones> _series_liquidaciones;
        /// <summary>
        /// ObjectContext implements IDisposable. Once an Entities instance is disposed, queries
        /// through its sets throw ObjectDisposedException, and entities it tracked can no longer
        /// load related data through it.
        /// </summary>
        private ObjectSet<Series_op> _series_op;
        private ObjectSet<Series_otros_documentos> _series_otros_documentos;
        private ObjectSet<Series_pedidos_compra> _series_pedidos_compra;
        private ObjectSet<Series_pedidos_venta> _series_pedidos_venta;
        private ObjectSet<Series_presupuestos_venta> _series_presupuestos_venta;
        private ObjectSet<Tags_descripciones> _tags_descripciones;
        private ObjectSet<Tarifas_articulo_persona> _tarifas_articulo_persona;
        private ObjectSet<Tipo_informe> _tipo_informe;
        private ObjectSet<Tipo_informe_parametros> _tipo_informe_parametros;
        private ObjectSet<Tipos_secciones> _tipos_secciones;
        private ObjectSet<Unidade> _unidades;
        /// <summary>
        /// For read-only listings, setting MergeOption.NoTracking on a query over a set returns
        /// entities the state manager does not track. This avoids the cost of tracking many rows,
        /// but changes made to those objects are not saved unless they are attached first.
        /// </summary>
        private ObjectSet<User> _users;
        private ObjectSet<Usuario_incidencia> _usuario_incidencia;
        private ObjectSet<Usuario_persona> _usuario_persona;
        private ObjectSet<vias_publicas> _vias_publicas;
        private ObjectSet<FacturasVentaIva> _facturasVentaIvas;
        private ObjectSet<FacturasVentaLineasImpuesto> _facturasVentaLineasImpuestos;
        private ObjectSet<FacturasVentaLineasIvasImpuesto> _facturasVentaLineasIvasImpuestos;
        private ObjectSet<V_AlbLiqLinParam> _v_AlbLiqLinParam;
        private ObjectSet<V_Denom_origen_sellos> _v_Denom_origen_sellos;
        private ObjectSet<V_Dtos_articulo_persona> _v_Dtos_articulo_persona;
        private ObjectSet<V_FincasProductoresDescripciones> _v_FincasProductoresDescripciones;
        private ObjectSet<V_IvasPersonasArticulos> _v_IvasPersonasArticulos;
        private ObjectSet<V_Mov_facturas_venta> _v_Mov_facturas_venta;
        private ObjectSet<V_MovimientosN43Descripciones> _v_MovimientosN43Descripciones;
        private ObjectSet<V_Productores> _v_Productores;
        private ObjectSet<V_Tarifas_articulo_persona> _v_Tarifas_articulo_persona;
        private ObjectSet<V_TipoInformeParametroDescripciones> _v_TipoInformeParametroDescripciones;
        private ObjectSet<V_VentasMesCliente> _v_VentasMesCliente;
        private ObjectSet<V_PlantillasPreciosLiquidacion> _v_PlantillasPreciosLiquidacion;
        /// <summary>
        /// The ñ in this field name and in its type name is a valid Unicode letter in a C#
        /// identifier. The source must be stored in an encoding that preserves it, and renaming
        /// either to an ASCII spelling changes the identifier for every declaration of Entities
        /// that uses it.
        /// </summary>
        private ObjectSet<Campañas> _campañas;
        private ObjectSet<Plantilla_precios_liquidacion> _plantilla_precios_liquidacion;
        private ObjectSet<Series_facturas_venta_simpl> _series_facturas_venta_simpl;
        private ObjectSet<Almacenes_graficos> _almacenes_graficos;
        private ObjectSet<V_AlmacenesGraficos> _v_AlmacenesGraficos;
        private ObjectSet<Tipos_movimientos> _tipos_movimientos;
        private ObjectSet<Personas_contactos> _personas_contactos;
        private ObjectSet<Cargo> _cargoes;
        private ObjectSet<Op_Componentes> _op_Componentes;
        private ObjectSet<Calibre> _calibres;
        private ObjectSet<Calibres_grupos> _calibres_grupos;
        /// <summary>
        /// Because both names contain ñ, a text search using an ASCII spelling of the words will
        /// not find this field or its type.
        /// </summary>
        private ObjectSet<Precios_campañas> _precios_campañas;
        private ObjectSet<Precios_campañas_lineas> _precios_campañas_lineas;
        private ObjectSet<Liq_plantillas> _liq_plantillas;
        private ObjectSet<Liq_plantillas_lineas> _liq_plantillas_lineas;
        /// <summary>
        /// Execute on a set, given a MergeOption, returns an ObjectResult&lt;T&gt; that can be
        /// enumerated only once. A second enumeration throws InvalidOperationException, so the
        /// results must be copied into a list if they are needed more than once.
        /// </summary>
        private ObjectSet<Retencione> _retenciones;
        private ObjectSet<Facturas_simpl_lineas> _facturas_simpl_lineas;
        private ObjectSet<Series_hojas_carga> _series_hojas_carga;
        private ObjectSet<Liquidaciones_retenciones> _liquidaciones_retenciones;
        private ObjectSet<Hoja_carga_linea> _hoja_carga_linea;
        private ObjectSet<Liquidaciones_ivas> _liquidaciones_ivas;
        private ObjectSet<Series_traspasos> _series_traspasos;
        private ObjectSet<Traspasos_lineas> _traspasos_lineas;
        private ObjectSet<Hoja_carga_cabecera> _hoja_carga_cabecera;
        private ObjectSet<Op_cierres> _op_cierres;
        private ObjectSet<Personas_TPV> _personas_TPV;
        private ObjectSet<Movimientos_caja> _movimientos_caja;
        private ObjectSet<Cierres_caja> _cierres_caja;
        private ObjectSet<Movimientos_temporales> _movimientos_temporales;
        /// <summary>
        /// A query over a set can eager-load related entities through Include with a navigation
        /// path string. The path is only checked when the query runs, so a misspelled path fails at
        /// execution, not at compile time.
        /// </summary>
        private ObjectSet<V_estoc_lote> _v_estoc_lote;
        private ObjectSet<V_Movimientos_estoc> _v_Movimientos_estoc;
        private ObjectSet<V_estoc_articulo> _v_estoc_articulo;
        private ObjectSet<Facturas_simpl_formas_pago> _facturas_simpl_formas_pago;
        private ObjectSet<Formas_de_pago> _formas_de_pago;
        private ObjectSet<Inventario_cabecera> _inventario_cabecera;
        private ObjectSet<Inventario_linea> _inventario_linea;
        private ObjectSet<Asientos_tipo_reparto> _asientos_tipo_reparto;
        private ObjectSet<Series_documentos_sepa> _series_documentos_sepa;
        private ObjectSet<Dtos_grupos_articulo_persona> _dtos_grupos_articulo_persona;
        private ObjectSet<Sepa_archivo_csb> _sepa_archivo_csb;
        private ObjectSet<Denom_origen_art> _denom_origen_art;
        private ObjectSet<Denom_origen_param> _denom_origen_param;
        private ObjectSet<Lotes_analisis> _lotes_analisis;
        private ObjectSet<Plantilla_actualizacion> _plantilla_actualizacion;
        private ObjectSet<Plantilla_actualizacion_parametro> _plantilla_actualizacion_parametro;
        private ObjectSet<Series_copages> _series_copages;
        private ObjectSet<Ped_venta_lineas_lotes> _ped_venta_lineas_lotes;
        private ObjectSet<Copage> _copages;
        private ObjectSet<V_PersonaInformacion> _v_PersonaInformacion;
        private ObjectSet<Asientos_cuentas_contables> _asientos_cuentas_contables;
        private ObjectSet<Plantilla_conversion> _plantilla_conversion;
        private ObjectSet<Plantilla_conversion_linea> _plantilla_conversion_linea;
        private ObjectSet<V_HojasCargaCabecera> _v_HojasCargaCabecera;
        private ObjectSet<V_Solsavik> _v_Solsavik;
        private ObjectSet<Libro> _libros;
        private ObjectSet<Libros_categorias> _libros_categorias;
        private ObjectSet<Libros_clase_doc_acomp> _libros_clase_doc_acomp;
        private ObjectSet<Libros_color> _libros_color;
        private ObjectSet<Libros_formatos> _libros_formatos;
        private ObjectSet<Libros_manipulaciones> _libros_manipulaciones;
        private ObjectSet<Libros_tipos_movimientos> _libros_tipos_movimientos;
        private ObjectSet<Libros_tipos_practicas> _libros_tipos_practicas;
        private ObjectSet<Zonas_vinicolas> _zonas_vinicolas;
        private ObjectSet<Relacion_personas> _relacion_personas;
        private ObjectSet<Tipos_cyc> _tipos_cyc;
        private ObjectSet<Accion> _accions;
        private ObjectSet<Series_expedientes> _series_expedientes;
        private ObjectSet<Accion_opciones> _accion_opciones;
        private ObjectSet<V_AlbVentaEstados> _v_AlbVentaEstados;
        private ObjectSet<V_PresVentaEstados> _v_PresVentaEstados;
        /// <summary>
        /// AlbaranesCompra and Alb_compra are different type arguments, as are the pairs
        /// PresupuestosVenta and Pres_venta, FacturasVenta and Facturas_venta, PedidosVenta and
        /// Ped_venta, and ContratosVenta and Contratos_venta. Each of these fields is therefore a
        /// distinct set, and its queries return instances of its own type only.
        /// </summary>
        private ObjectSet<AlbaranesCompra> _albaranesCompras;
        private ObjectSet<Expediente_seccion> _expediente_seccion;
        private ObjectSet<Expediente_tarea_comentario> _expediente_tarea_comentario;
        private ObjectSet<Expediente_tarea_seccion_especifica> _expediente_tarea_seccion_especifica;
        private ObjectSet<Tipo_expediente_accion> _tipo_expediente_accion;
        private ObjectSet<Tipo_expediente_tarea_seccion> _tipo_expediente_tarea_seccion;
        private ObjectSet<Tipos_expediente> _tipos_expediente;
        private ObjectSet<Tipos_expediente_tareas> _tipos_expediente_tareas;
        private ObjectSet<Expediente_tarea_documento> _expediente_tarea_documento;
        private ObjectSet<Expediente_tecnico> _expediente_tecnico;
        private ObjectSet<Expediente_estados> _expediente_estados;
        private ObjectSet<V_Documentacion> _v_Documentacion;
        private ObjectSet<Persona_certificado_do> _persona_certificado_do;
        private ObjectSet<Expediente_tarea> _expediente_tarea;
        private ObjectSet<Expediente_tareas_generales> _expediente_tareas_generales;
        private ObjectSet<Libros_tipo_producto> _libros_tipo_producto;
        private ObjectSet<Entidades_bancarias> _entidades_bancarias;
        private ObjectSet<Traspaso> _traspasos;
        private ObjectSet<Previsione> _previsiones;
        private ObjectSet<Previsiones_lineas> _previsiones_lineas;
        private ObjectSet<Previsiones_repartos> _previsiones_repartos;
        private ObjectSet<Series_previsiones> _series_previsiones;
        private ObjectSet<V_DocLinAsociados> _v_DocLinAsociados;
        private ObjectSet<Expediente_tarea_general_plantilla> _expediente_tarea_general_plantilla;
        private ObjectSet<Fac_compra_lineas> _fac_compra_lineas;
        private ObjectSet<Ped_compra_lineas> _ped_compra_lineas;
        private ObjectSet<Ped_venta_lineas> _ped_venta_lineas;
        private ObjectSet<Pres_venta_lineas> _pres_venta_lineas;
        private ObjectSet<Liquidaciones_lineas_repartos> _liquidaciones_lineas_repartos;
        private ObjectSet<V_LibrosEstocActual> _v_LibrosEstocActual;
        private ObjectSet<V_ExpedientesTareasEstado> _v_ExpedientesTareasEstado;
        private ObjectSet<Libros_grupo_mov> _libros_grupo_mov;
        private ObjectSet<Representante_visita> _representante_visita;
        private ObjectSet<V_ArticulosSoloNombre> _v_ArticulosSoloNombre;
        private ObjectSet<Liquidaciones_parametros> _liquidaciones_parametros;
        private ObjectSet<Liquidaciones_lineas_param> _liquidaciones_lineas_param;
        private ObjectSet<FacturasCompra> _facturasCompras;
        private ObjectSet<Denom_origen_variedad> _denom_origen_variedad;
        private ObjectSet<Denom_origen_variedad_limites> _denom_origen_variedad_limites;
        private ObjectSet<Articulos_desc_idioma> _articulos_desc_idioma;
        private ObjectSet<Articulos_referencia_persona> _articulos_referencia_persona;
        private ObjectSet<Expediente_no_conformidad> _expediente_no_conformidad;
        private ObjectSet<Empresa> _empresas;
        private ObjectSet<Expediente_no_conformidad_accion_correctora> _expediente_no_conformidad_accion_correctora;
        private ObjectSet<Personas_terceros> _personas_terceros;
        private ObjectSet<Personas_terceros_articulos> _personas_terceros_articulos;
        private ObjectSet<Expediente> _expedientes;
        private ObjectSet<Expediente_marca> _expediente_marca;
        private ObjectSet<Almacene> _almacenes;
        private ObjectSet<V_Previsiones> _v_Previsiones;
        private ObjectSet<Escandallo_oper_comp> _escandallo_oper_comp;
        private ObjectSet<Escandallo_operaciones> _escandallo_operaciones;
        private ObjectSet<Op_operaciones> _op_operaciones;
        private ObjectSet<Op_operaciones_comp> _op_operaciones_comp;
        private ObjectSet<Op_operaciones_maquinas> _op_operaciones_maquinas;
        private ObjectSet<Op_operaciones_operarios> _op_operaciones_operarios;
        private ObjectSet<Operacione> _operaciones;
        private ObjectSet<Operarios_operaciones> _operarios_operaciones;
        private ObjectSet<Operaciones_grupos> _operaciones_grupos;
        private ObjectSet<Categorias_profesionales> _categorias_profesionales;
        private ObjectSet<Op_operaciones_registro> _op_operaciones_registro;
        private ObjectSet<Facturas_simpl_ivas> _facturas_simpl_ivas;
        private ObjectSet<Visitante> _visitantes;
        private ObjectSet<Visita> _visitas;
        private ObjectSet<Huellas_dactilares> _huellas_dactilares;
        private ObjectSet<Marcaje> _marcajes;
        private ObjectSet<Validacion_control_pesos> _validacion_control_pesos;
        private ObjectSet<PresupuestosVenta> _presupuestosVentas;
        private ObjectSet<Codigos_arancelarios> _codigos_arancelarios;
        private ObjectSet<OP_control_pesos_linea> _oP_control_pesos_linea;
        private ObjectSet<V_OpComponentes> _v_OpComponentes;
        private ObjectSet<V_OpComponentesLotes> _v_OpComponentesLotes;
        private ObjectSet<Cuentas_banco_empresa> _cuentas_banco_empresa;
        private ObjectSet<V_Gastos> _v_Gastos;
        private ObjectSet<Lotes_tratamientos> _lotes_tratamientos;
        private ObjectSet<Plantillas_calidad_lineas> _plantillas_calidad_lineas;
        private ObjectSet<Calidad_lineas> _calidad_lineas;
        private ObjectSet<V_Calidad> _v_Calidad;
        private ObjectSet<Sepa_cabecera> _sepa_cabecera;
        private ObjectSet<V_FacturasSimplLineas> _v_FacturasSimplLineas;
        private ObjectSet<Series_carga_descarga> _series_carga_descarga;
        private ObjectSet<URL> _uRLs;
        private ObjectSet<V_CargaDescarga> _v_CargaDescarga;
        private ObjectSet<V_DocLinEstados> _v_DocLinEstados;
        private ObjectSet<V_DocLinEstadosPedVenta> _v_DocLinEstadosPedVenta;
        private ObjectSet<V_DocLinEstadosPedCompra> _v_DocLinEstadosPedCompra;
        private ObjectSet<V_InventarioLineas> _v_InventarioLineas;
        private ObjectSet<Param_analisis_seccion> _param_analisis_seccion;
        private ObjectSet<Lotes_variedades> _lotes_variedades;
        private ObjectSet<Alb_liq_lin> _alb_liq_lin;
        private ObjectSet<Alb_liq_lin_part> _alb_liq_lin_part;
        private ObjectSet<V_Traspasos> _v_Traspasos;
        private ObjectSet<V_OpOperacionesEstado> _v_OpOperacionesEstado;
        private ObjectSet<V_OpOperacionesOperariosEstado> _v_OpOperacionesOperariosEstado;
        private ObjectSet<Portal_WebLog> _portal_WebLog;
        /// <summary>
        /// If SaveChanges fails, for example with an UpdateException from a constraint violation or
        /// an OptimisticConcurrencyException when a concurrency value no longer matches, the
        /// pending entries stay in the state manager. A later retry resends them unless the
        /// affected entities are refreshed or detached first.
        /// </summary>
        private ObjectSet<FacturasVenta> _facturasVentas;
        private ObjectSet<analisi_extern> _analisi_extern;
        private ObjectSet<Lote> _lotes;
        private ObjectSet<V_LotesTratamientos> _v_LotesTratamientos;
        private ObjectSet<Amortizaciones_historico> _amortizaciones_historico;
        private ObjectSet<Movs_inmovilizado> _movs_inmovilizado;
        private ObjectSet<Movs_inmovilizado_repartos> _movs_inmovilizado_repartos;
        private ObjectSet<Tipos_mov_inmovilizado> _tipos_mov_inmovilizado;
        private ObjectSet<Libros_movimientos> _libros_movimientos;
        private ObjectSet<V_LibrosMovimientos> _v_LibrosMovimientos;
        private ObjectSet<Activos_amort_cotiz> _activos_amort_cotiz;
        private ObjectSet<AlbaranesVentaLinea> _albaranesVentaLineas;
        private ObjectSet<FacturasCompraLinea> _facturasCompraLineas;
        private ObjectSet<PedidosCompraLinea> _pedidosCompraLineas;
        private ObjectSet<FacturasCompraLineasReparto> _facturasCompraLineasRepartos;
        private ObjectSet<V_AlbLiqLinPart> _v_AlbLiqLinPart;
        private ObjectSet<Plantillas_calidad> _plantillas_calidad;
        private ObjectSet<Activo> _activos;
        private ObjectSet<V_TraspasosLineas> _v_TraspasosLineas;
        private ObjectSet<buzon_documento> _buzon_documento;
        private ObjectSet<buzon_documento_contenido> _buzon_documento_contenido;
        private ObjectSet<buzon_tipo_documento> _buzon_tipo_documento;
        private ObjectSet<Fichaje> _fichajes;
        private ObjectSet<V_OpOperacionesOperariosPendientes> _v_OpOperacionesOperariosPendientes;
        private ObjectSet<V_OpOperacionesPendientes> _v_OpOperacionesPendientes;
        private ObjectSet<V_DocLinEstadosContratosCompra> _v_DocLinEstadosContratosCompra;
        private ObjectSet<V_AsientosCabecera> _v_AsientosCabecera;
        private ObjectSet<V_MovsInmovilizado> _v_MovsInmovilizado;
        private ObjectSet<Expediente_accion> _expediente_accion;
        private ObjectSet<Asientos_linea> _asientos_linea;
        private ObjectSet<Op_componentes_lotes> _op_componentes_lotes;
        private ObjectSet<Op_componentes_lotes_real> _op_componentes_lotes_real;
        private ObjectSet<Plantilla_precios_recalculo> _plantilla_precios_recalculo;
        private ObjectSet<Contratos_venta_impuestos> _contratos_venta_impuestos;
        private ObjectSet<Contratos_venta_ivas> _contratos_venta_ivas;
        private ObjectSet<Contratos_venta_lineas> _contratos_venta_lineas;
        private ObjectSet<Contratos_venta_lineas_impuestos> _contratos_venta_lineas_impuestos;
        private ObjectSet<ContratosVentaLineasImpuesto> _contratosVentaLineasImpuestos;
        private ObjectSet<ContratosVentaLineasIvasImpuesto> _contratosVentaLineasIvasImpuestos;
        private ObjectSet<V_ContratosVenta> _v_ContratosVenta;
        private ObjectSet<Series_contratos_venta> _series_contratos_venta;
        private ObjectSet<FT_articulo_canal> _fT_articulo_canal;
        private ObjectSet<FT_articulo_custServ> _fT_articulo_custServ;
        private ObjectSet<FT_articulo_foto> _fT_articulo_foto;
        private ObjectSet<FT_articulo_foto_NP> _fT_articulo_foto_NP;
        private ObjectSet<FT_articulos_identificadores> _fT_articulos_identificadores;
        private ObjectSet<FT_canales> _fT_canales;
        private ObjectSet<FT_com_ons> _fT_com_ons;
        private ObjectSet<FT_CustServ> _fT_CustServ;
        private ObjectSet<FT_Descripcion> _fT_Descripcion;
        private ObjectSet<FT_identificadores> _fT_identificadores;
        private ObjectSet<Cargas_descargas> _cargas_descargas;
        private ObjectSet<Palets_lineas> _palets_lineas;
        private ObjectSet<Palet> _palets;
        private ObjectSet<V_ArticulosTarifas> _v_ArticulosTarifas;
        private ObjectSet<V_Palets> _v_Palets;
        private ObjectSet<V_CalidadLineas> _v_CalidadLineas;
        private ObjectSet<V_Copages> _v_Copages;
        /// <summary>
        /// Detach removes an entity from the context's tracking. Changes made to it afterwards are
        /// not seen by SaveChanges, and a later AddObject or Attach through any set of this context
        /// treats it as a new arrival.
        /// </summary>
        private ObjectSet<PedidosVenta> _pedidosVentas;
        private ObjectSet<PedidosCompra> _pedidosCompras;
        private ObjectSet<Expedientes_pliegos_condiciones> _expedientes_pliegos_condiciones;
        private ObjectSet<Copages_lineas> _copages_lineas;
        private ObjectSet<V_PresVentaLineas> _v_PresVentaLineas;
        private ObjectSet<Archivo_RVC> _archivo_RVC;
        private ObjectSet<Escandallo_cabecera> _escandallo_cabecera;
        private ObjectSet<V_EscandallosCabecera> _v_EscandallosCabecera;
        private ObjectSet<V_EscandallosCabecerasLineas> _v_EscandallosCabecerasLineas;
        private ObjectSet<V_Marcajes> _v_Marcajes;
        private ObjectSet<V_EscandallosLineas> _v_EscandallosLineas;
        private ObjectSet<V_EntidadesAsociadas> _v_EntidadesAsociadas;
        private ObjectSet<V_CopagesLineas> _v_CopagesLineas;
        private ObjectSet<Contratos_venta_lineas_lotes> _contratos_venta_lineas_lotes;
        private ObjectSet<Actualizacion_tarifas_articulo> _actualizacion_tarifas_articulo;
        private ObjectSet<Articulos_codigos_barras> _articulos_codigos_barras;
        private ObjectSet<Escandallo_linea> _escandallo_linea;
        private ObjectSet<V_DeclaracionCosechaPrimera> _v_DeclaracionCosechaPrimera;
        private ObjectSet<PedidosVentaLinea> _pedidosVentaLineas;
        private ObjectSet<Declaracio_resum_collita_enviaments_recepcions> _declaracio_resum_collita_enviaments_recepcions;
        private ObjectSet<V_Declaracio_resum_collita> _v_Declaracio_resum_collita;
        private ObjectSet<V_Declaracio_resum_collita_entitats> _v_Declaracio_resum_collita_entitats;
        private ObjectSet<V_estoc_sellos> _v_estoc_sellos;
        private ObjectSet<Declaracio_resum_collita_ES> _declaracio_resum_collita_ES;
        private ObjectSet<V_OpControlMermas> _v_OpControlMermas;
        private ObjectSet<V_ParametrosAnalisis> _v_ParametrosAnalisis;
        private ObjectSet<V_PrevisionesLineas> _v_PrevisionesLineas;
        private ObjectSet<V_ExpedientesMarcas> _v_ExpedientesMarcas;
        private ObjectSet<Persona_socio> _persona_socio;
        private ObjectSet<Ped_compra_lineas_lotes> _ped_compra_lineas_lotes;
        private ObjectSet<Liquidaciones_pagos_asociados> _liquidaciones_pagos_asociados;
        private ObjectSet<Articulos_kits> _articulos_kits;
        private ObjectSet<V_LibrosMovimientosEntradasPendientes> _v_LibrosMovimientosEntradasPendientes;
        private ObjectSet<Alb_compra_previo> _alb_compra_previo;
        private ObjectSet<Alb_compra_previo_lineas> _alb_compra_previo_lineas;
        private ObjectSet<V_AlbCompraPrevio> _v_AlbCompraPrevio;
        private ObjectSet<V_AlbCompraPrevioLineas> _v_AlbCompraPrevioLineas;
        private ObjectSet<V_LiqPlantillasLineas> _v_LiqPlantillasLineas;
        private ObjectSet<V_PlantillasCalidad> _v_PlantillasCalidad;
        private ObjectSet<V_ReservasLotesPorDocumento> _v_ReservasLotesPorDocumento;
        private ObjectSet<Personas_tarjetas> _personas_tarjetas;
        private ObjectSet<V_PersonaSocio> _v_PersonaSocio;
        private ObjectSet<V_OpsAcabadoCantidadMatPrimaOSemiGastada> _v_OpsAcabadoCantidadMatPrimaOSemiGastada;
        private ObjectSet<V_Lotes> _v_Lotes;
        private ObjectSet<Liquidaciones_lineas> _liquidaciones_lineas;
        private ObjectSet<Plantillas_hom_lineas> _plantillas_hom_lineas;
        private ObjectSet<Plantillas_homologacion> _plantillas_homologacion;
        private ObjectSet<Alb_venta_lineas> _alb_venta_lineas;
        private ObjectSet<Alb_venta_lineas_impuestos> _alb_venta_lineas_impuestos;
        private ObjectSet<Alb_venta_lineas_lotes> _alb_venta_lineas_lotes;
        private ObjectSet<Alb_venta_repartos> _alb_venta_repartos;
        private ObjectSet<Alb_compra_lineas> _alb_compra_lineas;
        private ObjectSet<Alb_compra_lineas_impuestos> _alb_compra_lineas_impuestos;
        private ObjectSet<Alb_compra_lineas_lotes> _alb_compra_lineas_lotes;
        private ObjectSet<V_PersonasContactosCargos> _v_PersonasContactosCargos;
        private ObjectSet<Etiquetas_palets> _etiquetas_palets;
        private ObjectSet<Pagos_cuenta> _pagos_cuenta;
        private ObjectSet<Pagos_cuenta_lineas> _pagos_cuenta_lineas;
        private ObjectSet<V_PagosCuenta> _v_PagosCuenta;
        private ObjectSet<V_SalidasAceiteGranelOPVentas> _v_SalidasAceiteGranelOPVentas;
        private ObjectSet<Plantillas_excel> _plantillas_excel;
        private ObjectSet<Plantillas_excel_lineas> _plantillas_excel_lineas;
        private ObjectSet<V_PedCompraPrevioLineas> _v_PedCompraPrevioLineas;
        private ObjectSet<Ped_compra_previo_lineas> _ped_compra_previo_lineas;
        private ObjectSet<Incidencia> _incidencias;
        private ObjectSet<Parametros_app_visitas> _parametros_app_visitas;
        private ObjectSet<Proyecto> _proyectoes;
        private ObjectSet<Proyectos_articulos> _proyectos_articulos;
        private ObjectSet<Proyectos_personas> _proyectos_personas;
        private ObjectSet<Ped_compra_previo> _ped_compra_previo;
        private ObjectSet<Estado> _estados;
        private ObjectSet<V_OpCierres> _v_OpCierres;
        private ObjectSet<Articulos_agrupaciones> _articulos_agrupaciones;
        private ObjectSet<Articulos_grupos> _articulos_grupos;
        private ObjectSet<Articulos_grupos_desc_idioma> _articulos_grupos_desc_idioma;
        private ObjectSet<Poligonos_excluidos> _poligonos_excluidos;
        private ObjectSet<V_OpComponentesLotesReales> _v_OpComponentesLotesReales;
        private ObjectSet<V_SalidasEntradasMesAño> _v_SalidasEntradasMesAño;
        private ObjectSet<FT_Articulo_mensaje> _fT_Articulo_mensaje;
        private ObjectSet<FT_articulos> _fT_articulos;
        private ObjectSet<V_OpCostes> _v_OpCostes;
        private ObjectSet<V_LibrosEstocActualNCert> _v_LibrosEstocActualNCert;
        private ObjectSet<V_HojasCargaLinea> _v_HojasCargaLinea;
        private ObjectSet<Personas_tipos> _personas_tipos;
        private ObjectSet<Articulos_centros> _articulos_centros;
        private ObjectSet<Actividade> _actividades;
        private ObjectSet<Denom_origen> _denom_origen;
        private ObjectSet<Personas_direcciones_actividades> _personas_direcciones_actividades;
        private ObjectSet<Personas_direcciones_DOs> _personas_direcciones_DOs;
        private ObjectSet<Contacto> _contactoes;
        private ObjectSet<V_FincasPropuestasModificacion> _v_FincasPropuestasModificacion;
        private ObjectSet<Emcs> _emcss;
        private ObjectSet<Param_analisis_grupos> _param_analisis_grupos;
        private ObjectSet<Productore> _productores;
        private ObjectSet<Firmas_documentos> _firmas_documentos;
        private ObjectSet<SerieTipoDoc_param> _serieTipoDoc_param;
        private ObjectSet<V_PedVentaEstados> _v_PedVentaEstados;
        private ObjectSet<Perfiles_jornadas_tramos> _perfiles_jornadas_tramos;
        private ObjectSet<V_LotesVariedades> _v_LotesVariedades;
        private ObjectSet<Tipos_contrato> _tipos_contrato;
        private ObjectSet<V_PersonasTarjetas> _v_PersonasTarjetas;
        private ObjectSet<Tipo_incidencia> _tipo_incidencia;
        private ObjectSet<Asientos_cabecera> _asientos_cabecera;
        private ObjectSet<Incidencia_acciones> _incidencia_acciones;
        private ObjectSet<Asientos_codigos_reparto> _asientos_codigos_reparto;
        private ObjectSet<Facturas_venta_lineas> _facturas_venta_lineas;
        private ObjectSet<Facturas_venta_repartos> _facturas_venta_repartos;
        private ObjectSet<Tolerancias_control_pesos> _tolerancias_control_pesos;
        private ObjectSet<Calendarios_operarios> _calendarios_operarios;
        private ObjectSet<Calendarios_operarios_lineas> _calendarios_operarios_lineas;
        private ObjectSet<V_CalendariosOperarios> _v_CalendariosOperarios;
        private ObjectSet<Movimiento> _movimientos;
        private ObjectSet<OP_control_pesos_ops> _oP_control_pesos_ops;
        private ObjectSet<Departamento> _departamentos;
        private ObjectSet<OP_control_pesos_cabecera> _oP_control_pesos_cabecera;
        private ObjectSet<V_OP_control_pesos_cabecera> _v_OP_control_pesos_cabecera;
        private ObjectSet<Series_solsavik> _series_solsavik;
        private ObjectSet<V_PedidosVentaEstadoProduccion> _v_PedidosVentaEstadoProduccion;
        private ObjectSet<Personas_grupos> _personas_grupos;
        private ObjectSet<Maquina> _maquinas;
        private ObjectSet<Rendimientos_industriales> _rendimientos_industriales;
        private ObjectSet<V_MovsInmovilizadoRepartos> _v_MovsInmovilizadoRepartos;
        /// <summary>
        /// The set for the Solsavik type is held in a field named _safatas. Code that reaches this
        /// set uses that field name, not one formed from the type name.
        /// </summary>
        private ObjectSet<Solsavik> _safatas;
        private ObjectSet<AlbaranesCompraLinea> _albaranesCompraLineas;
        private ObjectSet<PedidosCompraDiario> _pedidosCompraDiarios;
        private ObjectSet<V_ControlFechasRecepcion> _v_ControlFechasRecepcion;
        private ObjectSet<Clases_grupos_persona> _clases_grupos_persona;
        private ObjectSet<Clases_grupos_articulos> _clases_grupos_articulos;
        private ObjectSet<Operario> _operarios;
        private ObjectSet<AlbaranesVenta> _albaranesVentas;
        private ObjectSet<Op> _ops;
        private ObjectSet<V_FacturasSimplCabecera> _v_FacturasSimplCabecera;
        private ObjectSet<Firmas_digitales_docs> _firmas_digitales_docs;
        private ObjectSet<V_Op> _v_Op;
        private ObjectSet<Perfiles_jornadas> _perfiles_jornadas;
        private ObjectSet<Paises_grupos> _paises_grupos;
        private ObjectSet<V_MO30_agrup_campanya> _v_MO30_agrup_campanya;
        private ObjectSet<V_MO30_entitat_campanya_pais> _v_MO30_entitat_campanya_pais;
        private ObjectSet<V_MO30_grupos_paises> _v_MO30_grupos_paises;
        private ObjectSet<V_AlbaranesVentaLineas> _v_AlbaranesVentaLineas;
        private ObjectSet<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp;
        private ObjectSet<V_Plantilla_alb_liq_per_sec_camp> _v_Plantilla_alb_liq_per_sec_camp;
        private ObjectSet<Zonas_reparto> _zonas_reparto;
        private ObjectSet<Documentacion> _documentacions;
        private ObjectSet<Documentacion_hist_accesos> _documentacion_hist_accesos;
        private ObjectSet<Alb_compra> _alb_compra;
        private ObjectSet<Alb_venta> _alb_venta;
        private ObjectSet<cartera_vencimientos> _cartera_vencimientos;
        private ObjectSet<Contratos_venta> _contratos_venta;
        private ObjectSet<Facturas_simpl_cabecera> _facturas_simpl_cabecera;
        private ObjectSet<Facturas_venta> _facturas_venta;
        private ObjectSet<Ped_compra> _ped_compra;
        private ObjectSet<Ped_venta> _ped_venta;
        private ObjectSet<Pres_venta> _pres_venta;
        private ObjectSet<V_FacturasVentaClientesArticulos> _v_FacturasVentaClientesArticulos;
        private ObjectSet<V_ExpedientesUltimosVigentes> _v_ExpedientesUltimosVigentes;
        private ObjectSet<V_VencimientosDescripciones> _v_VencimientosDescripciones;
        /// <summary>
        /// Unless code opens the connection explicitly, the context opens the store connection for
        /// each query or save and closes it again afterwards. Several reads through different sets
        /// therefore use separate connection openings, which may come from the provider's pool.
        /// </summary>
        private ObjectSet<V_VencimientosDescripcionesLineas> _v_VencimientosDescripcionesLineas;
        private ObjectSet<V_CalendariosOperariosLineas> _v_CalendariosOperariosLineas;
        private ObjectSet<Fac_compra> _fac_compra;
        private ObjectSet<Finca> _fincas;
        private ObjectSet<Fincas_do> _fincas_do;
        private ObjectSet<Maquinas_operaciones> _maquinas_operaciones;
        private ObjectSet<Terminale> _terminales;
        private ObjectSet<V_MaquinasOperaciones> _v_MaquinasOperaciones;
        private ObjectSet<V_FT_articulos> _v_FT_articulos;
        private ObjectSet<Zonas_vinicolas_campanyas> _zonas_vinicolas_campanyas;
        private ObjectSet<Alb_liq> _alb_liq;
        private ObjectSet<V_LimitesDoVariedad> _v_LimitesDoVariedad;
        private ObjectSet<V_LimitesDoVariedadMunicipio> _v_LimitesDoVariedadMunicipio;
        private ObjectSet<V_LimitesDoVariedadParcela> _v_LimitesDoVariedadParcela;
        /// <summary>
        /// ApplyCurrentValues on a set copies the scalar values of a detached object onto the
        /// tracked entity with the same key, and marks the changed properties Modified. It throws
        /// InvalidOperationException when no entity with that key is tracked, so the target row
        /// must be loaded or attached first.
        /// </summary>
        private ObjectSet<Articulo> _articulos;
        private ObjectSet<Param_analisis_opciones> _param_analisis_opciones;
        private ObjectSet<V_EstadoAlmacenes> _v_EstadoAlmacenes;
        private ObjectSet<V_AlbLiqLinParamExtensa> _v_AlbLiqLinParamExtensa;
        private ObjectSet<V_PersonasCuentas> _v_PersonasCuentas;
        private ObjectSet<Config_sec_camp_art> _config_sec_camp_art;
        private ObjectSet<V_AlbLiqLin> _v_AlbLiqLin;
        private ObjectSet<V_AlbLiq> _v_AlbLiq;
        private ObjectSet<V_AlbLiqLinTotal> _v_AlbLiqLinTotal;
        private ObjectSet<V_AutoConsumos> _v_AutoConsumos;
        private ObjectSet<V_OpCostesTotal> _v_OpCostesTotal;
        private ObjectSet<Parametro> _parametros;
        private ObjectSet<Liquidacione> _liquidaciones;
        private ObjectSet<Primas_articulo_maquina> _primas_articulo_maquina;
        private ObjectSet<PedidosVentaLineasZonasReparto> _pedidosVentaLineasZonasRepartos;
        private ObjectSet<Liquidaciones_terceros> _liquidaciones_terceros;
        private ObjectSet<Liquidaciones_terceros_lineas> _liquidaciones_terceros_lineas;
        private ObjectSet<Series_liquidaciones_terceros> _series_liquidaciones_terceros;
        private ObjectSet<Articulos_grupos_comisiones> _articulos_grupos_comisiones;
        private ObjectSet<Personas_grupos_comisiones> _personas_grupos_comisiones;
        private ObjectSet<V_Contactos> _v_Contactos;
        private ObjectSet<Comisiones_grupos_articulo_persona> _comisiones_grupos_articulo_persona;
        private ObjectSet<V_LiquidacionesTerceros> _v_LiquidacionesTerceros;
        private ObjectSet<V_LiquidacionesTercerosLineas> _v_LiquidacionesTercerosLineas;
        private ObjectSet<Operarios_historico> _operarios_historico;
        private ObjectSet<V_OperariosHistorico> _v_OperariosHistorico;
        private ObjectSet<Doc_transporte> _doc_transporte;
        private ObjectSet<Centro> _centros;
        private ObjectSet<V_AlbaranesVentaLineasPrecio> _v_AlbaranesVentaLineasPrecio;
        private ObjectSet<V_Emcs> _v_Emcss;
        private ObjectSet<Rvc_parcelas_excel> _rvc_parcelas_excel;
        private ObjectSet<Lotes_añadas> _lotes_añadas;
        private ObjectSet<V_CampPerVariedad_AlbLiqDefLiqTrans> _v_CampPerVariedad_AlbLiqDefLiqTrans;
        private ObjectSet<Mensajes_edi> _mensajes_edi;
        private ObjectSet<Op_lotes_cargados> _op_lotes_cargados;
        private ObjectSet<V_AlbLiqFirmas> _v_AlbLiqFirmas;
        private ObjectSet<Fincas_parcelas_operaciones> _fincas_parcelas_operaciones;
        private ObjectSet<Irpf_externos> _irpf_externos;
        private ObjectSet<V_ProcesosTiquets> _v_ProcesosTiquets;
        private ObjectSet<Conceptos_control_presencia> _conceptos_control_presencia;
        private ObjectSet<Oferta> _ofertas;
        private ObjectSet<Ofertas_lineas> _ofertas_lineas;
        private ObjectSet<V_FincasPersonasTercerosEntidad> _v_FincasPersonasTercerosEntidad;
        private ObjectSet<V_Ofertas> _v_Ofertas;
        private ObjectSet<V_OfertasLineas> _v_OfertasLineas;
        private ObjectSet<Personas_mensajes> _personas_mensajes;
        private ObjectSet<V_PersonasMensajes> _v_PersonasMensajes;
        private ObjectSet<Expedientes_direcciones> _expedientes_direcciones;
        private ObjectSet<Do_cualificacion> _do_cualificacion;
        private ObjectSet<Param_analisi_automatismos> _param_analisi_automatismos;
        private ObjectSet<V_LiquidacionesLineasRepartos> _v_LiquidacionesLineasRepartos;
        private ObjectSet<Aica_vino_mosto> _aica_vino_mosto;
        private ObjectSet<Web_personas_socios> _web_personas_socios;
        private ObjectSet<V_FincasCultivos> _v_FincasCultivos;
        private ObjectSet<V_PaletsLineas> _v_PaletsLineas;
        private ObjectSet<V_Fichajes> _v_Fichajes;
        /// <summary>
        /// Every entity read with tracking stays referenced by the state manager for the lifetime
        /// of the context. A long-lived Entities instance that queries many sets therefore grows in
        /// memory with each query.
        /// </summary>
        private ObjectSet<V_AlbLiqLinMin> _v_AlbLiqLinMin;
        private ObjectSet<Marca> _marcas;
        private ObjectSet<Personas_direcciones> _personas_direcciones;
        private ObjectSet<V_PersonasDirecciones> _v_PersonasDirecciones;
        private ObjectSet<Procesos_tiquets> _procesos_tiquets;
        private ObjectSet<Dav> _davs;
        private ObjectSet<Dav_lineas> _dav_lineas;
        private ObjectSet<V_Dav> _v_Dav;
        private ObjectSet<Lotes_manipulaciones> _lotes_manipulaciones;
        private ObjectSet<V_AlbLiqLinParamFijosPorColumnas> _v_AlbLiqLinParamFijosPorColumnas;
        private ObjectSet<Denom_origen_acciones> _denom_origen_acciones;
        private ObjectSet<Movs_monedero> _movs_monedero;
        private ObjectSet<A_AlbLiqLinGrupLiquidados> _a_AlbLiqLinGrupLiquidados;
        private ObjectSet<Expedientes_direcciones_actividades> _expedientes_direcciones_actividades;
        private ObjectSet<Expedientes_direcciones_DOs> _expedientes_direcciones_DOs;
        private ObjectSet<V_ExpDir> _v_ExpDir;
        private ObjectSet<V_ExpDirAmp> _v_ExpDirAmp;
        private ObjectSet<Ps_calidad> _ps_calidad;
        private ObjectSet<Ps_calidad_albs> _ps_calidad_albs;
        private ObjectSet<Ps_calidad_lineas> _ps_calidad_lineas;
        private ObjectSet<V_PsCalidad> _v_PsCalidad;
        private ObjectSet<V_PagosCuentaLineas> _v_PagosCuentaLineas;
        /// <summary>
        /// Refresh on the context with RefreshMode.StoreWins reloads the given tracked entities
        /// from the store and discards local edits. ClientWins keeps the local values and updates
        /// the original values, so the next SaveChanges writes them.
        /// </summary>
        private ObjectSet<Persona> _personas;
        private ObjectSet<Personas_grupos_articulos> _personas_grupos_articulos;
        private ObjectSet<V_DocLinLotesEstadosPedVenta> _v_DocLinLotesEstadosPedVenta;
        private ObjectSet<Facturas_venta_fp> _facturas_venta_fp;
        private ObjectSet<Paths_exp_pdf_docs> _paths_exp_pdf_docs;
        private ObjectSet<V_MovsMonedero> _v_MovsMonedero;
        private ObjectSet<V_Movimientos> _v_Movimientos;
        private ObjectSet<Expediente_tarea_fechas> _expediente_tarea_fechas;
        private ObjectSet<Docs_firmar> _docs_firmar;
        private ObjectSet<V_FirmasDigitalesDocs> _v_FirmasDigitalesDocs;
        private ObjectSet<V_AlbLiqLinParametrosFijosSociosColumnas> _v_AlbLiqLinParametrosFijosSociosColumnas;
        private ObjectSet<V_LineasTiquetsAlbsTpv> _v_LineasTiquetsAlbsTpv;
        private ObjectSet<V_Expedientes> _v_Expedientes;
        private ObjectSet<ContratosVenta> _contratosVentas;
        private ObjectSet<V_AlbaranesVenta> _v_AlbaranesVenta;
        private ObjectSet<V_Personas> _v_Personas;
        private ObjectSet<V_PersonasGrupos> _v_PersonasGrupos;
        private ObjectSet<V_Liquidaciones> _v_Liquidaciones;
        private ObjectSet<V_LiquidacionesLineas> _v_LiquidacionesLineas;
        private ObjectSet<V_ArticulosOtrosImpuestos> _v_ArticulosOtrosImpuestos;
        private ObjectSet<Registro_SII> _registro_SII;
        private ObjectSet<Representante> _representantes;
        private ObjectSet<Articulos_empresas> _articulos_empresas;
        private ObjectSet<Auditoria> _auditorias;
        private ObjectSet<V_Auditoria> _v_Auditoria;
        private ObjectSet<Calidad> _calidad;
        private ObjectSet<Series_calidad> _series_calidad;
        private ObjectSet<V_VisitasClienteThreeYears> _v_VisitasClienteThreeYears;
        private ObjectSet<V_SegurosEstadistica> _v_SegurosEstadistica;
        private ObjectSet<V_CantidadesReservadas> _v_CantidadesReservadas;
        private ObjectSet<Consolidacion_inventario> _consolidacion_inventario;
        private ObjectSet<V_ArticulosFito> _v_ArticulosFito;
        private ObjectSet<V_ContratosCompraEstados> _v_ContratosCompraEstados;
        private ObjectSet<V_ContratosVentaEstados> _v_ContratosVentaEstados;
        private ObjectSet<V_DocLinEstadosAlbCompra> _v_DocLinEstadosAlbCompra;
        private ObjectSet<V_DocLinEstadosAlbVenta> _v_DocLinEstadosAlbVenta;
        private ObjectSet<V_DocLinEstadosContratosVenta> _v_DocLinEstadosContratosVenta;
        private ObjectSet<V_DocLinEstadosPresVenta> _v_DocLinEstadosPresVenta;
        private ObjectSet<V_AlbCompraEstados> _v_AlbCompraEstados;
        private ObjectSet<V_PedCompraEstados> _v_PedCompraEstados;
        private ObjectSet<V_VentasMesClienteArticulo> _v_VentasMesClienteArticulo;
        private ObjectSet<V_IncidenciasDescripciones> _v_IncidenciasDescripciones;
        private ObjectSet<Personas_articulos> _personas_articulos;
        private ObjectSet<Ped_compra_repartos> _ped_compra_repartos;
        private ObjectSet<Ped_venta_repartos> _ped_venta_repartos;
        private ObjectSet<Pres_venta_repartos> _pres_venta_repartos;
        private ObjectSet<V_PersonasCuotas> _v_PersonasCuotas;
        /// <summary>
        /// Related entities reached by navigation from an entity in any set are loaded and tracked
        /// under the same context when lazy loading is enabled in ContextOptions. Moving from an
        /// entity of one set to the entities of another therefore adds them to the same state
        /// manager and to the same SaveChanges.
        /// </summary>
        private ObjectSet<Facturas_simpl_lineas_repartos> _facturas_simpl_lineas_repartos;
    }
}
