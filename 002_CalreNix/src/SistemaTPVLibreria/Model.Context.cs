/*
 * Database-first context for the TPV model: it binds to the connection string named TPVEntities
 * and exposes one DbSet per mapped entity set, and EntityFrameworkGatherer keeps a shared instance
 * of it.
 */
namespace SistemaTPVLibreria
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class TPVEntities : DbContext
    {
        /// <summary>
        /// Unlike CalreNix, this constructor leaves lazy loading and the command timeout at their
        /// defaults.
        /// </summary>
        public TPVEntities()
            : base("name=TPVEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops EF from building a Code First model, so the mapping must come
            // from database-first metadata named in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Articulos> Articulos { get; set; }
        public DbSet<Centros> Centros { get; set; }
        public DbSet<ClientesPagoDatosRedsys> ClientesPagoDatosRedsys { get; set; }
        public DbSet<Cobros> Cobros { get; set; }
        public DbSet<DevolucionesVentas> DevolucionesVentas { get; set; }
        public DbSet<Divisas> Divisas { get; set; }
        public DbSet<FacturasVentas> FacturasVentas { get; set; }
        public DbSet<OFX_IMP_PEDI_FACTURAS> OFX_IMP_PEDI_FACTURAS { get; set; }
        public DbSet<Parametros> Parametros { get; set; }
        public DbSet<Referencias> Referencias { get; set; }
        public DbSet<Ropo_caja_no_registrada> Ropo_caja_no_registrada { get; set; }
        public DbSet<SeresItem> SeresItems { get; set; }
        public DbSet<VistaCobros_ClientesDivPrincipal> VistaCobros_ClientesDivPrincipal { get; set; }
        public DbSet<VistaFacturasVentas> VistaFacturasVentas { get; set; }
    }
}
