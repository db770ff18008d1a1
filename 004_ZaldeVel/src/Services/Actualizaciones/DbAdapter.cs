using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace ZaldeVel
{
    /// <summary>
    /// Las llamadas de ObjectContext con las que están escritos los pasos de actualización
    /// (ExecuteStoreCommand, ExecuteStoreQuery, CommandTimeout) sobre un contexto de EF Core.
    /// Los comandos van en la transacción abierta del contexto, si la hay.
    /// </summary>
    public class DbAdapter
    {
        private readonly DbContext _context;

        public DbAdapter(DbContext context)
        {
            _context = context;
        }

        /// <summary>Segundos de espera de cada comando.</summary>
        public int CommandTimeout
        {
            get => _context.Database.GetCommandTimeout() ?? 30;
            set => _context.Database.SetCommandTimeout(value);
        }

        /// <summary>Ejecuta el SQL tal cual (sin sustituir marcadores) y devuelve las filas afectadas.</summary>
        public int ExecuteStoreCommand(string commandText)
        {
            using DbCommand comando = Comando(commandText);
            return comando.ExecuteNonQuery();
        }

        /// <summary>Con parámetros, el SQL los nombra como {0}, {1}…; sin ellos se ejecuta tal cual.</summary>
        public int ExecuteStoreCommand(string commandText, params object[] parameters)
        {
            if (parameters == null || parameters.Length == 0)
                return ExecuteStoreCommand(commandText);
            return _context.Database.ExecuteSqlRaw(commandText, parameters);
        }

        /// <summary>Primera columna de cada fila del resultado, convertida a T (DBNull da default).</summary>
        public List<T> ExecuteStoreQuery<T>(string commandText)
        {
            Type tipo = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            var filas = new List<T>();
            using DbCommand comando = Comando(commandText);
            using DbDataReader lector = comando.ExecuteReader();
            while (lector.Read())
            {
                object valor = lector.GetValue(0);
                filas.Add(valor is DBNull ? default : (T)(tipo.IsInstanceOfType(valor) ? valor : Convert.ChangeType(valor, tipo)));
            }
            return filas;
        }

        private DbCommand Comando(string commandText)
        {
            _context.Database.OpenConnection();
            DbCommand comando = _context.Database.GetDbConnection().CreateCommand();
            comando.CommandText = commandText;
            comando.CommandTimeout = CommandTimeout;
            comando.Transaction = _context.Database.CurrentTransaction?.GetDbTransaction();
            return comando;
        }
    }
}
