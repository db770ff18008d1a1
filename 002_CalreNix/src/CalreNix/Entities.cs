/*
 * Sets up an Entity Framework object context over the Entities model and exposes one lazily
 * created ObjectSet per entity set, so callers can query and add rows set by set. Each constructor
 * picks a connection source and then runs Initialize, which turns proxy creation off and hooks
 * ObjectMaterialized. When a query builds an entity that implements IObjectWithChangeTracker, the
 * handler marks it unchanged, puts back the tracker's enabled flag, stores reference key values,
 * and calls Cargado on entities that derive from SelfTrackingEntityBase. The ObjectSet properties
 * share nothing but the context itself, and each caches its own set in a backing field.
 */
using System.Data.Objects;
using System.Data.EntityClient;

namespace CalreNix
{
public partial class Entities : ObjectContext
    {
    #region Constructors
        /// <summary>
        /// Uses the connection string named Entities from the application configuration. The
        /// "name=" prefix makes EF look the string up by name instead of parsing the text as a
        /// connection string. The second argument is the default container name, which lets
        /// CreateObjectSet and queries use bare set names such as "Paises". Initialize runs in the
        /// body, after the base context exists, because it sets ContextOptions and subscribes to an
        /// event of that context.
        /// </summary>
        public Entities() : 
                base("name=Entities", "Entities") { this.Initialize(); }

        /// <summary>
        /// Accepts either a full entity connection string (metadata, provider and provider
        /// connection string) or a "name=" reference. The container name stays Entities, so the set
        /// names below keep resolving. Like every constructor here, it must end by calling
        /// Initialize; otherwise materialized entities would skip the change-tracker reset.
        /// </summary>
        public Entities(string connectionString) : 
                base(connectionString, "Entities") { this.Initialize(); }

        /// <summary>
        /// Reuses an EntityConnection that the caller already holds, for example to share one
        /// connection across several units of work. The same container name and the same Initialize
        /// step follow as in the other two constructors.
        /// </summary>
        public Entities(EntityConnection connection) : 
                base(connection, "Entities") { this.Initialize(); }

        /// <summary>
        /// Shared tail of all three constructors, so every context instance gets the same options
        /// and exactly one subscription to ObjectMaterialized. Calling it a second time on the same
        /// context would add the handler twice, and each loaded entity would then go through
        /// HandleObjectMaterialized twice.
        /// </summary>
        private void Initialize()
        {
            // With proxy creation off, queries return instances of the declared entity classes
            // rather than runtime-built subclasses. That makes e.Entity in the handler the plain
            // class, so the as-casts test its real type. Proxy-based lazy loading and proxy change
            // tracking are not used by this context.
            this.ContextOptions.ProxyCreationEnabled = false;
              // Fires each time the context creates an entity object from query results, whichever
              // ObjectSet or query produced it. The handler therefore covers every entity type
              // listed below.
              ObjectMaterialized += new ObjectMaterializedEventHandler(HandleObjectMaterialized);
        }

        /// <summary>
        /// Brings freshly loaded entities into a known starting state. Objects that do not
        /// implement IObjectWithChangeTracker pass through untouched. For the rest, the steps run
        /// in a fixed order: state reset, tracker flag restored, reference keys stored, then
        /// Cargado for SelfTrackingEntityBase subclasses.
        /// </summary>
        void HandleObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            // e.Entity is the object just filled from the store. The as-cast yields null instead
            // of throwing for classes without the interface, and the next check uses that null to
            // skip them.
            var entity = e.Entity as IObjectWithChangeTracker;
            if (entity != null)
            {
                // Read before MarkAsUnchanged because that call may change ChangeTrackingEnabled
                // as a side effect. The finally block writes back exactly this value, so a tracker
                // that was off stays off and one that was on stays on.
                var originalChangeTrakingSetting = entity.ChangeTracker.ChangeTrackingEnabled;
                try
                {
                    // Values that were just read from the store match the database, so the entity
                    // starts as unchanged rather than as added or modified. Saving the context
                    // right after a query therefore has nothing from this entity to write.
                    entity.MarkAsUnchanged();
                }
                finally
                {
                    // Runs even if MarkAsUnchanged throws, so a failure never leaves the tracker
                    // flag altered. The exception still leaves the handler and surfaces from the
                    // query enumeration that triggered materialization.
                    entity.ChangeTracker.ChangeTrackingEnabled = originalChangeTrakingSetting;
                }

                
                // Runs only after the state reset and the flag restore, with this context passed
                // in. It sits outside the try, so it is skipped entirely if MarkAsUnchanged threw.
                this.StoreReferenceKeyValues(entity);
                // A narrower second check. An entity can implement IObjectWithChangeTracker
                // without deriving from SelfTrackingEntityBase, and in that case Cargado is not
                // called but the earlier steps still ran.
                var cargada = entity as SelfTrackingEntityBase;
                if (cargada != null)
                {
                    // Called last, so Cargado always sees the entity already marked unchanged,
                    // with its tracker flag back at the original value and its reference key
                    // values stored.
                    cargada.Cargado();
                }
                

            }
        }

    #endregion

        #region ObjectSet Properties
        
        /// <summary>
        /// Every ObjectSet property follows this pattern. The getter returns the set cached in its
        /// backing field. Only on the first call, while that field is still null, does it call
        /// CreateObjectSet with the entity set name and store the result. Later calls on the same
        /// context return that same ObjectSet, so repeated access is cheap and all queries built
        /// from it belong to this one context.
        /// </summary>
        public ObjectSet<Activos_imagenes> Activos_imagenes
        {
            get { return _activos_imagenes  ?? (_activos_imagenes = CreateObjectSet<Activos_imagenes>("Activos_imagenes")); }
        }
        
        public ObjectSet<Activos_repartos> Activos_repartos
        {
            get { return _activos_repartos  ?? (_activos_repartos = CreateObjectSet<Activos_repartos>("Activos_repartos")); }
        }
        
        /// <summary>
        /// The string must be the entity set name declared in the model's container, not the CLR
        /// type name. If no such set exists, CreateObjectSet throws the first time this getter
        /// runs, not when the context is constructed, so a wrong name can go unnoticed until the
        /// property is used.
        /// </summary>
        public ObjectSet<Alb_compra_impuestos> Alb_compra_impuestos
        {
            get { return _alb_compra_impuestos  ?? (_alb_compra_impuestos = CreateObjectSet<Alb_compra_impuestos>("Alb_compra_impuestos")); }
        }
        
        public ObjectSet<Alb_compra_ivas> Alb_compra_ivas
        {
            get { return _alb_compra_ivas  ?? (_alb_compra_ivas = CreateObjectSet<Alb_compra_ivas>("Alb_compra_ivas")); }
        }
        
        public ObjectSet<Alb_compra_repartos> Alb_compra_repartos
        {
            get { return _alb_compra_repartos  ?? (_alb_compra_repartos = CreateObjectSet<Alb_compra_repartos>("Alb_compra_repartos")); }
        }
        
        public ObjectSet<Alb_liq_lin_param> Alb_liq_lin_param
        {
            get { return _alb_liq_lin_param  ?? (_alb_liq_lin_param = CreateObjectSet<Alb_liq_lin_param>("Alb_liq_lin_param")); }
        }
        
        public ObjectSet<Alb_venta_impuestos> Alb_venta_impuestos
        {
            get { return _alb_venta_impuestos  ?? (_alb_venta_impuestos = CreateObjectSet<Alb_venta_impuestos>("Alb_venta_impuestos")); }
        }
        
        public ObjectSet<Alb_venta_ivas> Alb_venta_ivas
        {
            get { return _alb_venta_ivas  ?? (_alb_venta_ivas = CreateObjectSet<Alb_venta_ivas>("Alb_venta_ivas")); }
        }
        
        /// <summary>
        /// Creating the set queries nothing. Rows are fetched only when a query over the returned
        /// ObjectSet is enumerated, and each entity built from those rows then goes through
        /// HandleObjectMaterialized.
        /// </summary>
        public ObjectSet<Art_almazara> Art_almazara
        {
            get { return _art_almazara  ?? (_art_almazara = CreateObjectSet<Art_almazara>("Art_almazara")); }
        }
        
        public ObjectSet<Art_bodega> Art_bodega
        {
            get { return _art_bodega  ?? (_art_bodega = CreateObjectSet<Art_bodega>("Art_bodega")); }
        }
        
        public ObjectSet<Art_fruta_dulce> Art_fruta_dulce
        {
            get { return _art_fruta_dulce  ?? (_art_fruta_dulce = CreateObjectSet<Art_fruta_dulce>("Art_fruta_dulce")); }
        }
        
        public ObjectSet<Art_fruta_seca> Art_fruta_seca
        {
            get { return _art_fruta_seca  ?? (_art_fruta_seca = CreateObjectSet<Art_fruta_seca>("Art_fruta_seca")); }
        }
        
        public ObjectSet<Art_huerta> Art_huerta
        {
            get { return _art_huerta  ?? (_art_huerta = CreateObjectSet<Art_huerta>("Art_huerta")); }
        }
        
        public ObjectSet<Art_suministros> Art_suministros
        {
            get { return _art_suministros  ?? (_art_suministros = CreateObjectSet<Art_suministros>("Art_suministros")); }
        }

        /// <summary>
        /// To add a set, add a property and a backing field in this same shape. The generic
        /// argument, the set name string and the field must agree. CreateObjectSet checks that the
        /// named set holds the requested entity type and throws otherwise.
        /// </summary>
        public ObjectSet<Articulos_campos_usuario> Articulos_campos_usuario
        {
            get { return _articulos_campos_usuario  ?? (_articulos_campos_usuario = CreateObjectSet<Articulos_campos_usuario>("Articulos_campos_usuario")); }
        }
        
        public ObjectSet<Articulos_grupos_contables> Articulos_grupos_contables
        {
            get { return _articulos_grupos_contables  ?? (_articulos_grupos_contables = CreateObjectSet<Articulos_grupos_contables>("Articulos_grupos_contables")); }
        }
        
        public ObjectSet<Articulos_grupos_dto> Articulos_grupos_dto
        {
            get { return _articulos_grupos_dto  ?? (_articulos_grupos_dto = CreateObjectSet<Articulos_grupos_dto>("Articulos_grupos_dto")); }
        }
        
        public ObjectSet<Articulos_imagenes> Articulos_imagenes
        {
            get { return _articulos_imagenes  ?? (_articulos_imagenes = CreateObjectSet<Articulos_imagenes>("Articulos_imagenes")); }
        }
        
        public ObjectSet<Articulos_impuestos> Articulos_impuestos
        {
            get { return _articulos_impuestos  ?? (_articulos_impuestos = CreateObjectSet<Articulos_impuestos>("Articulos_impuestos")); }
        }
        
        public ObjectSet<Articulos_tipos> Articulos_tipos
        {
            get { return _articulos_tipos  ?? (_articulos_tipos = CreateObjectSet<Articulos_tipos>("Articulos_tipos")); }
        }
        
        public ObjectSet<Asientos_ejercicio_contable> Asientos_ejercicio_contable
        {
            get { return _asientos_ejercicio_contable  ?? (_asientos_ejercicio_contable = CreateObjectSet<Asientos_ejercicio_contable>("Asientos_ejercicio_contable")); }
        }
        
        public ObjectSet<Asientos_reparto> Asientos_reparto
        {
            get { return _asientos_reparto  ?? (_asientos_reparto = CreateObjectSet<Asientos_reparto>("Asientos_reparto")); }
        }
        
        public ObjectSet<Campos_usuario> Campos_usuario
        {
            get { return _campos_usuario  ?? (_campos_usuario = CreateObjectSet<Campos_usuario>("Campos_usuario")); }
        }
        
        public ObjectSet<Campos_usuario_opciones> Campos_usuario_opciones
        {
            get { return _campos_usuario_opciones  ?? (_campos_usuario_opciones = CreateObjectSet<Campos_usuario_opciones>("Campos_usuario_opciones")); }
        }
        
        /// <summary>
        /// The property and set name here use the model's lowercase spelling. Only the string
        /// argument takes part in the lookup, so renaming the property alone would leave the set it
        /// returns unchanged.
        /// </summary>
        public ObjectSet<cartera_pagos> cartera_pagos
        {
            get { return _cartera_pagos  ?? (_cartera_pagos = CreateObjectSet<cartera_pagos>("cartera_pagos")); }
        }
        
        public ObjectSet<Cat_fitosanitarios> Cat_fitosanitarios
        {
            get { return _cat_fitosanitarios  ?? (_cat_fitosanitarios = CreateObjectSet<Cat_fitosanitarios>("Cat_fitosanitarios")); }
        }
        
        public ObjectSet<Centros_analiticos> Centros_analiticos
        {
            get { return _centros_analiticos  ?? (_centros_analiticos = CreateObjectSet<Centros_analiticos>("Centros_analiticos")); }
        }
        
        public ObjectSet<Codigos_postales> Codigos_postales
        {
            get { return _codigos_postales  ?? (_codigos_postales = CreateObjectSet<Codigos_postales>("Codigos_postales")); }
        }
        
        public ObjectSet<Com_autonomas> Com_autonomas
        {
            get { return _com_autonomas  ?? (_com_autonomas = CreateObjectSet<Com_autonomas>("Com_autonomas")); }
        }
        
        /// <summary>
        /// The property and set name are plural (Comarcas) while the element type is the singular
        /// Comarca. CreateObjectSet resolves by the set name string, so the type name never has to
        /// match it.
        /// </summary>
        public ObjectSet<Comarca> Comarcas
        {
            get { return _comarcas  ?? (_comarcas = CreateObjectSet<Comarca>("Comarcas")); }
        }
        
        public ObjectSet<Concepto> Conceptos
        {
            get { return _conceptos  ?? (_conceptos = CreateObjectSet<Concepto>("Conceptos")); }
        }
        
        public ObjectSet<Control_importaciones_N43> Control_importaciones_N43
        {
            get { return _control_importaciones_N43  ?? (_control_importaciones_N43 = CreateObjectSet<Control_importaciones_N43>("Control_importaciones_N43")); }
        }
        
        public ObjectSet<Denom_origen_sellos> Denom_origen_sellos
        {
            get { return _denom_origen_sellos  ?? (_denom_origen_sellos = CreateObjectSet<Denom_origen_sellos>("Denom_origen_sellos")); }
        }
        
        public ObjectSet<Divisa> Divisas
        {
            get { return _divisas  ?? (_divisas = CreateObjectSet<Divisa>("Divisas")); }
        }
        
        public ObjectSet<Divisas_cambios> Divisas_cambios
        {
            get { return _divisas_cambios  ?? (_divisas_cambios = CreateObjectSet<Divisas_cambios>("Divisas_cambios")); }
        }
        
        public ObjectSet<Documentacion_tipos> Documentacion_tipos
        {
            get { return _documentacion_tipos  ?? (_documentacion_tipos = CreateObjectSet<Documentacion_tipos>("Documentacion_tipos")); }
        }
        
        public ObjectSet<Dtos_articulo_persona> Dtos_articulo_persona
        {
            get { return _dtos_articulo_persona  ?? (_dtos_articulo_persona = CreateObjectSet<Dtos_articulo_persona>("Dtos_articulo_persona")); }
        }
        
        /// <summary>
        /// A traced case: the first read of Envases passes "Envases" to
        /// CreateObjectSet&lt;Envas&gt;, stores the result, and returns it. The second read finds
        /// the field non-null and returns the same object without calling CreateObjectSet again.
        /// </summary>
        public ObjectSet<Envas> Envases
        {
            get { return _envases  ?? (_envases = CreateObjectSet<Envas>("Envases")); }
        }
        
        public ObjectSet<Fac_compra_impuestos> Fac_compra_impuestos
        {
            get { return _fac_compra_impuestos  ?? (_fac_compra_impuestos = CreateObjectSet<Fac_compra_impuestos>("Fac_compra_impuestos")); }
        }
        
        public ObjectSet<Fac_compra_ivas> Fac_compra_ivas
        {
            get { return _fac_compra_ivas  ?? (_fac_compra_ivas = CreateObjectSet<Fac_compra_ivas>("Fac_compra_ivas")); }
        }
        
        public ObjectSet<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos
        {
            get { return _fac_compra_lineas_impuestos  ?? (_fac_compra_lineas_impuestos = CreateObjectSet<Fac_compra_lineas_impuestos>("Fac_compra_lineas_impuestos")); }
        }
        
        public ObjectSet<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes
        {
            get { return _fac_compra_lineas_lotes  ?? (_fac_compra_lineas_lotes = CreateObjectSet<Fac_compra_lineas_lotes>("Fac_compra_lineas_lotes")); }
        }
        
        public ObjectSet<Fac_compra_repartos> Fac_compra_repartos
        {
            get { return _fac_compra_repartos  ?? (_fac_compra_repartos = CreateObjectSet<Fac_compra_repartos>("Fac_compra_repartos")); }
        }
        
        public ObjectSet<Facturas_venta_impuestos> Facturas_venta_impuestos
        {
            get { return _facturas_venta_impuestos  ?? (_facturas_venta_impuestos = CreateObjectSet<Facturas_venta_impuestos>("Facturas_venta_impuestos")); }
        }
        
        public ObjectSet<Facturas_venta_ivas> Facturas_venta_ivas
        {
            get { return _facturas_venta_ivas  ?? (_facturas_venta_ivas = CreateObjectSet<Facturas_venta_ivas>("Facturas_venta_ivas")); }
        }
        
        public ObjectSet<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos
        {
            get { return _facturas_venta_lineas_impuestos  ?? (_facturas_venta_lineas_impuestos = CreateObjectSet<Facturas_venta_lineas_impuestos>("Facturas_venta_lineas_impuestos")); }
        }
        
        public ObjectSet<Facturas_venta_lineas_lotes> Facturas_venta_lineas_lotes
        {
            get { return _facturas_venta_lineas_lotes  ?? (_facturas_venta_lineas_lotes = CreateObjectSet<Facturas_venta_lineas_lotes>("Facturas_venta_lineas_lotes")); }
        }
        
        public ObjectSet<Familias_activos> Familias_activos
        {
            get { return _familias_activos  ?? (_familias_activos = CreateObjectSet<Familias_activos>("Familias_activos")); }
        }

        /// <summary>
        /// Like the rest, these sets are not loaded eagerly. Calling the getter only creates the
        /// set object and does not touch the database until a query over it is enumerated.
        /// </summary>
        public ObjectSet<Fincas_cultivos> Fincas_cultivos
        {
            get { return _fincas_cultivos  ?? (_fincas_cultivos = CreateObjectSet<Fincas_cultivos>("Fincas_cultivos")); }
        }

        public ObjectSet<Fincas_parcelas> Fincas_parcelas
        {
            get { return _fincas_parcelas  ?? (_fincas_parcelas = CreateObjectSet<Fincas_parcelas>("Fincas_parcelas")); }
        }
        
        public ObjectSet<Formas_envio> Formas_envio
        {
            get { return _formas_envio  ?? (_formas_envio = CreateObjectSet<Formas_envio>("Formas_envio")); }
        }
        
        public ObjectSet<Idioma> Idiomas
        {
            get { return _idiomas  ?? (_idiomas = CreateObjectSet<Idioma>("Idiomas")); }
        }
        
        public ObjectSet<Impuesto> Impuestos
        {
            get { return _impuestos  ?? (_impuestos = CreateObjectSet<Impuesto>("Impuestos")); }
        }
        
        public ObjectSet<Impuestos_tipos> Impuestos_tipos
        {
            get { return _impuestos_tipos  ?? (_impuestos_tipos = CreateObjectSet<Impuestos_tipos>("Impuestos_tipos")); }
        }
        
        public ObjectSet<Incoterm> Incoterms
        {
            get { return _incoterms  ?? (_incoterms = CreateObjectSet<Incoterm>("Incoterms")); }
        }
        
        /// <summary>
        /// Ivas holds Iva entities. The separately named Ivas_grupos_articulos,
        /// Ivas_grupos_personas and Ivas_personas_articulos sets below each cache their own
        /// ObjectSet, so reading one property does not create the others.
        /// </summary>
        public ObjectSet<Iva> Ivas
        {
            get { return _ivas  ?? (_ivas = CreateObjectSet<Iva>("Ivas")); }
        }
        
        public ObjectSet<Ivas_grupos_articulos> Ivas_grupos_articulos
        {
            get { return _ivas_grupos_articulos  ?? (_ivas_grupos_articulos = CreateObjectSet<Ivas_grupos_articulos>("Ivas_grupos_articulos")); }
        }
        
        public ObjectSet<Ivas_grupos_personas> Ivas_grupos_personas
        {
            get { return _ivas_grupos_personas  ?? (_ivas_grupos_personas = CreateObjectSet<Ivas_grupos_personas>("Ivas_grupos_personas")); }
        }
        
        public ObjectSet<Ivas_personas_articulos> Ivas_personas_articulos
        {
            get { return _ivas_personas_articulos  ?? (_ivas_personas_articulos = CreateObjectSet<Ivas_personas_articulos>("Ivas_personas_articulos")); }
        }
        
        public ObjectSet<Mensaje> Mensajes
        {
            get { return _mensajes  ?? (_mensajes = CreateObjectSet<Mensaje>("Mensajes")); }
        }
        
        public ObjectSet<Motivos_devolucion> Motivos_devolucion
        {
            get { return _motivos_devolucion  ?? (_motivos_devolucion = CreateObjectSet<Motivos_devolucion>("Motivos_devolucion")); }
        }
        
        public ObjectSet<Movimientos_N43> Movimientos_N43
        {
            get { return _movimientos_N43  ?? (_movimientos_N43 = CreateObjectSet<Movimientos_N43>("Movimientos_N43")); }
        }
        
        public ObjectSet<Municipio> Municipios
        {
            get { return _municipios  ?? (_municipios = CreateObjectSet<Municipio>("Municipios")); }
        }
        
        public ObjectSet<Pais> Paises
        {
            get { return _paises  ?? (_paises = CreateObjectSet<Pais>("Paises")); }
        }
        
        public ObjectSet<Parametros_analisis> Parametros_analisis
        {
            get { return _parametros_analisis  ?? (_parametros_analisis = CreateObjectSet<Parametros_analisis>("Parametros_analisis")); }
        }
        
        public ObjectSet<Ped_compra_impuestos> Ped_compra_impuestos
        {
            get { return _ped_compra_impuestos  ?? (_ped_compra_impuestos = CreateObjectSet<Ped_compra_impuestos>("Ped_compra_impuestos")); }
        }
        
        public ObjectSet<Ped_compra_ivas> Ped_compra_ivas
        {
            get { return _ped_compra_ivas  ?? (_ped_compra_ivas = CreateObjectSet<Ped_compra_ivas>("Ped_compra_ivas")); }
        }
        
        public ObjectSet<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos
        {
            get { return _ped_compra_lineas_impuestos  ?? (_ped_compra_lineas_impuestos = CreateObjectSet<Ped_compra_lineas_impuestos>("Ped_compra_lineas_impuestos")); }
        }
        
        public ObjectSet<Ped_venta_impuestos> Ped_venta_impuestos
        {
            get { return _ped_venta_impuestos  ?? (_ped_venta_impuestos = CreateObjectSet<Ped_venta_impuestos>("Ped_venta_impuestos")); }
        }
        
        public ObjectSet<Ped_venta_ivas> Ped_venta_ivas
        {
            get { return _ped_venta_ivas  ?? (_ped_venta_ivas = CreateObjectSet<Ped_venta_ivas>("Ped_venta_ivas")); }
        }
        
        public ObjectSet<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos
        {
            get { return _ped_venta_lineas_impuestos  ?? (_ped_venta_lineas_impuestos = CreateObjectSet<Ped_venta_lineas_impuestos>("Ped_venta_lineas_impuestos")); }
        }
        
        /// <summary>
        /// Ped_venta_previo and Ped_venta_previo_lineas are independent properties. Reading lines
        /// through this set does not require the parent property to have been read first, because
        /// each getter creates only its own set.
        /// </summary>
        public ObjectSet<Ped_venta_previo> Ped_venta_previo
        {
            get { return _ped_venta_previo  ?? (_ped_venta_previo = CreateObjectSet<Ped_venta_previo>("Ped_venta_previo")); }
        }
        
        public ObjectSet<Ped_venta_previo_lineas> Ped_venta_previo_lineas
        {
            get { return _ped_venta_previo_lineas  ?? (_ped_venta_previo_lineas = CreateObjectSet<Ped_venta_previo_lineas>("Ped_venta_previo_lineas")); }
        }
        
        public ObjectSet<Personas_anotaciones> Personas_anotaciones
        {
            get { return _personas_anotaciones  ?? (_personas_anotaciones = CreateObjectSet<Personas_anotaciones>("Personas_anotaciones")); }
        }
        
        public ObjectSet<Personas_campos_usuario> Personas_campos_usuario
        {
            get { return _personas_campos_usuario  ?? (_personas_campos_usuario = CreateObjectSet<Personas_campos_usuario>("Personas_campos_usuario")); }
        }
        
        public ObjectSet<Personas_colaboradores> Personas_colaboradores
        {
            get { return _personas_colaboradores  ?? (_personas_colaboradores = CreateObjectSet<Personas_colaboradores>("Personas_colaboradores")); }
        }
        
        public ObjectSet<Personas_cuentas> Personas_cuentas
        {
            get { return _personas_cuentas  ?? (_personas_cuentas = CreateObjectSet<Personas_cuentas>("Personas_cuentas")); }
        }
        
        public ObjectSet<Personas_grupos_contables> Personas_grupos_contables
        {
            get { return _personas_grupos_contables  ?? (_personas_grupos_contables = CreateObjectSet<Personas_grupos_contables>("Personas_grupos_contables")); }
        }
        
        public ObjectSet<Personas_grupos_dto> Personas_grupos_dto
        {
            get { return _personas_grupos_dto  ?? (_personas_grupos_dto = CreateObjectSet<Personas_grupos_dto>("Personas_grupos_dto")); }
        }
        
        public ObjectSet<Personas_imagenes> Personas_imagenes
        {
            get { return _personas_imagenes  ?? (_personas_imagenes = CreateObjectSet<Personas_imagenes>("Personas_imagenes")); }
        }

        /// <summary>
        /// Sets are cached per context instance, so two Entities objects never share an ObjectSet.
        /// An entity attached through one context's set is not tracked by another context.
        /// </summary>
        public ObjectSet<Plantilla_parametros_liq_valor> Plantilla_parametros_liq_valor
        {
            get { return _plantilla_parametros_liq_valor  ?? (_plantilla_parametros_liq_valor = CreateObjectSet<Plantilla_parametros_liq_valor>("Plantilla_parametros_liq_valor")); }
        }

        public ObjectSet<Plantilla_repartos> Plantilla_repartos
        {
            get { return _plantilla_repartos  ?? (_plantilla_repartos = CreateObjectSet<Plantilla_repartos>("Plantilla_repartos")); }
        }

        public ObjectSet<Plantilla_repartos_desglose> Plantilla_repartos_desglose
        {
            get { return _plantilla_repartos_desglose  ?? (_plantilla_repartos_desglose = CreateObjectSet<Plantilla_repartos_desglose>("Plantilla_repartos_desglose")); }
        }
        
        public ObjectSet<Porte> Portes
        {
            get { return _portes  ?? (_portes = CreateObjectSet<Porte>("Portes")); }
        }
        
        public ObjectSet<Pres_venta_doc> Pres_venta_doc
        {
            get { return _pres_venta_doc  ?? (_pres_venta_doc = CreateObjectSet<Pres_venta_doc>("Pres_venta_doc")); }
        }
        
        public ObjectSet<Pres_venta_impuestos> Pres_venta_impuestos
        {
            get { return _pres_venta_impuestos  ?? (_pres_venta_impuestos = CreateObjectSet<Pres_venta_impuestos>("Pres_venta_impuestos")); }
        }
        
        public ObjectSet<Pres_venta_ivas> Pres_venta_ivas
        {
            get { return _pres_venta_ivas  ?? (_pres_venta_ivas = CreateObjectSet<Pres_venta_ivas>("Pres_venta_ivas")); }
        }
        
        public ObjectSet<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos
        {
            get { return _pres_venta_lineas_impuestos  ?? (_pres_venta_lineas_impuestos = CreateObjectSet<Pres_venta_lineas_impuestos>("Pres_venta_lineas_impuestos")); }
        }
        
        public ObjectSet<Provincia> Provincias
        {
            get { return _provincias  ?? (_provincias = CreateObjectSet<Provincia>("Provincias")); }
        }
        
        public ObjectSet<Relacion_Conceptos_propios_banco> Relacion_Conceptos_propios_banco
        {
            get { return _relacion_Conceptos_propios_banco  ?? (_relacion_Conceptos_propios_banco = CreateObjectSet<Relacion_Conceptos_propios_banco>("Relacion_Conceptos_propios_banco")); }
        }
        
        public ObjectSet<Seccione> Secciones
        {
            get { return _secciones  ?? (_secciones = CreateObjectSet<Seccione>("Secciones")); }
        }
        
        /// <summary>
        /// The Series_* properties from here to Series_presupuestos_venta each have their own field
        /// and their own first-call creation. Their order in this class has no effect on when or
        /// whether any of them is created.
        /// </summary>
        public ObjectSet<Series_albaranes_compra> Series_albaranes_compra
        {
            get { return _series_albaranes_compra  ?? (_series_albaranes_compra = CreateObjectSet<Series_albaranes_compra>("Series_albaranes_compra")); }
        }
        
        public ObjectSet<Series_albaranes_liq> Series_albaranes_liq
        {
            get { return _series_albaranes_liq  ?? (_series_albaranes_liq = CreateObjectSet<Series_albaranes_liq>("Series_albaranes_liq")); }
        }
        
        public ObjectSet<Series_albaranes_venta> Series_albaranes_venta
        {
            get { return _series_albaranes_venta  ?? (_series_albaranes_venta = CreateObjectSet<Series_albaranes_venta>("Series_albaranes_venta")); }
        }
        
        public ObjectSet<Series_documentos_pago> Series_documentos_pago
        {
            get { return _series_documentos_pago  ?? (_series_documentos_pago = CreateObjectSet<Series_documentos_pago>("Series_documentos_pago")); }
        }
        
        public ObjectSet<Series_facturas_compra> Series_facturas_compra
        {
            get { return _series_facturas_compra  ?? (_series_facturas_compra = CreateObjectSet<Series_facturas_compra>("Series_facturas_compra")); }
        }
        
        public ObjectSet<Series_facturas_venta> Series_facturas_venta
        {
            get { return _series_facturas_venta  ?? (_series_facturas_venta = CreateObjectSet<Series_facturas_venta>("Series_facturas_venta")); }
        }
        
        public ObjectSet<Series_liquidaciones> Series_liquidaciones
        {
            get { return _series_liquidaciones  ?? (_series_liquidaciones = CreateObjectSet<Series_liquidaciones>("Series_liquidaciones")); }
        }
        
        public ObjectSet<Series_op> Series_op
        {
            get { return _series_op  ?? (_series_op = CreateObjectSet<Series_op>("Series_op")); }
        }
        
        public ObjectSet<Series_otros_documentos> Series_otros_documentos
        {
            get { return _series_otros_documentos  ?? (_series_otros_documentos = CreateObjectSet<Series_otros_documentos>("Series_otros_documentos")); }
        }
        
        public ObjectSet<Series_pedidos_compra> Series_pedidos_compra
        {
            get { return _series_pedidos_compra  ?? (_series_pedidos_compra = CreateObjectSet<Series_pedidos_compra>("Series_pedidos_compra")); }
        }
        
        public ObjectSet<Series_pedidos_venta> Series_pedidos_venta
        {
            get { return _series_pedidos_venta  ?? (_series_pedidos_venta = CreateObjectSet<Series_pedidos_venta>("Series_pedidos_venta")); }
        }
        
        public ObjectSet<Series_presupuestos_venta> Series_presupuestos_venta
        {
            get { return _series_presupuestos_venta  ?? (_series_presupuestos_venta = CreateObjectSet<Series_presupuestos_venta>("Series_presupuestos_venta")); }
        }
        
        public ObjectSet<Tags_descripciones> Tags_descripciones
        {
            get { return _tags_descripciones  ?? (_tags_descripciones = CreateObjectSet<Tags_descripciones>("Tags_descripciones")); }
        }
        
        public ObjectSet<Tarifas_articulo_persona> Tarifas_articulo_persona
        {
            get { return _tarifas_articulo_persona  ?? (_tarifas_articulo_persona = CreateObjectSet<Tarifas_articulo_persona>("Tarifas_articulo_persona")); }
        }
        
        public ObjectSet<Tipo_informe> Tipo_informe
        {
            get { return _tipo_informe  ?? (_tipo_informe = CreateObjectSet<Tipo_informe>("Tipo_informe")); }
        }
        
        public ObjectSet<Tipo_informe_parametros> Tipo_informe_parametros
        {
            get { return _tipo_informe_parametros  ?? (_tipo_informe_parametros = CreateObjectSet<Tipo_informe_parametros>("Tipo_informe_parametros")); }
        }
        
        public ObjectSet<Tipos_secciones> Tipos_secciones
        {
            get { return _tipos_secciones  ?? (_tipos_secciones = CreateObjectSet<Tipos_secciones>("Tipos_secciones")); }
        }
        
        public ObjectSet<Unidade> Unidades
        {
            get { return _unidades  ?? (_unidades = CreateObjectSet<Unidade>("Unidades")); }
        }
        
        public ObjectSet<User> Users
        {
            get { return _users  ?? (_users = CreateObjectSet<User>("Users")); }
        }
        
        public ObjectSet<Usuario_incidencia> Usuario_incidencia
        {
            get { return _usuario_incidencia  ?? (_usuario_incidencia = CreateObjectSet<Usuario_incidencia>("Usuario_incidencia")); }
        }
        
        public ObjectSet<Usuario_persona> Usuario_persona
        {
            get { return _usuario_persona  ?? (_usuario_persona = CreateObjectSet<Usuario_persona>("Usuario_persona")); }
        }
        
        /// <summary>
        /// Both the type and the set keep the lowercase vias_publicas name. C# lets the property
        /// share its type's name, and inside the getter the generic argument vias_publicas still
        /// resolves to the type because a type is expected in that position.
        /// </summary>
        public ObjectSet<vias_publicas> vias_publicas
        {
            get { return _vias_publicas  ?? (_vias_publicas = CreateObjectSet<vias_publicas>("vias_publicas")); }
        }

        /// <summary>
        /// The sets from here to the end use CamelCase set names, such as FacturasVentaIvas, and
        /// sit alongside similarly named underscore sets such as Facturas_venta_ivas. Each string
        /// must still match its own set in the model, and the two groups are cached in separate
        /// fields.
        /// </summary>
        public ObjectSet<FacturasVentaIva> FacturasVentaIvas
        {
            get { return _facturasVentaIvas ?? (_facturasVentaIvas = CreateObjectSet<FacturasVentaIva>("FacturasVentaIvas")); }
        }

        public ObjectSet<FacturasVentaLineasImpuesto> FacturasVentaLineasImpuestos
        {
            get { return _facturasVentaLineasImpuestos ?? (_facturasVentaLineasImpuestos = CreateObjectSet<FacturasVentaLineasImpuesto>("FacturasVentaLineasImpuestos")); }
        }

        public ObjectSet<FacturasVentaLineasIvasImpuesto> FacturasVentaLineasIvasImpuestos
        {
            get { return _facturasVentaLineasIvasImpuestos ?? (_facturasVentaLineasIvasImpuestos = CreateObjectSet<FacturasVentaLineasIvasImpuesto>("FacturasVentaLineasIvasImpuestos")); }
        }

        /// <summary>
        /// The last set follows the same lazy pattern. Because every backing field belongs to the
        /// instance, a new Entities object starts with no sets created and builds each one only
        /// when its property is first read.
        /// </summary>
        public ObjectSet<V_AlbLiqLinParam> V_AlbLiqLinParam
        {
            get { return _v_AlbLiqLinParam ?? (_v_AlbLiqLinParam = CreateObjectSet<V_AlbLiqLinParam>("V_AlbLiqLinParam")); }
        }
        #endregion
    }
}
