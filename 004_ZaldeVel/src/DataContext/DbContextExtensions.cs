/*
 * Runs raw SQL on a DbContext in one of two ways. If the result type has public properties, it
 * reads rows into a list. Otherwise it executes the SQL and returns null.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZaldeVel.DataContext
{
    public static class DbContextExtensions
    {
        public static async Task<List<T>?> SqlQueryAsync<T>(this DbContext db, string sql, object[] parameters = null, CancellationToken? cancellationToken = default) where T : class
        {
            // Null parameters become an empty array, so both EF calls always get an array.
            parameters ??= [];

            cancellationToken ??= CancellationToken.None;


            // The choice depends only on reflection over T. A type with no public properties
            // cannot receive columns, so the SQL is just executed.
            bool isStoreSelect = typeof(T).GetProperties().Any();

            if (isStoreSelect)
            {
                var result = await db.Database.SqlQueryRaw<T>(sql, parameters).ToListAsync(cancellationToken.Value);
                return result;
            }

            // The SQL still runs, so its side effects and output parameters still happen, but
            // callers get null instead of a list.
            await db.Database.ExecuteSqlRawAsync(sql: sql, parameters: parameters, cancellationToken: cancellationToken.Value);
            return null;
        }

    }

}
