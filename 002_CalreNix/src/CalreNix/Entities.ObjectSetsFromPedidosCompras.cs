using System;
using System.Data.Common;
using System.Data.Objects;
using System.Xml.Serialization;


namespace CalreNix   
{
    public partial class Entities : ObjectContext
    {
        #region ObjectSet Properties

        /// <summary>
        /// Object set corresponding to the PedidosCompra EntitySet.
        /// </summary>		
        public ObjectSet<PedidosCompra> PedidosCompras
        {
            // The set belongs to this context. After the context is disposed, this getter still
            // returns the cached reference, but queries and changes through it throw.
            get
            {
                // The ObjectSet is built only on the first read of this property and stored in the
                // field. Every later read on the same context returns that same instance. Building
                // it runs no query: rows are read only when the set, or a query composed on it, is
                // enumerated.
                return (this._pedidosCompras  ?? (this._pedidosCompras = this.CreateObjectSet<PedidosCompra>("PedidosCompras")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Expedientes_pliegos_condiciones EntitySet.
        /// </summary>		
        public ObjectSet<Expedientes_pliegos_condiciones> Expedientes_pliegos_condiciones
        {
            // There is no setter. The getter writes the field only while it is null, so callers
            // cannot replace the set held by this context.
            get
            {
                // The property name and the set-name string are independent. Renaming the property
                // is a C# change only, because Entity Framework uses the string.
                return (this._expedientes_pliegos_condiciones  ?? (this._expedientes_pliegos_condiciones = this.CreateObjectSet<Expedientes_pliegos_condiciones>("Expedientes_pliegos_condiciones")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Copages_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Copages_lineas> Copages_lineas
        {
            get
            {
                // Inside this class, a bare Copages_lineas used in an expression binds to this
                // property, not to the entity type. In a type-argument position, as here, it names
                // the type.
                return (this._copages_lineas  ?? (this._copages_lineas = this.CreateObjectSet<Copages_lineas>("Copages_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PresVentaLineas EntitySet.
        /// </summary>		
        public ObjectSet<V_PresVentaLineas> V_PresVentaLineas
        {
            get
            {
                // The generic argument must be the entity type mapped to the "V_PresVentaLineas"
                // set. A derived or unrelated type causes an exception on the first read rather
                // than at compile time.
                return (this._v_PresVentaLineas  ?? (this._v_PresVentaLineas = this.CreateObjectSet<V_PresVentaLineas>("V_PresVentaLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Archivo_RVC EntitySet.
        /// </summary>		
        public ObjectSet<Archivo_RVC> Archivo_RVC
        {
            get
            {
                // The string has no container prefix, so CreateObjectSet resolves it in the
                // context's DefaultContainerName. That lookup depends on the container name being
                // set on this context.
                return (this._archivo_RVC  ?? (this._archivo_RVC = this.CreateObjectSet<Archivo_RVC>("Archivo_RVC")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Escandallo_cabecera EntitySet.
        /// </summary>		
        public ObjectSet<Escandallo_cabecera> Escandallo_cabecera
        {
            get
            {
                // The field belongs to this context instance. A new Entities creates its own sets,
                // so a set obtained here cannot be used to query or save through another context.
                return (this._escandallo_cabecera  ?? (this._escandallo_cabecera = this.CreateObjectSet<Escandallo_cabecera>("Escandallo_cabecera")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_EscandallosCabecera EntitySet.
        /// </summary>		
        public ObjectSet<V_EscandallosCabecera> V_EscandallosCabecera
        {
            get
            {
                // Caching keeps the query root, not the data. Each LINQ query composed on this set
                // goes to the store again when it is enumerated.
                return (this._v_EscandallosCabecera  ?? (this._v_EscandallosCabecera = this.CreateObjectSet<V_EscandallosCabecera>("V_EscandallosCabecera")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_EscandallosCabecerasLineas EntitySet.
        /// </summary>		
        public ObjectSet<V_EscandallosCabecerasLineas> V_EscandallosCabecerasLineas
        {
            get
            {
                // The ?? form assigns and returns in one expression. The first call gets the newly
                // created set without reading the field a second time.
                return (this._v_EscandallosCabecerasLineas  ?? (this._v_EscandallosCabecerasLineas = this.CreateObjectSet<V_EscandallosCabecerasLineas>("V_EscandallosCabecerasLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_Marcajes EntitySet.
        /// </summary>		
        public ObjectSet<V_Marcajes> V_Marcajes
        {
            get
            {
                // Because the same instance is returned each time, changing MergeOption on this
                // set affects every later read of V_Marcajes through this context.
                return (this._v_Marcajes  ?? (this._v_Marcajes = this.CreateObjectSet<V_Marcajes>("V_Marcajes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_EscandallosLineas EntitySet.
        /// </summary>		
        public ObjectSet<V_EscandallosLineas> V_EscandallosLineas
        {
            get
            {
                return (this._v_EscandallosLineas  ?? (this._v_EscandallosLineas = this.CreateObjectSet<V_EscandallosLineas>("V_EscandallosLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_EntidadesAsociadas EntitySet.
        /// </summary>		
        public ObjectSet<V_EntidadesAsociadas> V_EntidadesAsociadas
        {
            get
            {
                // Objects attached through this set and those read from it share the context's
                // identity map. A row with a given key is represented by one object per context.
                return (this._v_EntidadesAsociadas  ?? (this._v_EntidadesAsociadas = this.CreateObjectSet<V_EntidadesAsociadas>("V_EntidadesAsociadas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_CopagesLineas EntitySet.
        /// </summary>		
        public ObjectSet<V_CopagesLineas> V_CopagesLineas
        {
            get
            {
                return (this._v_CopagesLineas  ?? (this._v_CopagesLineas = this.CreateObjectSet<V_CopagesLineas>("V_CopagesLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Contratos_venta_lineas_lotes EntitySet.
        /// </summary>		
        public ObjectSet<Contratos_venta_lineas_lotes> Contratos_venta_lineas_lotes
        {
            get
            {
                // Creating this set does not load related sets. Navigation from its entities to
                // lots or contract lines is resolved by the context when it is accessed or
                // explicitly loaded.
                return (this._contratos_venta_lineas_lotes  ?? (this._contratos_venta_lineas_lotes = this.CreateObjectSet<Contratos_venta_lineas_lotes>("Contratos_venta_lineas_lotes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Actualizacion_tarifas_articulo EntitySet.
        /// </summary>		
        public ObjectSet<Actualizacion_tarifas_articulo> Actualizacion_tarifas_articulo
        {
            get
            {
                return (this._actualizacion_tarifas_articulo  ?? (this._actualizacion_tarifas_articulo = this.CreateObjectSet<Actualizacion_tarifas_articulo>("Actualizacion_tarifas_articulo")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Articulos_codigos_barras EntitySet.
        /// </summary>		
        public ObjectSet<Articulos_codigos_barras> Articulos_codigos_barras
        {
            get
            {
                return (this._articulos_codigos_barras  ?? (this._articulos_codigos_barras = this.CreateObjectSet<Articulos_codigos_barras>("Articulos_codigos_barras")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Escandallo_linea EntitySet.
        /// </summary>		
        public ObjectSet<Escandallo_linea> Escandallo_linea
        {
            get
            {
                // Escandallo_linea and Escandallo_cabecera are separate sets with their own cached
                // fields. Reading one never creates the other.
                return (this._escandallo_linea  ?? (this._escandallo_linea = this.CreateObjectSet<Escandallo_linea>("Escandallo_linea")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_DeclaracionCosechaPrimera EntitySet.
        /// </summary>		
        public ObjectSet<V_DeclaracionCosechaPrimera> V_DeclaracionCosechaPrimera
        {
            get
            {
                // The set name and the type share one identifier here. Renaming that identifier in
                // the model requires changing both the type argument and the string.
                return (this._v_DeclaracionCosechaPrimera  ?? (this._v_DeclaracionCosechaPrimera = this.CreateObjectSet<V_DeclaracionCosechaPrimera>("V_DeclaracionCosechaPrimera")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the PedidosVentaLinea EntitySet.
        /// </summary>		
        public ObjectSet<PedidosVentaLinea> PedidosVentaLineas
        {
            get
            {
                // The set name "PedidosVentaLineas" and the element type PedidosVentaLinea differ
                // by one letter. Renaming the class does not change which set this string finds.
                return (this._pedidosVentaLineas  ?? (this._pedidosVentaLineas = this.CreateObjectSet<PedidosVentaLinea>("PedidosVentaLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Declaracio_resum_collita_enviaments_recepcions EntitySet.
        /// </summary>		
        public ObjectSet<Declaracio_resum_collita_enviaments_recepcions> Declaracio_resum_collita_enviaments_recepcions
        {
            get
            {
                return (this._declaracio_resum_collita_enviaments_recepcions  ?? (this._declaracio_resum_collita_enviaments_recepcions = this.CreateObjectSet<Declaracio_resum_collita_enviaments_recepcions>("Declaracio_resum_collita_enviaments_recepcions")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_Declaracio_resum_collita EntitySet.
        /// </summary>		
        public ObjectSet<V_Declaracio_resum_collita> V_Declaracio_resum_collita
        {
            get
            {
                return (this._v_Declaracio_resum_collita  ?? (this._v_Declaracio_resum_collita = this.CreateObjectSet<V_Declaracio_resum_collita>("V_Declaracio_resum_collita")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_Declaracio_resum_collita_entitats EntitySet.
        /// </summary>		
        public ObjectSet<V_Declaracio_resum_collita_entitats> V_Declaracio_resum_collita_entitats
        {
            get
            {
                // A query on this set sees entities already tracked by this context according to
                // the set's MergeOption. With the default setting, tracked objects keep their
                // in-memory values when the same rows are read again.
                return (this._v_Declaracio_resum_collita_entitats  ?? (this._v_Declaracio_resum_collita_entitats = this.CreateObjectSet<V_Declaracio_resum_collita_entitats>("V_Declaracio_resum_collita_entitats")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_estoc_sellos EntitySet.
        /// </summary>		
        public ObjectSet<V_estoc_sellos> V_estoc_sellos
        {
            get
            {
                return (this._v_estoc_sellos  ?? (this._v_estoc_sellos = this.CreateObjectSet<V_estoc_sellos>("V_estoc_sellos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Declaracio_resum_collita_ES EntitySet.
        /// </summary>		
        public ObjectSet<Declaracio_resum_collita_ES> Declaracio_resum_collita_ES
        {
            get
            {
                return (this._declaracio_resum_collita_ES  ?? (this._declaracio_resum_collita_ES = this.CreateObjectSet<Declaracio_resum_collita_ES>("Declaracio_resum_collita_ES")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_OpControlMermas EntitySet.
        /// </summary>		
        public ObjectSet<V_OpControlMermas> V_OpControlMermas
        {
            get
            {
                return (this._v_OpControlMermas  ?? (this._v_OpControlMermas = this.CreateObjectSet<V_OpControlMermas>("V_OpControlMermas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_ParametrosAnalisis EntitySet.
        /// </summary>		
        public ObjectSet<V_ParametrosAnalisis> V_ParametrosAnalisis
        {
            get
            {
                // Calling the getter repeatedly inside a loop costs only a null check after the
                // first call. There is no need to keep a local copy for speed.
                return (this._v_ParametrosAnalisis  ?? (this._v_ParametrosAnalisis = this.CreateObjectSet<V_ParametrosAnalisis>("V_ParametrosAnalisis")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PrevisionesLineas EntitySet.
        /// </summary>		
        public ObjectSet<V_PrevisionesLineas> V_PrevisionesLineas
        {
            get
            {
                return (this._v_PrevisionesLineas  ?? (this._v_PrevisionesLineas = this.CreateObjectSet<V_PrevisionesLineas>("V_PrevisionesLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_ExpedientesMarcas EntitySet.
        /// </summary>		
        public ObjectSet<V_ExpedientesMarcas> V_ExpedientesMarcas
        {
            get
            {
                return (this._v_ExpedientesMarcas  ?? (this._v_ExpedientesMarcas = this.CreateObjectSet<V_ExpedientesMarcas>("V_ExpedientesMarcas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Persona_socio EntitySet.
        /// </summary>		
        public ObjectSet<Persona_socio> Persona_socio
        {
            get
            {
                // The cached set is not reset by SaveChanges or by detaching entities. It stays
                // valid for the whole life of the context.
                return (this._persona_socio  ?? (this._persona_socio = this.CreateObjectSet<Persona_socio>("Persona_socio")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Ped_compra_lineas_lotes EntitySet.
        /// </summary>		
        public ObjectSet<Ped_compra_lineas_lotes> Ped_compra_lineas_lotes
        {
            get
            {
                return (this._ped_compra_lineas_lotes  ?? (this._ped_compra_lineas_lotes = this.CreateObjectSet<Ped_compra_lineas_lotes>("Ped_compra_lineas_lotes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Liquidaciones_pagos_asociados EntitySet.
        /// </summary>		
        public ObjectSet<Liquidaciones_pagos_asociados> Liquidaciones_pagos_asociados
        {
            get
            {
                return (this._liquidaciones_pagos_asociados  ?? (this._liquidaciones_pagos_asociados = this.CreateObjectSet<Liquidaciones_pagos_asociados>("Liquidaciones_pagos_asociados")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Articulos_kits EntitySet.
        /// </summary>		
        public ObjectSet<Articulos_kits> Articulos_kits
        {
            get
            {
                return (this._articulos_kits  ?? (this._articulos_kits = this.CreateObjectSet<Articulos_kits>("Articulos_kits")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_LibrosMovimientosEntradasPendientes EntitySet.
        /// </summary>		
        public ObjectSet<V_LibrosMovimientosEntradasPendientes> V_LibrosMovimientosEntradasPendientes
        {
            get
            {
                return (this._v_LibrosMovimientosEntradasPendientes  ?? (this._v_LibrosMovimientosEntradasPendientes = this.CreateObjectSet<V_LibrosMovimientosEntradasPendientes>("V_LibrosMovimientosEntradasPendientes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_compra_previo EntitySet.
        /// </summary>		
        public ObjectSet<Alb_compra_previo> Alb_compra_previo
        {
            get
            {
                // Alb_compra_previo, its lines and the two views each need their own set name in
                // the model. Copying this line for a new set without changing the string returns
                // the wrong set.
                return (this._alb_compra_previo  ?? (this._alb_compra_previo = this.CreateObjectSet<Alb_compra_previo>("Alb_compra_previo")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_compra_previo_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Alb_compra_previo_lineas> Alb_compra_previo_lineas
        {
            get
            {
                return (this._alb_compra_previo_lineas  ?? (this._alb_compra_previo_lineas = this.CreateObjectSet<Alb_compra_previo_lineas>("Alb_compra_previo_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_AlbCompraPrevio EntitySet.
        /// </summary>		
        public ObjectSet<V_AlbCompraPrevio> V_AlbCompraPrevio
        {
            get
            {
                return (this._v_AlbCompraPrevio  ?? (this._v_AlbCompraPrevio = this.CreateObjectSet<V_AlbCompraPrevio>("V_AlbCompraPrevio")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_AlbCompraPrevioLineas EntitySet.
        /// </summary>		
        public ObjectSet<V_AlbCompraPrevioLineas> V_AlbCompraPrevioLineas
        {
            get
            {
                return (this._v_AlbCompraPrevioLineas  ?? (this._v_AlbCompraPrevioLineas = this.CreateObjectSet<V_AlbCompraPrevioLineas>("V_AlbCompraPrevioLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_LiqPlantillasLineas EntitySet.
        /// </summary>		
        public ObjectSet<V_LiqPlantillasLineas> V_LiqPlantillasLineas
        {
            get
            {
                return (this._v_LiqPlantillasLineas  ?? (this._v_LiqPlantillasLineas = this.CreateObjectSet<V_LiqPlantillasLineas>("V_LiqPlantillasLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PlantillasCalidad EntitySet.
        /// </summary>		
        public ObjectSet<V_PlantillasCalidad> V_PlantillasCalidad
        {
            get
            {
                return (this._v_PlantillasCalidad  ?? (this._v_PlantillasCalidad = this.CreateObjectSet<V_PlantillasCalidad>("V_PlantillasCalidad")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_ReservasLotesPorDocumento EntitySet.
        /// </summary>		
        public ObjectSet<V_ReservasLotesPorDocumento> V_ReservasLotesPorDocumento
        {
            get
            {
                // The string must name an entity set, not a database table or view. The mapping
                // from set to store object lives in the model.
                return (this._v_ReservasLotesPorDocumento  ?? (this._v_ReservasLotesPorDocumento = this.CreateObjectSet<V_ReservasLotesPorDocumento>("V_ReservasLotesPorDocumento")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Personas_tarjetas EntitySet.
        /// </summary>		
        public ObjectSet<Personas_tarjetas> Personas_tarjetas
        {
            get
            {
                return (this._personas_tarjetas  ?? (this._personas_tarjetas = this.CreateObjectSet<Personas_tarjetas>("Personas_tarjetas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PersonaSocio EntitySet.
        /// </summary>		
        public ObjectSet<V_PersonaSocio> V_PersonaSocio
        {
            get
            {
                return (this._v_PersonaSocio  ?? (this._v_PersonaSocio = this.CreateObjectSet<V_PersonaSocio>("V_PersonaSocio")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_OpsAcabadoCantidadMatPrimaOSemiGastada EntitySet.
        /// </summary>		
        public ObjectSet<V_OpsAcabadoCantidadMatPrimaOSemiGastada> V_OpsAcabadoCantidadMatPrimaOSemiGastada
        {
            get
            {
                return (this._v_OpsAcabadoCantidadMatPrimaOSemiGastada  ?? (this._v_OpsAcabadoCantidadMatPrimaOSemiGastada = this.CreateObjectSet<V_OpsAcabadoCantidadMatPrimaOSemiGastada>("V_OpsAcabadoCantidadMatPrimaOSemiGastada")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_Lotes EntitySet.
        /// </summary>		
        public ObjectSet<V_Lotes> V_Lotes
        {
            get
            {
                return (this._v_Lotes  ?? (this._v_Lotes = this.CreateObjectSet<V_Lotes>("V_Lotes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Liquidaciones_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                // Objects added to or deleted from this set are only marked in this context's
                // state manager. They reach the database only when SaveChanges runs.
                return (this._liquidaciones_lineas  ?? (this._liquidaciones_lineas = this.CreateObjectSet<Liquidaciones_lineas>("Liquidaciones_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Plantillas_hom_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Plantillas_hom_lineas> Plantillas_hom_lineas
        {
            get
            {
                return (this._plantillas_hom_lineas  ?? (this._plantillas_hom_lineas = this.CreateObjectSet<Plantillas_hom_lineas>("Plantillas_hom_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Plantillas_homologacion EntitySet.
        /// </summary>		
        public ObjectSet<Plantillas_homologacion> Plantillas_homologacion
        {
            get
            {
                // The lines and the header are reached through different properties. Saving a
                // header with new lines still needs both to be in this same context.
                return (this._plantillas_homologacion  ?? (this._plantillas_homologacion = this.CreateObjectSet<Plantillas_homologacion>("Plantillas_homologacion")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_venta_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Alb_venta_lineas> Alb_venta_lineas
        {
            get
            {
                return (this._alb_venta_lineas  ?? (this._alb_venta_lineas = this.CreateObjectSet<Alb_venta_lineas>("Alb_venta_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_venta_lineas_impuestos EntitySet.
        /// </summary>		
        public ObjectSet<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos
        {
            get
            {
                return (this._alb_venta_lineas_impuestos  ?? (this._alb_venta_lineas_impuestos = this.CreateObjectSet<Alb_venta_lineas_impuestos>("Alb_venta_lineas_impuestos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_venta_lineas_lotes EntitySet.
        /// </summary>		
        public ObjectSet<Alb_venta_lineas_lotes> Alb_venta_lineas_lotes
        {
            get
            {
                // The element type argument and the string are both repeated across the field, the
                // type and the set name. All three must change together when the set is renamed.
                return (this._alb_venta_lineas_lotes  ?? (this._alb_venta_lineas_lotes = this.CreateObjectSet<Alb_venta_lineas_lotes>("Alb_venta_lineas_lotes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_venta_repartos EntitySet.
        /// </summary>		
        public ObjectSet<Alb_venta_repartos> Alb_venta_repartos
        {
            get
            {
                return (this._alb_venta_repartos  ?? (this._alb_venta_repartos = this.CreateObjectSet<Alb_venta_repartos>("Alb_venta_repartos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_compra_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                return (this._alb_compra_lineas  ?? (this._alb_compra_lineas = this.CreateObjectSet<Alb_compra_lineas>("Alb_compra_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_compra_lineas_impuestos EntitySet.
        /// </summary>		
        public ObjectSet<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos
        {
            get
            {
                return (this._alb_compra_lineas_impuestos  ?? (this._alb_compra_lineas_impuestos = this.CreateObjectSet<Alb_compra_lineas_impuestos>("Alb_compra_lineas_impuestos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Alb_compra_lineas_lotes EntitySet.
        /// </summary>		
        public ObjectSet<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes
        {
            get
            {
                return (this._alb_compra_lineas_lotes  ?? (this._alb_compra_lineas_lotes = this.CreateObjectSet<Alb_compra_lineas_lotes>("Alb_compra_lineas_lotes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PersonasContactosCargos EntitySet.
        /// </summary>		
        public ObjectSet<V_PersonasContactosCargos> V_PersonasContactosCargos
        {
            get
            {
                return (this._v_PersonasContactosCargos  ?? (this._v_PersonasContactosCargos = this.CreateObjectSet<V_PersonasContactosCargos>("V_PersonasContactosCargos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Etiquetas_palets EntitySet.
        /// </summary>		
        public ObjectSet<Etiquetas_palets> Etiquetas_palets
        {
            get
            {
                return (this._etiquetas_palets  ?? (this._etiquetas_palets = this.CreateObjectSet<Etiquetas_palets>("Etiquetas_palets")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Pagos_cuenta EntitySet.
        /// </summary>		
        public ObjectSet<Pagos_cuenta> Pagos_cuenta
        {
            get
            {
                // Entities obtained through this set are tracked by default. Reading large numbers
                // of them keeps them in memory until the context is disposed or they are detached.
                return (this._pagos_cuenta  ?? (this._pagos_cuenta = this.CreateObjectSet<Pagos_cuenta>("Pagos_cuenta")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Pagos_cuenta_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Pagos_cuenta_lineas> Pagos_cuenta_lineas
        {
            get
            {
                return (this._pagos_cuenta_lineas  ?? (this._pagos_cuenta_lineas = this.CreateObjectSet<Pagos_cuenta_lineas>("Pagos_cuenta_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PagosCuenta EntitySet.
        /// </summary>		
        public ObjectSet<V_PagosCuenta> V_PagosCuenta
        {
            get
            {
                return (this._v_PagosCuenta  ?? (this._v_PagosCuenta = this.CreateObjectSet<V_PagosCuenta>("V_PagosCuenta")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_SalidasAceiteGranelOPVentas EntitySet.
        /// </summary>		
        public ObjectSet<V_SalidasAceiteGranelOPVentas> V_SalidasAceiteGranelOPVentas
        {
            get
            {
                return (this._v_SalidasAceiteGranelOPVentas  ?? (this._v_SalidasAceiteGranelOPVentas = this.CreateObjectSet<V_SalidasAceiteGranelOPVentas>("V_SalidasAceiteGranelOPVentas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Plantillas_excel EntitySet.
        /// </summary>		
        public ObjectSet<Plantillas_excel> Plantillas_excel
        {
            get
            {
                return (this._plantillas_excel  ?? (this._plantillas_excel = this.CreateObjectSet<Plantillas_excel>("Plantillas_excel")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Plantillas_excel_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Plantillas_excel_lineas> Plantillas_excel_lineas
        {
            get
            {
                return (this._plantillas_excel_lineas  ?? (this._plantillas_excel_lineas = this.CreateObjectSet<Plantillas_excel_lineas>("Plantillas_excel_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PedCompraPrevioLineas EntitySet.
        /// </summary>		
        public ObjectSet<V_PedCompraPrevioLineas> V_PedCompraPrevioLineas
        {
            get
            {
                return (this._v_PedCompraPrevioLineas  ?? (this._v_PedCompraPrevioLineas = this.CreateObjectSet<V_PedCompraPrevioLineas>("V_PedCompraPrevioLineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Ped_compra_previo_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Ped_compra_previo_lineas> Ped_compra_previo_lineas
        {
            get
            {
                // The set name matches the type name exactly. Its pairing with
                // V_PedCompraPrevioLineas is only through the model, not through anything in this
                // class.
                return (this._ped_compra_previo_lineas  ?? (this._ped_compra_previo_lineas = this.CreateObjectSet<Ped_compra_previo_lineas>("Ped_compra_previo_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Incidencias EntitySet.
        /// </summary>		
        public ObjectSet<Incidencia> Incidencias
        {
            get
            {
                // The element type Incidencia maps to the set named "Incidencias". Passing a type
                // other than the one mapped to that set makes CreateObjectSet throw.
                return (this._incidencias  ?? (this._incidencias = this.CreateObjectSet<Incidencia>("Incidencias")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Parametros_app_visitas EntitySet.
        /// </summary>		
        public ObjectSet<Parametros_app_visitas> Parametros_app_visitas
        {
            get
            {
                return (this._parametros_app_visitas  ?? (this._parametros_app_visitas = this.CreateObjectSet<Parametros_app_visitas>("Parametros_app_visitas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Proyectoes EntitySet.
        /// </summary>		
        public ObjectSet<Proyecto> Proyectoes
        {
            get
            {
                // "Proyectoes" is the entity set name as spelled in the model, and CreateObjectSet
                // looks the set up by this exact string. Correcting the spelling here alone makes
                // the first read of this property throw, because no set with that name exists in
                // the default container.
                return (this._proyectoes  ?? (this._proyectoes = this.CreateObjectSet<Proyecto>("Proyectoes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Proyectos_articulos EntitySet.
        /// </summary>		
        public ObjectSet<Proyectos_articulos> Proyectos_articulos
        {
            get
            {
                return (this._proyectos_articulos  ?? (this._proyectos_articulos = this.CreateObjectSet<Proyectos_articulos>("Proyectos_articulos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Proyectos_personas EntitySet.
        /// </summary>		
        public ObjectSet<Proyectos_personas> Proyectos_personas
        {
            get
            {
                return (this._proyectos_personas  ?? (this._proyectos_personas = this.CreateObjectSet<Proyectos_personas>("Proyectos_personas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Ped_compra_previo EntitySet.
        /// </summary>		
        public ObjectSet<Ped_compra_previo> Ped_compra_previo
        {
            get
            {
                // The first read here triggers set creation even if the caller only wants to build
                // a query. That creation has no database cost.
                return (this._ped_compra_previo  ?? (this._ped_compra_previo = this.CreateObjectSet<Ped_compra_previo>("Ped_compra_previo")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Estados EntitySet.
        /// </summary>		
        public ObjectSet<Estado> Estados
        {
            get
            {
                // The set "Estados" is typed as Estado. A mismatch between this generic argument
                // and the set's mapped type is only detected at runtime, on the first read.
                return (this._estados  ?? (this._estados = this.CreateObjectSet<Estado>("Estados")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_OpCierres EntitySet.
        /// </summary>		
        public ObjectSet<V_OpCierres> V_OpCierres
        {
            get
            {
                return (this._v_OpCierres  ?? (this._v_OpCierres = this.CreateObjectSet<V_OpCierres>("V_OpCierres")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Articulos_agrupaciones EntitySet.
        /// </summary>		
        public ObjectSet<Articulos_agrupaciones> Articulos_agrupaciones
        {
            get
            {
                return (this._articulos_agrupaciones  ?? (this._articulos_agrupaciones = this.CreateObjectSet<Articulos_agrupaciones>("Articulos_agrupaciones")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Articulos_grupos EntitySet.
        /// </summary>		
        public ObjectSet<Articulos_grupos> Articulos_grupos
        {
            get
            {
                return (this._articulos_grupos  ?? (this._articulos_grupos = this.CreateObjectSet<Articulos_grupos>("Articulos_grupos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Articulos_grupos_desc_idioma EntitySet.
        /// </summary>		
        public ObjectSet<Articulos_grupos_desc_idioma> Articulos_grupos_desc_idioma
        {
            get
            {
                return (this._articulos_grupos_desc_idioma  ?? (this._articulos_grupos_desc_idioma = this.CreateObjectSet<Articulos_grupos_desc_idioma>("Articulos_grupos_desc_idioma")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Poligonos_excluidos EntitySet.
        /// </summary>		
        public ObjectSet<Poligonos_excluidos> Poligonos_excluidos
        {
            get
            {
                // Poligonos_excluidos has its own field. Two properties may never share one field,
                // or one set would be returned for the other's type and the cast in the field
                // assignment would not compile.
                return (this._poligonos_excluidos  ?? (this._poligonos_excluidos = this.CreateObjectSet<Poligonos_excluidos>("Poligonos_excluidos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_OpComponentesLotesReales EntitySet.
        /// </summary>		
        public ObjectSet<V_OpComponentesLotesReales> V_OpComponentesLotesReales
        {
            get
            {
                return (this._v_OpComponentesLotesReales  ?? (this._v_OpComponentesLotesReales = this.CreateObjectSet<V_OpComponentesLotesReales>("V_OpComponentesLotesReales")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_SalidasEntradasMesAño EntitySet.
        /// </summary>		
        public ObjectSet<V_SalidasEntradasMesAño> V_SalidasEntradasMesAño
        {
            get
            {
                // The set name contains "ñ" and must match the model's entity set name character
                // for character. If this file is saved in an encoding that alters that character,
                // the lookup by this string fails on first access.
                return (this._v_SalidasEntradasMesAño  ?? (this._v_SalidasEntradasMesAño = this.CreateObjectSet<V_SalidasEntradasMesAño>("V_SalidasEntradasMesAño")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the FT_Articulo_mensaje EntitySet.
        /// </summary>		
        public ObjectSet<FT_Articulo_mensaje> FT_Articulo_mensaje
        {
            get
            {
                return (this._fT_Articulo_mensaje  ?? (this._fT_Articulo_mensaje = this.CreateObjectSet<FT_Articulo_mensaje>("FT_Articulo_mensaje")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the FT_articulos EntitySet.
        /// </summary>		
        public ObjectSet<FT_articulos> FT_articulos
        {
            get
            {
                return (this._fT_articulos  ?? (this._fT_articulos = this.CreateObjectSet<FT_articulos>("FT_articulos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_OpCostes EntitySet.
        /// </summary>		
        public ObjectSet<V_OpCostes> V_OpCostes
        {
            get
            {
                return (this._v_OpCostes  ?? (this._v_OpCostes = this.CreateObjectSet<V_OpCostes>("V_OpCostes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_LibrosEstocActualNCert EntitySet.
        /// </summary>		
        public ObjectSet<V_LibrosEstocActualNCert> V_LibrosEstocActualNCert
        {
            get
            {
                // An exception thrown by CreateObjectSet leaves the field null. The next read
                // tries again rather than returning a half-built set.
                return (this._v_LibrosEstocActualNCert  ?? (this._v_LibrosEstocActualNCert = this.CreateObjectSet<V_LibrosEstocActualNCert>("V_LibrosEstocActualNCert")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_HojasCargaLinea EntitySet.
        /// </summary>		
        public ObjectSet<V_HojasCargaLinea> V_HojasCargaLinea
        {
            get
            {
                return (this._v_HojasCargaLinea  ?? (this._v_HojasCargaLinea = this.CreateObjectSet<V_HojasCargaLinea>("V_HojasCargaLinea")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Personas_tipos EntitySet.
        /// </summary>		
        public ObjectSet<Personas_tipos> Personas_tipos
        {
            get
            {
                return (this._personas_tipos  ?? (this._personas_tipos = this.CreateObjectSet<Personas_tipos>("Personas_tipos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Articulos_centros EntitySet.
        /// </summary>		
        public ObjectSet<Articulos_centros> Articulos_centros
        {
            get
            {
                return (this._articulos_centros  ?? (this._articulos_centros = this.CreateObjectSet<Articulos_centros>("Articulos_centros")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Actividades EntitySet.
        /// </summary>		
        public ObjectSet<Actividade> Actividades
        {
            get
            {
                // The element type is Actividade, without the final "s", while the set keeps it.
                // Both names have to match the model exactly.
                return (this._actividades  ?? (this._actividades = this.CreateObjectSet<Actividade>("Actividades")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Denom_origen EntitySet.
        /// </summary>		
        public ObjectSet<Denom_origen> Denom_origen
        {
            get
            {
                return (this._denom_origen  ?? (this._denom_origen = this.CreateObjectSet<Denom_origen>("Denom_origen")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Personas_direcciones_actividades EntitySet.
        /// </summary>		
        public ObjectSet<Personas_direcciones_actividades> Personas_direcciones_actividades
        {
            get
            {
                return (this._personas_direcciones_actividades  ?? (this._personas_direcciones_actividades = this.CreateObjectSet<Personas_direcciones_actividades>("Personas_direcciones_actividades")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Personas_direcciones_DOs EntitySet.
        /// </summary>		
        public ObjectSet<Personas_direcciones_DOs> Personas_direcciones_DOs
        {
            get
            {
                return (this._personas_direcciones_DOs  ?? (this._personas_direcciones_DOs = this.CreateObjectSet<Personas_direcciones_DOs>("Personas_direcciones_DOs")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Contactoes EntitySet.
        /// </summary>		
        public ObjectSet<Contacto> Contactoes
        {
            get
            {
                // "Contactoes" must keep the model's spelling. The element type is Contacto, so
                // the type name and the set name cannot be derived from one another.
                return (this._contactoes  ?? (this._contactoes = this.CreateObjectSet<Contacto>("Contactoes")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_FincasPropuestasModificacion EntitySet.
        /// </summary>		
        public ObjectSet<V_FincasPropuestasModificacion> V_FincasPropuestasModificacion
        {
            get
            {
                // This getter has no side effects beyond filling the field once. Reading the
                // property from a debugger watch creates the set the same way a normal call does.
                return (this._v_FincasPropuestasModificacion  ?? (this._v_FincasPropuestasModificacion = this.CreateObjectSet<V_FincasPropuestasModificacion>("V_FincasPropuestasModificacion")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Emcss EntitySet.
        /// </summary>		
        public ObjectSet<Emcs> Emcss
        {
            get
            {
                // The set is named "Emcss" and its element type is Emcs. Renaming either one means
                // changing it in the model too, or the first read here throws.
                return (this._emcss  ?? (this._emcss = this.CreateObjectSet<Emcs>("Emcss")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Param_analisis_grupos EntitySet.
        /// </summary>		
        public ObjectSet<Param_analisis_grupos> Param_analisis_grupos
        {
            get
            {
                return (this._param_analisis_grupos  ?? (this._param_analisis_grupos = this.CreateObjectSet<Param_analisis_grupos>("Param_analisis_grupos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Productores EntitySet.
        /// </summary>		
        public ObjectSet<Productore> Productores
        {
            get
            {
                // The set "Productores" holds the entity type Productore. The string names the
                // set, not the class.
                return (this._productores  ?? (this._productores = this.CreateObjectSet<Productore>("Productores")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Firmas_documentos EntitySet.
        /// </summary>		
        public ObjectSet<Firmas_documentos> Firmas_documentos
        {
            get
            {
                return (this._firmas_documentos  ?? (this._firmas_documentos = this.CreateObjectSet<Firmas_documentos>("Firmas_documentos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the SerieTipoDoc_param EntitySet.
        /// </summary>		
        public ObjectSet<SerieTipoDoc_param> SerieTipoDoc_param
        {
            get
            {
                // SerieTipoDoc_param keeps its mixed case in the string. Entity set names are
                // matched with case sensitivity, so "SerieTipodoc_param" would not be found.
                return (this._serieTipoDoc_param  ?? (this._serieTipoDoc_param = this.CreateObjectSet<SerieTipoDoc_param>("SerieTipoDoc_param")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PedVentaEstados EntitySet.
        /// </summary>		
        public ObjectSet<V_PedVentaEstados> V_PedVentaEstados
        {
            get
            {
                return (this._v_PedVentaEstados  ?? (this._v_PedVentaEstados = this.CreateObjectSet<V_PedVentaEstados>("V_PedVentaEstados")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Perfiles_jornadas_tramos EntitySet.
        /// </summary>		
        public ObjectSet<Perfiles_jornadas_tramos> Perfiles_jornadas_tramos
        {
            get
            {
                return (this._perfiles_jornadas_tramos  ?? (this._perfiles_jornadas_tramos = this.CreateObjectSet<Perfiles_jornadas_tramos>("Perfiles_jornadas_tramos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_LotesVariedades EntitySet.
        /// </summary>		
        public ObjectSet<V_LotesVariedades> V_LotesVariedades
        {
            get
            {
                // The set is resolved by name each time a new context is created, not once per
                // application. Each context pays that lookup on its first read of this property.
                return (this._v_LotesVariedades  ?? (this._v_LotesVariedades = this.CreateObjectSet<V_LotesVariedades>("V_LotesVariedades")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Tipos_contrato EntitySet.
        /// </summary>		
        public ObjectSet<Tipos_contrato> Tipos_contrato
        {
            get
            {
                return (this._tipos_contrato  ?? (this._tipos_contrato = this.CreateObjectSet<Tipos_contrato>("Tipos_contrato")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_PersonasTarjetas EntitySet.
        /// </summary>		
        public ObjectSet<V_PersonasTarjetas> V_PersonasTarjetas
        {
            get
            {
                return (this._v_PersonasTarjetas  ?? (this._v_PersonasTarjetas = this.CreateObjectSet<V_PersonasTarjetas>("V_PersonasTarjetas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Tipo_incidencia EntitySet.
        /// </summary>		
        public ObjectSet<Tipo_incidencia> Tipo_incidencia
        {
            get
            {
                return (this._tipo_incidencia  ?? (this._tipo_incidencia = this.CreateObjectSet<Tipo_incidencia>("Tipo_incidencia")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Asientos_cabecera EntitySet.
        /// </summary>		
        public ObjectSet<Asientos_cabecera> Asientos_cabecera
        {
            get
            {
                return (this._asientos_cabecera  ?? (this._asientos_cabecera = this.CreateObjectSet<Asientos_cabecera>("Asientos_cabecera")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Incidencia_acciones EntitySet.
        /// </summary>		
        public ObjectSet<Incidencia_acciones> Incidencia_acciones
        {
            get
            {
                // Incidencia_acciones is a separate set from Incidencias. Deleting an incidence
                // through its set does not by itself remove the actions from this set unless the
                // model cascades the delete.
                return (this._incidencia_acciones  ?? (this._incidencia_acciones = this.CreateObjectSet<Incidencia_acciones>("Incidencia_acciones")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Asientos_codigos_reparto EntitySet.
        /// </summary>		
        public ObjectSet<Asientos_codigos_reparto> Asientos_codigos_reparto
        {
            get
            {
                return (this._asientos_codigos_reparto  ?? (this._asientos_codigos_reparto = this.CreateObjectSet<Asientos_codigos_reparto>("Asientos_codigos_reparto")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Facturas_venta_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Facturas_venta_lineas> Facturas_venta_lineas
        {
            get
            {
                return (this._facturas_venta_lineas  ?? (this._facturas_venta_lineas = this.CreateObjectSet<Facturas_venta_lineas>("Facturas_venta_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Facturas_venta_repartos EntitySet.
        /// </summary>		
        public ObjectSet<Facturas_venta_repartos> Facturas_venta_repartos
        {
            get
            {
                return (this._facturas_venta_repartos  ?? (this._facturas_venta_repartos = this.CreateObjectSet<Facturas_venta_repartos>("Facturas_venta_repartos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Tolerancias_control_pesos EntitySet.
        /// </summary>		
        public ObjectSet<Tolerancias_control_pesos> Tolerancias_control_pesos
        {
            get
            {
                return (this._tolerancias_control_pesos  ?? (this._tolerancias_control_pesos = this.CreateObjectSet<Tolerancias_control_pesos>("Tolerancias_control_pesos")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Calendarios_operarios EntitySet.
        /// </summary>		
        public ObjectSet<Calendarios_operarios> Calendarios_operarios
        {
            get
            {
                // Calendarios_operarios, its lines and V_CalendariosOperarios each get a distinct
                // set name. All three follow the same first-access rule, with no order between
                // them.
                return (this._calendarios_operarios  ?? (this._calendarios_operarios = this.CreateObjectSet<Calendarios_operarios>("Calendarios_operarios")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Calendarios_operarios_lineas EntitySet.
        /// </summary>		
        public ObjectSet<Calendarios_operarios_lineas> Calendarios_operarios_lineas
        {
            get
            {
                return (this._calendarios_operarios_lineas  ?? (this._calendarios_operarios_lineas = this.CreateObjectSet<Calendarios_operarios_lineas>("Calendarios_operarios_lineas")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the V_CalendariosOperarios EntitySet.
        /// </summary>		
        public ObjectSet<V_CalendariosOperarios> V_CalendariosOperarios
        {
            get
            {
                // Reading through this set after SaveChanges returns the database state merged
                // with tracked objects according to MergeOption. It does not return a snapshot
                // taken when the set was created.
                return (this._v_CalendariosOperarios  ?? (this._v_CalendariosOperarios = this.CreateObjectSet<V_CalendariosOperarios>("V_CalendariosOperarios")));
            }
        }
        
        /// <summary>
        /// Object set corresponding to the Movimientos EntitySet.
        /// </summary>		
        public ObjectSet<Movimiento> Movimientos
        {
            get
            {
                // The set "Movimientos" is typed as Movimiento. As with every set here, the
                // compiler does not check this pairing.
                return (this._movimientos  ?? (this._movimientos = this.CreateObjectSet<Movimiento>("Movimientos")));
            }
        }

        #endregion

    }
}
