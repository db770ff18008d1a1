/*
 * Sets up the Entity Framework Core context for a SQL Server database. Ten DbSet properties expose
 * the tables, and OnModelCreating sets a database-wide collation and applies one
 * IEntityTypeConfiguration per entity to fix keys, lengths, column types and relationships.
 * Provider and connection settings arrive through the constructor's options. TornaDataSetConsulta
 * bypasses EF and runs raw SQL text through ADO.NET on a new connection built from the context's
 * own connection string, returning every result set in a DataSet.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.Data;
using Microsoft.Data.SqlClient;
using ZaldeVel.BeldeDexDataModels;
using ZaldeVel.BeldeDexDataContext.Configurations;

namespace ZaldeVel.BeldeDexDataContext;

public class BeldeDexDbContext : DbContext
{

    public BeldeDexDbContext(DbContextOptions<BeldeDexDbContext> options) : base(options)
    {
    }

    /// <summary>
    /// Ejecuta instrucción selección y devuelve dataset.
    /// </summary>
    /// <exception cref="Exception"></exception>
    public DataSet TornaDataSetConsulta(string Sql)
    {
        // Created before the try so that the same object is returned; each result set produced by
        // the SQL becomes one DataTable inside it.
        DataSet dsDatasetConsultaSelect = new DataSet();
        try
        {
            SqlConnection? objconexionTemp = new SqlConnection();

            // Reuses the connection string EF was configured with, so the raw query reaches the
            // same database as the DbSets, but over a separate connection.
            objconexionTemp.ConnectionString = Database.GetConnectionString();

            SqlCommand cmdConsulta = new SqlCommand(Sql);
            // 3600 seconds, so a query may run for up to one hour before it times out.
            cmdConsulta.CommandTimeout = 3600;
            cmdConsulta.CommandType = CommandType.Text;
            cmdConsulta.Connection = objconexionTemp;

            SqlDataAdapter? daD = new SqlDataAdapter(cmdConsulta);

            // Fill opens the still-closed connection itself, reads all result sets and leaves the
            // connection closed again afterwards.
            int ndatos = daD.Fill(dsDatasetConsultaSelect);

            daD = null;

            objconexionTemp.Close();
            objconexionTemp = null;

        }
        catch (SqlException)
        {
            // Both handlers rethrow with the original stack trace, so SQL errors and any other
            // failure reach the caller unchanged and no DataSet is returned.
            throw;
        }
        catch (Exception)
        {
            throw;
        }
        return dsDatasetConsultaSelect;
    }

    #region DbSet collections
    public virtual DbSet<App_Empresas> App_Empresas { get; set; }

    public virtual DbSet<App_Us_Empresas> App_Us_Empresas { get; set; }

    public virtual DbSet<App_Usuarios> App_Usuarios { get; set; }

    public virtual DbSet<BloqueoActualizacionBD> BloqueoActualizacionBD { get; set; }

    public virtual DbSet<GridsPaneles> GridsPaneles { get; set; }

    public virtual DbSet<Grupos_usuarios> Grupos_usuarios { get; set; }

    public virtual DbSet<Licencia> Licencia { get; set; }

    public virtual DbSet<LogActualizaciones> LogActualizaciones { get; set; }

    public virtual DbSet<Notas> Notas { get; set; }

    public virtual DbSet<Usuarios> Usuarios { get; set; }
    #endregion

    /// <summary>
    /// EF calls this when it first builds the model for this context type and caches the result for
    /// later instances.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // The CI_AI suffix makes comparisons case- and accent-insensitive, so 'José' and 'jose'
        // compare equal in columns created from this model.
        modelBuilder.UseCollation("Modern_Spanish_CI_AI");

        // Each configuration class holds the mapping for one entity; an entity without its own
        // call here is mapped by EF conventions only.
        modelBuilder.ApplyConfiguration(new App_EmpresasConfiguration());
        modelBuilder.ApplyConfiguration(new App_Us_EmpresasConfiguration());
        modelBuilder.ApplyConfiguration(new App_UsuariosConfiguration());
        modelBuilder.ApplyConfiguration(new BloqueoActualizacionBDConfiguration());
        modelBuilder.ApplyConfiguration(new GridsPanelesConfiguration());
        modelBuilder.ApplyConfiguration(new Grupos_usuariosConfiguration());
        modelBuilder.ApplyConfiguration(new LicenciaConfiguration());
        modelBuilder.ApplyConfiguration(new LogActualizacionesConfiguration());
        modelBuilder.ApplyConfiguration(new NotasConfiguration());
        modelBuilder.ApplyConfiguration(new UsuariosConfiguration());
    }
}
