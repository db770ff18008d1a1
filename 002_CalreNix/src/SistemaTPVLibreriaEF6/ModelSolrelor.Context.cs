/*
 * Entity Framework 6 database-first context for the CalreNix database: the constructor binds to
 * the connection string named CalreNix, turns lazy loading off and raises the command timeout, and
 * each virtual DbSet exposes one mapped entity set for querying and saving.
 * EntityFrameworkGenerator keeps a shared static instance of it. The mapping must come from the
 * configured metadata, because Code First model building is refused, and the class is partial, so
 * more members can be declared elsewhere.
 */
namespace SistemaTPVLibreriaEF6
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using EntityFramework.Triggers;
    
    public partial class CalreNix : DbContext
    {
        /// <summary>
        /// With the name= form, EF6 requires a connection string of exactly that name in the
        /// application configuration and throws if it is missing, instead of building one by
        /// convention.
        /// </summary>
        public CalreNix()
            : base("name=CalreNix")
        {
            // With lazy loading off, reading a navigation property runs no query; it stays null or
            // empty unless it was loaded with Include, Load or an earlier query in the same
            // context, so the data is missing and no error is raised.
            this.Configuration.LazyLoadingEnabled = false;
            
            // The command timeout lives on the underlying ObjectContext, reached through
            // IObjectContextAdapter; setting it here applies to every command this context
            // instance sends.
            var objectContext = ((IObjectContextAdapter)this).ObjectContext;
            // The value is in seconds: 1024 s is 17 minutes 4 seconds, so a slow query can block
            // its caller that long before the provider gives up.
            objectContext.CommandTimeout = 1024;
        }
    
        /// <summary>
        /// Throwing UnintentionalCodeFirstException stops EF from building a model from the classes
        /// by convention; if the connection string lacks database-first metadata, model creation
        /// ends in this exception.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each DbSet is virtual, so a subclass or a mocking library can replace it in tests; EF6
        /// assigns these settable properties when the context is constructed.
        /// </summary>
        public virtual DbSet<Agricultores> Agricultores { get; set; }
        public virtual DbSet<Agricultores_RMs> Agricultores_RMs { get; set; }
        public virtual DbSet<Albaranes> Albaranes { get; set; }
        public virtual DbSet<Ambitos_control_calidad> Ambitos_control_calidad { get; set; }
        public virtual DbSet<AplicacionFitosanitarios> AplicacionFitosanitarios { get; set; }
        /// <summary>
        /// Property names mostly match their entity type, but AplicacionFitosanitariosItems holds
        /// AplicacionFitosanitariosItem and SeresItems holds SeresItem, which matters when a set is
        /// looked up by name.
        /// </summary>
        public virtual DbSet<AplicacionFitosanitariosItem> AplicacionFitosanitariosItems { get; set; }
        public virtual DbSet<Areas> Areas { get; set; }
        public virtual DbSet<AtributosCalidad> AtributosCalidad { get; set; }
        public virtual DbSet<ProveedoresFacturas> ProveedoresFacturas { get; set; }
        public virtual DbSet<Captadores> Captadores { get; set; }
        public virtual DbSet<CategoriasAgricultores> CategoriasAgricultores { get; set; }
        public virtual DbSet<CategoriasCoops> CategoriasCoops { get; set; }
        public virtual DbSet<CategoriasProveedores> CategoriasProveedores { get; set; }
        public virtual DbSet<Clientes_Grupos_Descuentos> Clientes_Grupos_Descuentos { get; set; }
        public virtual DbSet<CuentasBancarias> CuentasBancarias { get; set; }
        public virtual DbSet<Cultivos> Cultivos { get; set; }
        public virtual DbSet<Cultivos_Variedades> Cultivos_Variedades { get; set; }
        public virtual DbSet<Cultivos_Variedades_Completa> Cultivos_Variedades_Completa { get; set; }
        public virtual DbSet<Devoluciones> Devoluciones { get; set; }
        public virtual DbSet<Documentos> Documentos { get; set; }
        public virtual DbSet<Encargados> Encargados { get; set; }
        public virtual DbSet<Entregas> Entregas { get; set; }
        public virtual DbSet<Explotaciones> Explotaciones { get; set; }
        public virtual DbSet<Fincas> Fincas { get; set; }
        public virtual DbSet<FincasDatosAconsejables> FincasDatosAconsejables { get; set; }
        public virtual DbSet<EntregasFicha> EntregasFicha { get; set; }
        public virtual DbSet<Empresas> Empresas { get; set; }
        public virtual DbSet<EntregasDetalle> EntregasDetalle { get; set; }
        /// <summary>
        /// These rows are the FacturasVenta class; with lazy loading off, nothing related comes
        /// with them, so the lists of a FacturasVentaViewModel have to be filled by separate
        /// queries.
        /// </summary>
        public virtual DbSet<FacturasVenta> FacturasVenta { get; set; }
        public virtual DbSet<FacturasVenta_Descuentos> FacturasVenta_Descuentos { get; set; }
        public virtual DbSet<Favorito> Favorito { get; set; }
        public virtual DbSet<FechaLimites> FechaLimites { get; set; }
        public virtual DbSet<FechaLimitesArticulosPrincipalesMpi> FechaLimitesArticulosPrincipalesMpi { get; set; }
        public virtual DbSet<FereroEntregasCalidad> FereroEntregasCalidad { get; set; }
        public virtual DbSet<Fertilizantes> Fertilizantes { get; set; }
        public virtual DbSet<Figuras_titulares> Figuras_titulares { get; set; }
        public virtual DbSet<GradosComprometidos> GradosComprometidos { get; set; }
        public virtual DbSet<Identificadores_explotaciones> Identificadores_explotaciones { get; set; }
        public virtual DbSet<Identificadores_parcelas> Identificadores_parcelas { get; set; }
        public virtual DbSet<Infoarboles> Infoarboles { get; set; }
        public virtual DbSet<Infoarboles_Desafectados> Infoarboles_Desafectados { get; set; }
        public virtual DbSet<Infoarboles_variedades> Infoarboles_variedades { get; set; }
        public virtual DbSet<Kits_Alternativos_Articulo> Kits_Alternativos_Articulo { get; set; }
        public virtual DbSet<Kits_Articulo_Atributo> Kits_Articulo_Atributo { get; set; }
        public virtual DbSet<Kits_Entrega_Atributo> Kits_Entrega_Atributo { get; set; }
        public virtual DbSet<Kits_Entrega_Sector> Kits_Entrega_Sector { get; set; }
        public virtual DbSet<KitsArticuloProductos> KitsArticuloProductos { get; set; }
        public virtual DbSet<KitsEntrega> KitsEntrega { get; set; }
        public virtual DbSet<LineasAgronomicasAgrupacion> LineasAgronomicasAgrupacion { get; set; }
        public virtual DbSet<LineasEntregaCalidad> LineasEntregaCalidad { get; set; }
        public virtual DbSet<LineasEntregaCalidadCab> LineasEntregaCalidadCab { get; set; }
        public virtual DbSet<LineasEntregaBascula> LineasEntregaBascula { get; set; }
        public virtual DbSet<SeccionesSAT> SeccionesSAT { get; set; }
        public virtual DbSet<SeccionesSAT_LOTE> SeccionesSAT_LOTE { get; set; }
        public virtual DbSet<LogHabBascula> LogHabBascula { get; set; }
        public virtual DbSet<Lotes> Lotes { get; set; }
        public virtual DbSet<Lotes_Analiticas_Agrupadas> Lotes_Analiticas_Agrupadas { get; set; }
        public virtual DbSet<Lotes_Kg> Lotes_Kg { get; set; }
        public virtual DbSet<Lotes_LineasAgronomicasAgrupacion> Lotes_LineasAgronomicasAgrupacion { get; set; }
        public virtual DbSet<LotesRFID> LotesRFID { get; set; }
        public virtual DbSet<MarcasArticulos> MarcasArticulos { get; set; }
        public virtual DbSet<Modelos_fincas_documentacion_PPO> Modelos_fincas_documentacion_PPO { get; set; }
        public virtual DbSet<Mpis> Mpis { get; set; }
        public virtual DbSet<Mpis_Fitos_Puntuales> Mpis_Fitos_Puntuales { get; set; }
        public virtual DbSet<OrdenesCarga> OrdenesCarga { get; set; }
        public virtual DbSet<Parcelas> Parcelas { get; set; }
        public virtual DbSet<ParcelasPolygon> ParcelasPolygon { get; set; }
        public virtual DbSet<ParcelasSigpac> ParcelasSigpac { get; set; }
        public virtual DbSet<ParkingEntregas> ParkingEntregas { get; set; }
        public virtual DbSet<PartidasArancel> PartidasArancel { get; set; }
        public virtual DbSet<PedidosVenta> PedidosVenta { get; set; }
        public virtual DbSet<Personas> Personas { get; set; }
        public virtual DbSet<Productos> Productos { get; set; }
        public virtual DbSet<Productos_Etiquetado_Modificado> Productos_Etiquetado_Modificado { get; set; }
        public virtual DbSet<Productos_Etiquetado_Modificado_Valor> Productos_Etiquetado_Modificado_Valor { get; set; }
        public virtual DbSet<Proveedores> Proveedores { get; set; }
        public virtual DbSet<Proveedores_Filtrados> Proveedores_Filtrados { get; set; }
        public virtual DbSet<Proveedores_IdiomaDeImpresion_ParaReportes> Proveedores_IdiomaDeImpresion_ParaReportes { get; set; }
        public virtual DbSet<Proveedores_RolesDeCompraVenta> Proveedores_RolesDeCompraVenta { get; set; }
        public virtual DbSet<Proveedores_tipo_impresion_doc> Proveedores_tipo_impresion_doc { get; set; }
        public virtual DbSet<Representantes> Representantes { get; set; }
        public virtual DbSet<Reu_productos_man> Reu_productos_man { get; set; }
        public virtual DbSet<Reu_Sup_productos_analitica> Reu_Sup_productos_analitica { get; set; }
        public virtual DbSet<Rfids_control_calidad> Rfids_control_calidad { get; set; }
        public virtual DbSet<SatTickets> SatTickets { get; set; }
        public virtual DbSet<SeccionesProgramacion> SeccionesProgramacion { get; set; }
        public virtual DbSet<Seccions> Seccions { get; set; }
        public virtual DbSet<SeccionsLineasAgronomicas> SeccionsLineasAgronomicas { get; set; }
        public virtual DbSet<SeccionsVariedades> SeccionsVariedades { get; set; }
        public virtual DbSet<Sectores> Sectores { get; set; }
        public virtual DbSet<SectoresFicha> SectoresFicha { get; set; }
        public virtual DbSet<SectoresGinsFicha> SectoresGinsFicha { get; set; }
        public virtual DbSet<SectoresGinsMpiFicha> SectoresGinsMpiFicha { get; set; }
        /// <summary>
        /// SeresItems and Divisas are also exposed by TPVEntities; the two contexts have their own
        /// connections and change trackers, so an entity loaded through one is not tracked or saved
        /// by the other.
        /// </summary>
        public virtual DbSet<SeresItem> SeresItems { get; set; }
        public virtual DbSet<Situaciones> Situaciones { get; set; }
        public virtual DbSet<Sub_seccions> Sub_seccions { get; set; }
        public virtual DbSet<Sub_seccions_Grado_Lote> Sub_seccions_Grado_Lote { get; set; }
        public virtual DbSet<Sub_Seccions_Kg_Lote> Sub_Seccions_Kg_Lote { get; set; }
        public virtual DbSet<TipoSubSection> TipoSubSection { get; set; }
        public virtual DbSet<TitularesExplotacions> TitularesExplotacions { get; set; }
        public virtual DbSet<TitularesSubexplotacions> TitularesSubexplotacions { get; set; }
        public virtual DbSet<Tramos_tipos_cobro_vidaaltarIV> Tramos_tipos_cobro_vidaaltarIV { get; set; }
        public virtual DbSet<VigilanciasPiscifactorias_SectoresGinsFicha> VigilanciasPiscifactorias_SectoresGinsFicha { get; set; }
        public virtual DbSet<VigilanciasSanitaria_SectoresGinsFicha> VigilanciasSanitaria_SectoresGinsFicha { get; set; }
        public virtual DbSet<VigilanciasSanitaria_Subtype_SectoresGinsFicha> VigilanciasSanitaria_Subtype_SectoresGinsFicha { get; set; }
        public virtual DbSet<Vistas_mapas_web> Vistas_mapas_web { get; set; }
        public virtual DbSet<VisualFertilizantes> VisualFertilizantes { get; set; }
        public virtual DbSet<VisualFertilizantesDetail> VisualFertilizantesDetail { get; set; }
        public virtual DbSet<XUC_TipoIncidencia_Detalle> XUC_TipoIncidencia_Detalle { get; set; }
        /// <summary>
        /// A set added here must also exist in the database-first mapping; a property alone is not
        /// enough, since OnModelCreating refuses to infer the model.
        /// </summary>
        public virtual DbSet<Clientes> Clientes { get; set; }
        public virtual DbSet<FormasPago> FormasPago { get; set; }
        public virtual DbSet<Divisas> Divisas { get; set; }
        public virtual DbSet<Giros> Giros { get; set; }
        public virtual DbSet<SucursalesClientes> SucursalesClientes { get; set; }
        public virtual DbSet<SatTicketsLibres_Tipo> SatTicketsLibres_Tipo { get; set; }
        public virtual DbSet<SatTicketsLibres_Subtipo> SatTicketsLibres_Subtipo { get; set; }
        /// <summary>
        /// Conductores and Conductores_EmpresaVinculada are separate sets here; with lazy loading
        /// off, loading rows from one fetches nothing from the other unless a navigation between
        /// them is included explicitly.
        /// </summary>
        public virtual DbSet<Conductores> Conductores { get; set; }
        public virtual DbSet<Conductores_EmpresaVinculada> Conductores_EmpresaVinculada { get; set; }
    }
}
