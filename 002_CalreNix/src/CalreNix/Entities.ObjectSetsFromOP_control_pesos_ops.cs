using System.Data.Objects;
using System.Data.EntityClient;
using System.Xml.Serialization;

using System.Text.Json;
using System.Data.Entity;

namespace CalreNix
{
    public partial class Entities : ObjectContext
    {
        #region ObjectSet Properties

        /// <summary>
        /// Collection of OP_control_pesos_ops (get-only)
        /// </summary>
        public ObjectSet<OP_control_pesos_ops> OP_control_pesos_ops
        {
            // The set is built on the first read and kept in its backing field, so every later
            // read on this context returns the same ObjectSet instance. The backing field is only
            // null until that first read. After that the ?? never calls CreateObjectSet again for
            // this context.
            get { return _oP_control_pesos_ops  ?? (_oP_control_pesos_ops  = CreateObjectSet<OP_control_pesos_ops>("OP_control_pesos_ops")); }
        }
    
        /// <summary>
        /// Collection of Departamentos (get-only)
        /// </summary>
        public ObjectSet<Departamento> Departamentos
        {
            // The property is named Departamentos but the entity type is Departamento. The string
            // follows the set name, not the type name, so renaming the class does not change the
            // argument. Renaming the entity set in the model does.
            get { return _departamentos  ?? (_departamentos  = CreateObjectSet<Departamento>("Departamentos")); }
        }
    
        /// <summary>
        /// Collection of OP_control_pesos_cabecera (get-only)
        /// </summary>
        public ObjectSet<OP_control_pesos_cabecera> OP_control_pesos_cabecera
        {
            // Reading this property sends no query. It only returns the ObjectSet. Rows are
            // fetched when a query built on it is enumerated, and they are tracked by this
            // context.
            get { return _oP_control_pesos_cabecera  ?? (_oP_control_pesos_cabecera  = CreateObjectSet<OP_control_pesos_cabecera>("OP_control_pesos_cabecera")); }
        }
    
        /// <summary>
        /// Collection of V_OP_control_pesos_cabecera (get-only)
        /// </summary>
        public ObjectSet<V_OP_control_pesos_cabecera> V_OP_control_pesos_cabecera
        {
            // This set and OP_control_pesos_cabecera above map to two separate entity sets with
            // their own types. Objects from one are never the same instances as objects from the
            // other, even when they describe the same record.
            get { return _v_OP_control_pesos_cabecera  ?? (_v_OP_control_pesos_cabecera  = CreateObjectSet<V_OP_control_pesos_cabecera>("V_OP_control_pesos_cabecera")); }
        }
    
        /// <summary>
        /// Collection of Series_solsavik (get-only)
        /// </summary>
        public ObjectSet<Series_solsavik> Series_solsavik
        {
            // The entity type and the set name are identical here, including case. Because the set
            // name is matched as written, changing the case in the string alone is enough to break
            // the lookup.
            get { return _series_solsavik  ?? (_series_solsavik  = CreateObjectSet<Series_solsavik>("Series_solsavik")); }
        }
    
        /// <summary>
        /// Collection of V_PedidosVentaEstadoProduccion (get-only)
        /// </summary>
        public ObjectSet<V_PedidosVentaEstadoProduccion> V_PedidosVentaEstadoProduccion
        {
            get { return _v_PedidosVentaEstadoProduccion  ?? (_v_PedidosVentaEstadoProduccion  = CreateObjectSet<V_PedidosVentaEstadoProduccion>("V_PedidosVentaEstadoProduccion")); }
        }
    
        /// <summary>
        /// Collection of Personas_grupos (get-only)
        /// </summary>
        public ObjectSet<Personas_grupos> Personas_grupos
        {
            get { return _personas_grupos  ?? (_personas_grupos  = CreateObjectSet<Personas_grupos>("Personas_grupos")); }
        }
    
        /// <summary>
        /// Collection of Maquinas (get-only)
        /// </summary>
        public ObjectSet<Maquina> Maquinas
        {
            // The property is named Maquinas while the type is Maquina. The same singular-type,
            // plural-set pattern appears for Safatas, Operarios, Articulos, Fincas, Centros and
            // Parametros. Each one needs its own set name string.
            get { return _maquinas  ?? (_maquinas  = CreateObjectSet<Maquina>("Maquinas")); }
        }
    
        /// <summary>
        /// Collection of Rendimientos_industriales (get-only)
        /// </summary>
        public ObjectSet<Rendimientos_industriales> Rendimientos_industriales
        {
            get { return _rendimientos_industriales  ?? (_rendimientos_industriales  = CreateObjectSet<Rendimientos_industriales>("Rendimientos_industriales")); }
        }
    
        /// <summary>
        /// Collection of V_MovsInmovilizadoRepartos (get-only)
        /// </summary>
        public ObjectSet<V_MovsInmovilizadoRepartos> V_MovsInmovilizadoRepartos
        {
            get { return _v_MovsInmovilizadoRepartos  ?? (_v_MovsInmovilizadoRepartos  = CreateObjectSet<V_MovsInmovilizadoRepartos>("V_MovsInmovilizadoRepartos")); }
        }
    
        /// <summary>
        /// Collection of Safatas (get-only)
        /// </summary>
        public ObjectSet<Solsavik> Safatas
        {
            get { return _safatas  ?? (_safatas  = CreateObjectSet<Solsavik>("Safatas")); }
        }
    
        /// <summary>
        /// Collection of AlbaranesCompraLineas (get-only)
        /// </summary>
        public ObjectSet<AlbaranesCompraLinea> AlbaranesCompraLineas
        {
            // The element type AlbaranesCompraLinea drops the final "s" of the set name. A query
            // written against the type name instead of this property will not find an entity set
            // named after the type.
            get { return _albaranesCompraLineas  ?? (_albaranesCompraLineas  = CreateObjectSet<AlbaranesCompraLinea>("AlbaranesCompraLineas")); }
        }
    
        /// <summary>
        /// Collection of PedidosCompraDiarios (get-only)
        /// </summary>
        public ObjectSet<PedidosCompraDiario> PedidosCompraDiarios
        {
            get { return _pedidosCompraDiarios  ?? (_pedidosCompraDiarios  = CreateObjectSet<PedidosCompraDiario>("PedidosCompraDiarios")); }
        }
    
        /// <summary>
        /// Collection of V_ControlFechasRecepcion (get-only)
        /// </summary>
        public ObjectSet<V_ControlFechasRecepcion> V_ControlFechasRecepcion
        {
            get { return _v_ControlFechasRecepcion  ?? (_v_ControlFechasRecepcion  = CreateObjectSet<V_ControlFechasRecepcion>("V_ControlFechasRecepcion")); }
        }
    
        /// <summary>
        /// Collection of Clases_grupos_persona (get-only)
        /// </summary>
        public ObjectSet<Clases_grupos_persona> Clases_grupos_persona
        {
            get { return _clases_grupos_persona  ?? (_clases_grupos_persona  = CreateObjectSet<Clases_grupos_persona>("Clases_grupos_persona")); }
        }
    
        /// <summary>
        /// Collection of Clases_grupos_articulos (get-only)
        /// </summary>
        public ObjectSet<Clases_grupos_articulos> Clases_grupos_articulos
        {
            get { return _clases_grupos_articulos  ?? (_clases_grupos_articulos  = CreateObjectSet<Clases_grupos_articulos>("Clases_grupos_articulos")); }
        }
    
        /// <summary>
        /// Collection of Operarios (get-only)
        /// </summary>
        public ObjectSet<Operario> Operarios
        {
            get { return _operarios  ?? (_operarios  = CreateObjectSet<Operario>("Operarios")); }
        }
    
        /// <summary>
        /// Collection of AlbaranesVentas (get-only)
        /// </summary>
        public ObjectSet<AlbaranesVenta> AlbaranesVentas
        {
            // This set holds AlbaranesVenta objects. Alb_venta further down is a distinct set with
            // its own type. Changes made through one are not reflected in the tracked objects of
            // the other until they are saved and read again.
            get { return _albaranesVentas  ?? (_albaranesVentas  = CreateObjectSet<AlbaranesVenta>("AlbaranesVentas")); }
        }
    
        /// <summary>
        /// Collection of Ops (get-only)
        /// </summary>
        public ObjectSet<Op> Ops
        {
            // The name is short, but the rule is the same. "Ops" must exist as a set of type Op in
            // the container, or the first read throws.
            get { return _ops  ?? (_ops  = CreateObjectSet<Op>("Ops")); }
        }
    
        /// <summary>
        /// Collection of V_FacturasSimplCabecera (get-only)
        /// </summary>
        public ObjectSet<V_FacturasSimplCabecera> V_FacturasSimplCabecera
        {
            get { return _v_FacturasSimplCabecera  ?? (_v_FacturasSimplCabecera  = CreateObjectSet<V_FacturasSimplCabecera>("V_FacturasSimplCabecera")); }
        }
    
        /// <summary>
        /// Collection of Firmas_digitales_docs (get-only)
        /// </summary>
        public ObjectSet<Firmas_digitales_docs> Firmas_digitales_docs
        {
            get { return _firmas_digitales_docs  ?? (_firmas_digitales_docs  = CreateObjectSet<Firmas_digitales_docs>("Firmas_digitales_docs")); }
        }
    
        /// <summary>
        /// Collection of V_Op (get-only)
        /// </summary>
        public ObjectSet<V_Op> V_Op
        {
            // V_Op and Ops are independent sets. Loading rows from one never fills or refreshes
            // objects tracked in the other.
            get { return _v_Op  ?? (_v_Op  = CreateObjectSet<V_Op>("V_Op")); }
        }
    
        /// <summary>
        /// Collection of Perfiles_jornadas (get-only)
        /// </summary>
        public ObjectSet<Perfiles_jornadas> Perfiles_jornadas
        {
            get { return _perfiles_jornadas  ?? (_perfiles_jornadas  = CreateObjectSet<Perfiles_jornadas>("Perfiles_jornadas")); }
        }
    
        /// <summary>
        /// Collection of Paises_grupos (get-only)
        /// </summary>
        public ObjectSet<Paises_grupos> Paises_grupos
        {
            get { return _paises_grupos  ?? (_paises_grupos  = CreateObjectSet<Paises_grupos>("Paises_grupos")); }
        }
    
        /// <summary>
        /// Collection of V_MO30_agrup_campanya (get-only)
        /// </summary>
        public ObjectSet<V_MO30_agrup_campanya> V_MO30_agrup_campanya
        {
            get { return _v_MO30_agrup_campanya  ?? (_v_MO30_agrup_campanya  = CreateObjectSet<V_MO30_agrup_campanya>("V_MO30_agrup_campanya")); }
        }
    
        /// <summary>
        /// Collection of V_MO30_entitat_campanya_pais (get-only)
        /// </summary>
        public ObjectSet<V_MO30_entitat_campanya_pais> V_MO30_entitat_campanya_pais
        {
            get { return _v_MO30_entitat_campanya_pais  ?? (_v_MO30_entitat_campanya_pais  = CreateObjectSet<V_MO30_entitat_campanya_pais>("V_MO30_entitat_campanya_pais")); }
        }
    
        /// <summary>
        /// Collection of V_MO30_grupos_paises (get-only)
        /// </summary>
        public ObjectSet<V_MO30_grupos_paises> V_MO30_grupos_paises
        {
            get { return _v_MO30_grupos_paises  ?? (_v_MO30_grupos_paises  = CreateObjectSet<V_MO30_grupos_paises>("V_MO30_grupos_paises")); }
        }
    
        /// <summary>
        /// Collection of V_AlbaranesVentaLineas (get-only)
        /// </summary>
        public ObjectSet<V_AlbaranesVentaLineas> V_AlbaranesVentaLineas
        {
            get { return _v_AlbaranesVentaLineas  ?? (_v_AlbaranesVentaLineas  = CreateObjectSet<V_AlbaranesVentaLineas>("V_AlbaranesVentaLineas")); }
        }
    
        /// <summary>
        /// Collection of Plantilla_alb_liq_per_sec_camp (get-only)
        /// </summary>
        public ObjectSet<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp
        {
            get { return _plantilla_alb_liq_per_sec_camp  ?? (_plantilla_alb_liq_per_sec_camp  = CreateObjectSet<Plantilla_alb_liq_per_sec_camp>("Plantilla_alb_liq_per_sec_camp")); }
        }
    
        /// <summary>
        /// Collection of V_Plantilla_alb_liq_per_sec_camp (get-only)
        /// </summary>
        public ObjectSet<V_Plantilla_alb_liq_per_sec_camp> V_Plantilla_alb_liq_per_sec_camp
        {
            get { return _v_Plantilla_alb_liq_per_sec_camp  ?? (_v_Plantilla_alb_liq_per_sec_camp  = CreateObjectSet<V_Plantilla_alb_liq_per_sec_camp>("V_Plantilla_alb_liq_per_sec_camp")); }
        }
    
        /// <summary>
        /// Collection of Zonas_reparto (get-only)
        /// </summary>
        public ObjectSet<Zonas_reparto> Zonas_reparto
        {
            get { return _zonas_reparto  ?? (_zonas_reparto  = CreateObjectSet<Zonas_reparto>("Zonas_reparto")); }
        }
    
        /// <summary>
        /// Collection of Documentacions (get-only)
        /// </summary>
        public ObjectSet<Documentacion> Documentacions
        {
            get { return _documentacions  ?? (_documentacions  = CreateObjectSet<Documentacion>("Documentacions")); }
        }
    
        /// <summary>
        /// Collection of Documentacion_hist_accesos (get-only)
        /// </summary>
        public ObjectSet<Documentacion_hist_accesos> Documentacion_hist_accesos
        {
            get { return _documentacion_hist_accesos  ?? (_documentacion_hist_accesos  = CreateObjectSet<Documentacion_hist_accesos>("Documentacion_hist_accesos")); }
        }
    
        /// <summary>
        /// Collection of Alb_compra (get-only)
        /// </summary>
        public ObjectSet<Alb_compra> Alb_compra
        {
            // This set and AlbaranesCompraLineas above are different sets with different element
            // types. They are created and cached separately, each on its own first read.
            get { return _alb_compra  ?? (_alb_compra  = CreateObjectSet<Alb_compra>("Alb_compra")); }
        }
    
        /// <summary>
        /// Collection of Alb_venta (get-only)
        /// </summary>
        public ObjectSet<Alb_venta> Alb_venta
        {
            get { return _alb_venta  ?? (_alb_venta  = CreateObjectSet<Alb_venta>("Alb_venta")); }
        }
    
        /// <summary>
        /// Collection of cartera_vencimientos (get-only)
        /// </summary>
        public ObjectSet<cartera_vencimientos> cartera_vencimientos
        {
            // This is the only set here whose name starts with a lowercase letter. The string must
            // keep that lowercase spelling to match the container.
            get { return _cartera_vencimientos  ?? (_cartera_vencimientos  = CreateObjectSet<cartera_vencimientos>("cartera_vencimientos")); }
        }
    
        /// <summary>
        /// Collection of Contratos_venta (get-only)
        /// </summary>
        public ObjectSet<Contratos_venta> Contratos_venta
        {
            get { return _contratos_venta  ?? (_contratos_venta  = CreateObjectSet<Contratos_venta>("Contratos_venta")); }
        }
    
        /// <summary>
        /// Collection of Facturas_simpl_cabecera (get-only)
        /// </summary>
        public ObjectSet<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get { return _facturas_simpl_cabecera  ?? (_facturas_simpl_cabecera  = CreateObjectSet<Facturas_simpl_cabecera>("Facturas_simpl_cabecera")); }
        }
    
        /// <summary>
        /// Collection of Facturas_venta (get-only)
        /// </summary>
        public ObjectSet<Facturas_venta> Facturas_venta
        {
            get { return _facturas_venta  ?? (_facturas_venta  = CreateObjectSet<Facturas_venta>("Facturas_venta")); }
        }
    
        /// <summary>
        /// Collection of Ped_compra (get-only)
        /// </summary>
        public ObjectSet<Ped_compra> Ped_compra
        {
            get { return _ped_compra  ?? (_ped_compra  = CreateObjectSet<Ped_compra>("Ped_compra")); }
        }
    
        /// <summary>
        /// Collection of Ped_venta (get-only)
        /// </summary>
        public ObjectSet<Ped_venta> Ped_venta
        {
            get { return _ped_venta  ?? (_ped_venta  = CreateObjectSet<Ped_venta>("Ped_venta")); }
        }
    
        /// <summary>
        /// Collection of Pres_venta (get-only)
        /// </summary>
        public ObjectSet<Pres_venta> Pres_venta
        {
            get { return _pres_venta  ?? (_pres_venta  = CreateObjectSet<Pres_venta>("Pres_venta")); }
        }
    
        /// <summary>
        /// Collection of V_FacturasVentaClientesArticulos (get-only)
        /// </summary>
        public ObjectSet<V_FacturasVentaClientesArticulos> V_FacturasVentaClientesArticulos
        {
            get { return _v_FacturasVentaClientesArticulos  ?? (_v_FacturasVentaClientesArticulos  = CreateObjectSet<V_FacturasVentaClientesArticulos>("V_FacturasVentaClientesArticulos")); }
        }
    
        /// <summary>
        /// Collection of V_ExpedientesUltimosVigentes (get-only)
        /// </summary>
        public ObjectSet<V_ExpedientesUltimosVigentes> V_ExpedientesUltimosVigentes
        {
            get { return _v_ExpedientesUltimosVigentes  ?? (_v_ExpedientesUltimosVigentes  = CreateObjectSet<V_ExpedientesUltimosVigentes>("V_ExpedientesUltimosVigentes")); }
        }
    
        /// <summary>
        /// Collection of V_VencimientosDescripciones (get-only)
        /// </summary>
        public ObjectSet<V_VencimientosDescripciones> V_VencimientosDescripciones
        {
            get { return _v_VencimientosDescripciones  ?? (_v_VencimientosDescripciones  = CreateObjectSet<V_VencimientosDescripciones>("V_VencimientosDescripciones")); }
        }
    
        /// <summary>
        /// Collection of V_VencimientosDescripcionesLineas (get-only)
        /// </summary>
        public ObjectSet<V_VencimientosDescripcionesLineas> V_VencimientosDescripcionesLineas
        {
            get { return _v_VencimientosDescripcionesLineas  ?? (_v_VencimientosDescripcionesLineas  = CreateObjectSet<V_VencimientosDescripcionesLineas>("V_VencimientosDescripcionesLineas")); }
        }
    
        /// <summary>
        /// Collection of V_CalendariosOperariosLineas (get-only)
        /// </summary>
        public ObjectSet<V_CalendariosOperariosLineas> V_CalendariosOperariosLineas
        {
            get { return _v_CalendariosOperariosLineas  ?? (_v_CalendariosOperariosLineas  = CreateObjectSet<V_CalendariosOperariosLineas>("V_CalendariosOperariosLineas")); }
        }
    
        /// <summary>
        /// Collection of Fac_compra (get-only)
        /// </summary>
        public ObjectSet<Fac_compra> Fac_compra
        {
            get { return _fac_compra  ?? (_fac_compra  = CreateObjectSet<Fac_compra>("Fac_compra")); }
        }
    
        /// <summary>
        /// Collection of Fincas (get-only)
        /// </summary>
        public ObjectSet<Finca> Fincas
        {
            get { return _fincas  ?? (_fincas  = CreateObjectSet<Finca>("Fincas")); }
        }
    
        /// <summary>
        /// Collection of Fincas_do (get-only)
        /// </summary>
        public ObjectSet<Fincas_do> Fincas_do
        {
            get { return _fincas_do  ?? (_fincas_do  = CreateObjectSet<Fincas_do>("Fincas_do")); }
        }
    
        /// <summary>
        /// Collection of Maquinas_operaciones (get-only)
        /// </summary>
        public ObjectSet<Maquinas_operaciones> Maquinas_operaciones
        {
            get { return _maquinas_operaciones  ?? (_maquinas_operaciones  = CreateObjectSet<Maquinas_operaciones>("Maquinas_operaciones")); }
        }
    
        /// <summary>
        /// Collection of Terminales (get-only)
        /// </summary>
        public ObjectSet<Terminale> Terminales
        {
            // The entity type is Terminale, singular by trimming the final "s" of Terminales. The
            // set name string keeps the full plural form.
            get { return _terminales  ?? (_terminales  = CreateObjectSet<Terminale>("Terminales")); }
        }
    
        /// <summary>
        /// Collection of V_MaquinasOperaciones (get-only)
        /// </summary>
        public ObjectSet<V_MaquinasOperaciones> V_MaquinasOperaciones
        {
            get { return _v_MaquinasOperaciones  ?? (_v_MaquinasOperaciones  = CreateObjectSet<V_MaquinasOperaciones>("V_MaquinasOperaciones")); }
        }
    
        /// <summary>
        /// Collection of V_FT_articulos (get-only)
        /// </summary>
        public ObjectSet<V_FT_articulos> V_FT_articulos
        {
            get { return _v_FT_articulos  ?? (_v_FT_articulos  = CreateObjectSet<V_FT_articulos>("V_FT_articulos")); }
        }
    
        /// <summary>
        /// Collection of Zonas_vinicolas_campanyas (get-only)
        /// </summary>
        public ObjectSet<Zonas_vinicolas_campanyas> Zonas_vinicolas_campanyas
        {
            get { return _zonas_vinicolas_campanyas  ?? (_zonas_vinicolas_campanyas  = CreateObjectSet<Zonas_vinicolas_campanyas>("Zonas_vinicolas_campanyas")); }
        }
    
        /// <summary>
        /// Collection of Alb_liq (get-only)
        /// </summary>
        public ObjectSet<Alb_liq> Alb_liq
        {
            get { return _alb_liq  ?? (_alb_liq  = CreateObjectSet<Alb_liq>("Alb_liq")); }
        }
    
        /// <summary>
        /// Collection of V_LimitesDoVariedad (get-only)
        /// </summary>
        public ObjectSet<V_LimitesDoVariedad> V_LimitesDoVariedad
        {
            get { return _v_LimitesDoVariedad  ?? (_v_LimitesDoVariedad  = CreateObjectSet<V_LimitesDoVariedad>("V_LimitesDoVariedad")); }
        }
    
        /// <summary>
        /// Collection of V_LimitesDoVariedadMunicipio (get-only)
        /// </summary>
        public ObjectSet<V_LimitesDoVariedadMunicipio> V_LimitesDoVariedadMunicipio
        {
            get { return _v_LimitesDoVariedadMunicipio  ?? (_v_LimitesDoVariedadMunicipio  = CreateObjectSet<V_LimitesDoVariedadMunicipio>("V_LimitesDoVariedadMunicipio")); }
        }
    
        /// <summary>
        /// Collection of V_LimitesDoVariedadParcela (get-only)
        /// </summary>
        public ObjectSet<V_LimitesDoVariedadParcela> V_LimitesDoVariedadParcela
        {
            get { return _v_LimitesDoVariedadParcela  ?? (_v_LimitesDoVariedadParcela  = CreateObjectSet<V_LimitesDoVariedadParcela>("V_LimitesDoVariedadParcela")); }
        }
    
        /// <summary>
        /// Collection of Articulos (get-only)
        /// </summary>
        public ObjectSet<Articulo> Articulos
        {
            get { return _articulos  ?? (_articulos  = CreateObjectSet<Articulo>("Articulos")); }
        }
    
        /// <summary>
        /// Collection of Param_analisis_opciones (get-only)
        /// </summary>
        public ObjectSet<Param_analisis_opciones> Param_analisis_opciones
        {
            get { return _param_analisis_opciones  ?? (_param_analisis_opciones  = CreateObjectSet<Param_analisis_opciones>("Param_analisis_opciones")); }
        }
    
        /// <summary>
        /// Collection of V_EstadoAlmacenes (get-only)
        /// </summary>
        public ObjectSet<V_EstadoAlmacenes> V_EstadoAlmacenes
        {
            get { return _v_EstadoAlmacenes  ?? (_v_EstadoAlmacenes  = CreateObjectSet<V_EstadoAlmacenes>("V_EstadoAlmacenes")); }
        }
    
        /// <summary>
        /// Collection of V_AlbLiqLinParamExtensa (get-only)
        /// </summary>
        public ObjectSet<V_AlbLiqLinParamExtensa> V_AlbLiqLinParamExtensa
        {
            get { return _v_AlbLiqLinParamExtensa  ?? (_v_AlbLiqLinParamExtensa  = CreateObjectSet<V_AlbLiqLinParamExtensa>("V_AlbLiqLinParamExtensa")); }
        }
    
        /// <summary>
        /// Collection of V_PersonasCuentas (get-only)
        /// </summary>
        public ObjectSet<V_PersonasCuentas> V_PersonasCuentas
        {
            get { return _v_PersonasCuentas  ?? (_v_PersonasCuentas  = CreateObjectSet<V_PersonasCuentas>("V_PersonasCuentas")); }
        }
    
        /// <summary>
        /// Collection of Config_sec_camp_art (get-only)
        /// </summary>
        public ObjectSet<Config_sec_camp_art> Config_sec_camp_art
        {
            get { return _config_sec_camp_art  ?? (_config_sec_camp_art  = CreateObjectSet<Config_sec_camp_art>("Config_sec_camp_art")); }
        }
    
        /// <summary>
        /// Collection of V_AlbLiqLin (get-only)
        /// </summary>
        public ObjectSet<V_AlbLiqLin> V_AlbLiqLin
        {
            get { return _v_AlbLiqLin  ?? (_v_AlbLiqLin  = CreateObjectSet<V_AlbLiqLin>("V_AlbLiqLin")); }
        }
    
        /// <summary>
        /// Collection of V_AlbLiq (get-only)
        /// </summary>
        public ObjectSet<V_AlbLiq> V_AlbLiq
        {
            get { return _v_AlbLiq  ?? (_v_AlbLiq  = CreateObjectSet<V_AlbLiq>("V_AlbLiq")); }
        }
    
        /// <summary>
        /// Collection of V_AlbLiqLinTotal (get-only)
        /// </summary>
        public ObjectSet<V_AlbLiqLinTotal> V_AlbLiqLinTotal
        {
            get { return _v_AlbLiqLinTotal  ?? (_v_AlbLiqLinTotal  = CreateObjectSet<V_AlbLiqLinTotal>("V_AlbLiqLinTotal")); }
        }
    
        /// <summary>
        /// Collection of V_AutoConsumos (get-only)
        /// </summary>
        public ObjectSet<V_AutoConsumos> V_AutoConsumos
        {
            get { return _v_AutoConsumos  ?? (_v_AutoConsumos  = CreateObjectSet<V_AutoConsumos>("V_AutoConsumos")); }
        }
    
        /// <summary>
        /// Collection of V_OpCostesTotal (get-only)
        /// </summary>
        public ObjectSet<V_OpCostesTotal> V_OpCostesTotal
        {
            get { return _v_OpCostesTotal  ?? (_v_OpCostesTotal  = CreateObjectSet<V_OpCostesTotal>("V_OpCostesTotal")); }
        }
    
        /// <summary>
        /// Collection of Parametros (get-only)
        /// </summary>
        public ObjectSet<Parametro> Parametros
        {
            get { return _parametros  ?? (_parametros  = CreateObjectSet<Parametro>("Parametros")); }
        }
    
        /// <summary>
        /// Collection of Liquidaciones (get-only)
        /// </summary>
        public ObjectSet<Liquidacione> Liquidaciones
        {
            // The type Liquidacione is the set name minus its final "s". The argument must remain
            // "Liquidaciones" for the lookup to succeed.
            get { return _liquidaciones  ?? (_liquidaciones  = CreateObjectSet<Liquidacione>("Liquidaciones")); }
        }
    
        /// <summary>
        /// Collection of Primas_articulo_maquina (get-only)
        /// </summary>
        public ObjectSet<Primas_articulo_maquina> Primas_articulo_maquina
        {
            get { return _primas_articulo_maquina  ?? (_primas_articulo_maquina  = CreateObjectSet<Primas_articulo_maquina>("Primas_articulo_maquina")); }
        }
    
        /// <summary>
        /// Collection of PedidosVentaLineasZonasReparto (get-only)
        /// </summary>
        public ObjectSet<PedidosVentaLineasZonasReparto> PedidosVentaLineasZonasRepartos
        {
            // The property name and set name end in "Repartos", while the type ends in "Reparto".
            // All three must stay consistent with the model for the set to resolve.
            get { return _pedidosVentaLineasZonasRepartos  ?? (_pedidosVentaLineasZonasRepartos  = CreateObjectSet<PedidosVentaLineasZonasReparto>("PedidosVentaLineasZonasRepartos")); }
        }
    
        /// <summary>
        /// Collection of Liquidaciones_terceros (get-only)
        /// </summary>
        public ObjectSet<Liquidaciones_terceros> Liquidaciones_terceros
        {
            get { return _liquidaciones_terceros  ?? (_liquidaciones_terceros  = CreateObjectSet<Liquidaciones_terceros>("Liquidaciones_terceros")); }
        }
    
        /// <summary>
        /// Collection of Liquidaciones_terceros_lineas (get-only)
        /// </summary>
        public ObjectSet<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas
        {
            get { return _liquidaciones_terceros_lineas  ?? (_liquidaciones_terceros_lineas  = CreateObjectSet<Liquidaciones_terceros_lineas>("Liquidaciones_terceros_lineas")); }
        }
    
        /// <summary>
        /// Collection of Series_liquidaciones_terceros (get-only)
        /// </summary>
        public ObjectSet<Series_liquidaciones_terceros> Series_liquidaciones_terceros
        {
            get { return _series_liquidaciones_terceros  ?? (_series_liquidaciones_terceros  = CreateObjectSet<Series_liquidaciones_terceros>("Series_liquidaciones_terceros")); }
        }
    
        /// <summary>
        /// Collection of Articulos_grupos_comisiones (get-only)
        /// </summary>
        public ObjectSet<Articulos_grupos_comisiones> Articulos_grupos_comisiones
        {
            get { return _articulos_grupos_comisiones  ?? (_articulos_grupos_comisiones  = CreateObjectSet<Articulos_grupos_comisiones>("Articulos_grupos_comisiones")); }
        }
    
        /// <summary>
        /// Collection of Personas_grupos_comisiones (get-only)
        /// </summary>
        public ObjectSet<Personas_grupos_comisiones> Personas_grupos_comisiones
        {
            get { return _personas_grupos_comisiones  ?? (_personas_grupos_comisiones  = CreateObjectSet<Personas_grupos_comisiones>("Personas_grupos_comisiones")); }
        }
    
        /// <summary>
        /// Collection of V_Contactos (get-only)
        /// </summary>
        public ObjectSet<V_Contactos> V_Contactos
        {
            get { return _v_Contactos  ?? (_v_Contactos  = CreateObjectSet<V_Contactos>("V_Contactos")); }
        }
    
        /// <summary>
        /// Collection of Comisiones_grupos_articulo_persona (get-only)
        /// </summary>
        public ObjectSet<Comisiones_grupos_articulo_persona> Comisiones_grupos_articulo_persona
        {
            get { return _comisiones_grupos_articulo_persona  ?? (_comisiones_grupos_articulo_persona  = CreateObjectSet<Comisiones_grupos_articulo_persona>("Comisiones_grupos_articulo_persona")); }
        }
    
        /// <summary>
        /// Collection of V_LiquidacionesTerceros (get-only)
        /// </summary>
        public ObjectSet<V_LiquidacionesTerceros> V_LiquidacionesTerceros
        {
            get { return _v_LiquidacionesTerceros  ?? (_v_LiquidacionesTerceros  = CreateObjectSet<V_LiquidacionesTerceros>("V_LiquidacionesTerceros")); }
        }
    
        /// <summary>
        /// Collection of V_LiquidacionesTercerosLineas (get-only)
        /// </summary>
        public ObjectSet<V_LiquidacionesTercerosLineas> V_LiquidacionesTercerosLineas
        {
            get { return _v_LiquidacionesTercerosLineas  ?? (_v_LiquidacionesTercerosLineas  = CreateObjectSet<V_LiquidacionesTercerosLineas>("V_LiquidacionesTercerosLineas")); }
        }
    
        /// <summary>
        /// Collection of Operarios_historico (get-only)
        /// </summary>
        public ObjectSet<Operarios_historico> Operarios_historico
        {
            get { return _operarios_historico  ?? (_operarios_historico  = CreateObjectSet<Operarios_historico>("Operarios_historico")); }
        }
    
        /// <summary>
        /// Collection of V_OperariosHistorico (get-only)
        /// </summary>
        public ObjectSet<V_OperariosHistorico> V_OperariosHistorico
        {
            get { return _v_OperariosHistorico  ?? (_v_OperariosHistorico  = CreateObjectSet<V_OperariosHistorico>("V_OperariosHistorico")); }
        }
    
        /// <summary>
        /// Collection of Doc_transporte (get-only)
        /// </summary>
        public ObjectSet<Doc_transporte> Doc_transporte
        {
            get { return _doc_transporte  ?? (_doc_transporte  = CreateObjectSet<Doc_transporte>("Doc_transporte")); }
        }
    
        /// <summary>
        /// Collection of Centros (get-only)
        /// </summary>
        public ObjectSet<Centro> Centros
        {
            get { return _centros  ?? (_centros  = CreateObjectSet<Centro>("Centros")); }
        }
    
        /// <summary>
        /// Collection of V_AlbaranesVentaLineasPrecio (get-only)
        /// </summary>
        public ObjectSet<V_AlbaranesVentaLineasPrecio> V_AlbaranesVentaLineasPrecio
        {
            get { return _v_AlbaranesVentaLineasPrecio  ?? (_v_AlbaranesVentaLineasPrecio  = CreateObjectSet<V_AlbaranesVentaLineasPrecio>("V_AlbaranesVentaLineasPrecio")); }
        }
    
        /// <summary>
        /// Collection of V_Emcs (get-only)
        /// </summary>
        public ObjectSet<V_Emcs> V_Emcss
        {
            // The property and set are named V_Emcss, with a doubled "s", while the type is
            // V_Emcs. The string must carry the doubled form used by the container.
            get { return _v_Emcss  ?? (_v_Emcss  = CreateObjectSet<V_Emcs>("V_Emcss")); }
        }
    
        /// <summary>
        /// Collection of Rvc_parcelas_excel (get-only)
        /// </summary>
        public ObjectSet<Rvc_parcelas_excel> Rvc_parcelas_excel
        {
            get { return _rvc_parcelas_excel  ?? (_rvc_parcelas_excel  = CreateObjectSet<Rvc_parcelas_excel>("Rvc_parcelas_excel")); }
        }
    
        /// <summary>
        /// Collection of Lotes_añadas (get-only)
        /// </summary>
        public ObjectSet<Lotes_añadas> Lotes_añadas
        {
            // The set name contains a non-ASCII letter. It is matched character for character, so
            // the source file encoding must preserve it, or the lookup fails at first read.
            get { return _lotes_añadas  ?? (_lotes_añadas  = CreateObjectSet<Lotes_añadas>("Lotes_añadas")); }
        }
    
        /// <summary>
        /// Collection of V_CampPerVariedad_AlbLiqDefLiqTrans (get-only)
        /// </summary>
        public ObjectSet<V_CampPerVariedad_AlbLiqDefLiqTrans> V_CampPerVariedad_AlbLiqDefLiqTrans
        {
            get { return _v_CampPerVariedad_AlbLiqDefLiqTrans  ?? (_v_CampPerVariedad_AlbLiqDefLiqTrans  = CreateObjectSet<V_CampPerVariedad_AlbLiqDefLiqTrans>("V_CampPerVariedad_AlbLiqDefLiqTrans")); }
        }
    
        /// <summary>
        /// Collection of Mensajes_edi (get-only)
        /// </summary>
        public ObjectSet<Mensajes_edi> Mensajes_edi
        {
            get { return _mensajes_edi  ?? (_mensajes_edi  = CreateObjectSet<Mensajes_edi>("Mensajes_edi")); }
        }
    
        /// <summary>
        /// Collection of Op_lotes_cargados (get-only)
        /// </summary>
        public ObjectSet<Op_lotes_cargados> Op_lotes_cargados
        {
            get { return _op_lotes_cargados  ?? (_op_lotes_cargados  = CreateObjectSet<Op_lotes_cargados>("Op_lotes_cargados")); }
        }
    
        /// <summary>
        /// Collection of V_AlbLiqFirmas (get-only)
        /// </summary>
        public ObjectSet<V_AlbLiqFirmas> V_AlbLiqFirmas
        {
            get { return _v_AlbLiqFirmas  ?? (_v_AlbLiqFirmas  = CreateObjectSet<V_AlbLiqFirmas>("V_AlbLiqFirmas")); }
        }
    
        /// <summary>
        /// Collection of Fincas_parcelas_operaciones (get-only)
        /// </summary>
        public ObjectSet<Fincas_parcelas_operaciones> Fincas_parcelas_operaciones
        {
            get { return _fincas_parcelas_operaciones  ?? (_fincas_parcelas_operaciones  = CreateObjectSet<Fincas_parcelas_operaciones>("Fincas_parcelas_operaciones")); }
        }
    
        /// <summary>
        /// Collection of Irpf_externos (get-only)
        /// </summary>
        public ObjectSet<Irpf_externos> Irpf_externos
        {
            get { return _irpf_externos  ?? (_irpf_externos  = CreateObjectSet<Irpf_externos>("Irpf_externos")); }
        }
    
        /// <summary>
        /// Collection of V_ProcesosTiquets (get-only)
        /// </summary>
        public ObjectSet<V_ProcesosTiquets> V_ProcesosTiquets
        {
            get { return _v_ProcesosTiquets  ?? (_v_ProcesosTiquets  = CreateObjectSet<V_ProcesosTiquets>("V_ProcesosTiquets")); }
        }
    
        /// <summary>
        /// Collection of Conceptos_control_presencia (get-only)
        /// </summary>
        public ObjectSet<Conceptos_control_presencia> Conceptos_control_presencia
        {
            get { return _conceptos_control_presencia  ?? (_conceptos_control_presencia  = CreateObjectSet<Conceptos_control_presencia>("Conceptos_control_presencia")); }
        }
    
        /// <summary>
        /// Collection of Oferta (get-only)
        /// </summary>
        public ObjectSet<Oferta> Ofertas
        {
            // The entity type is Oferta and the set is Ofertas. The summary above names the type,
            // while the property follows the set.
            get { return _ofertas  ?? (_ofertas  = CreateObjectSet<Oferta>("Ofertas")); }
        }
    
        /// <summary>
        /// Collection of Ofertas_lineas (get-only)
        /// </summary>
        public ObjectSet<Ofertas_lineas> Ofertas_lineas
        {
            get { return _ofertas_lineas  ?? (_ofertas_lineas  = CreateObjectSet<Ofertas_lineas>("Ofertas_lineas")); }
        }
    
        /// <summary>
        /// Collection of V_FincasPersonasTercerosEntidad (get-only)
        /// </summary>
        public ObjectSet<V_FincasPersonasTercerosEntidad> V_FincasPersonasTercerosEntidad
        {
            get { return _v_FincasPersonasTercerosEntidad  ?? (_v_FincasPersonasTercerosEntidad  = CreateObjectSet<V_FincasPersonasTercerosEntidad>("V_FincasPersonasTercerosEntidad")); }
        }
    
        /// <summary>
        /// Collection of V_Ofertas (get-only)
        /// </summary>
        public ObjectSet<V_Ofertas> V_Ofertas
        {
            get { return _v_Ofertas  ?? (_v_Ofertas  = CreateObjectSet<V_Ofertas>("V_Ofertas")); }
        }
    
        /// <summary>
        /// Collection of V_OfertasLineas (get-only)
        /// </summary>
        public ObjectSet<V_OfertasLineas> V_OfertasLineas
        {
            get { return _v_OfertasLineas  ?? (_v_OfertasLineas  = CreateObjectSet<V_OfertasLineas>("V_OfertasLineas")); }
        }
    
        /// <summary>
        /// Collection of Personas_mensajes (get-only)
        /// </summary>
        public ObjectSet<Personas_mensajes> Personas_mensajes
        {
            get { return _personas_mensajes  ?? (_personas_mensajes  = CreateObjectSet<Personas_mensajes>("Personas_mensajes")); }
        }
    
        /// <summary>
        /// Collection of V_PersonasMensajes (get-only)
        /// </summary>
        public ObjectSet<V_PersonasMensajes> V_PersonasMensajes
        {
            get { return _v_PersonasMensajes  ?? (_v_PersonasMensajes  = CreateObjectSet<V_PersonasMensajes>("V_PersonasMensajes")); }
        }
    
        /// <summary>
        /// Collection of Expedientes_direcciones (get-only)
        /// </summary>
        public ObjectSet<Expedientes_direcciones> Expedientes_direcciones
        {
            get { return _expedientes_direcciones  ?? (_expedientes_direcciones  = CreateObjectSet<Expedientes_direcciones>("Expedientes_direcciones")); }
        }
    
        /// <summary>
        /// Collection of Do_cualificacion (get-only)
        /// </summary>
        public ObjectSet<Do_cualificacion> Do_cualificacion
        {
            get { return _do_cualificacion  ?? (_do_cualificacion  = CreateObjectSet<Do_cualificacion>("Do_cualificacion")); }
        }
    
        /// <summary>
        /// Collection of Param_analisi_automatismos (get-only)
        /// </summary>
        public ObjectSet<Param_analisi_automatismos> Param_analisi_automatismos
        {
            get { return _param_analisi_automatismos  ?? (_param_analisi_automatismos  = CreateObjectSet<Param_analisi_automatismos>("Param_analisi_automatismos")); }
        }
    
        /// <summary>
        /// Collection of V_LiquidacionesLineasRepartos (get-only)
        /// </summary>
        public ObjectSet<V_LiquidacionesLineasRepartos> V_LiquidacionesLineasRepartos
        {
            get { return _v_LiquidacionesLineasRepartos  ?? (_v_LiquidacionesLineasRepartos  = CreateObjectSet<V_LiquidacionesLineasRepartos>("V_LiquidacionesLineasRepartos")); }
        }
    
        /// <summary>
        /// Collection of Aica_vino_mosto (get-only)
        /// </summary>
        public ObjectSet<Aica_vino_mosto> Aica_vino_mosto
        {
            get { return _aica_vino_mosto  ?? (_aica_vino_mosto  = CreateObjectSet<Aica_vino_mosto>("Aica_vino_mosto")); }
        }
    
        /// <summary>
        /// Collection of Web_personas_socios (get-only)
        /// </summary>
        public ObjectSet<Web_personas_socios> Web_personas_socios
        {
            get { return _web_personas_socios  ?? (_web_personas_socios  = CreateObjectSet<Web_personas_socios>("Web_personas_socios")); }
        }
    
        /// <summary>
        /// Collection of V_FincasCultivos (get-only)
        /// </summary>
        public ObjectSet<V_FincasCultivos> V_FincasCultivos
        {
            // Like every other set here, this one lives only as long as this context. A new
            // Entities instance starts with no sets created and builds each one again on first
            // access.
            get { return _v_FincasCultivos  ?? (_v_FincasCultivos  = CreateObjectSet<V_FincasCultivos>("V_FincasCultivos")); }
        }
        #endregion
    }
}
