using System.Data;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;

namespace ZaldeVel.Tests;

/// <summary>
/// A connection that never reaches a server: it keeps the SQL of each command sent to it and answers
/// with the rows chosen for its text (no rows unless told otherwise).
/// </summary>
internal sealed class ConexionGrabadora(Func<string, DataTable> filas) : DbConnection
{
    public ConexionGrabadora() : this(_ => new DataTable()) { }
    public ConexionGrabadora(DataTable filas) : this(_ => filas) { }

    public readonly List<string> Sql = new();
    private readonly Func<string, DataTable> filas = filas;
    private ConnectionState estado = ConnectionState.Closed;
    public override string ConnectionString { get; set; } = "";
    public override string Database => "";
    public override string DataSource => "";
    public override string ServerVersion => "16.0";
    public override ConnectionState State => estado;
    public override void ChangeDatabase(string databaseName) { }
    public override void Open() => estado = ConnectionState.Open;
    public override void Close() => estado = ConnectionState.Closed;
    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new Transaccion(this, isolationLevel);
    protected override DbCommand CreateDbCommand() => new Comando(this);

    /// <summary>A context on SQL Server whose commands all go to this connection.</summary>
    public SolrelorDbContext Contexto() => new(new DbContextOptionsBuilder<SolrelorDbContext>().UseSqlServer(this).Options);

    /// <summary>A transaction that keeps nothing: commit and rollback leave the recorded SQL as it is.</summary>
    private sealed class Transaccion(ConexionGrabadora conexion, IsolationLevel nivel) : DbTransaction
    {
        public override IsolationLevel IsolationLevel => nivel;
        protected override DbConnection DbConnection => conexion;
        public override void Commit() { }
        public override void Rollback() { }
    }

    private sealed class Comando(ConexionGrabadora conexion) : DbCommand
    {
        private readonly Microsoft.Data.SqlClient.SqlCommand parametros = new();
        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get => conexion; set { } }
        protected override DbParameterCollection DbParameterCollection => parametros.Parameters;
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => parametros.CreateParameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { conexion.Sql.Add(CommandText); return conexion.filas(CommandText).CreateDataReader(); }
        public override int ExecuteNonQuery() { conexion.Sql.Add(CommandText); return 0; }
        public override object ExecuteScalar() { conexion.Sql.Add(CommandText); return null; }
    }
}
