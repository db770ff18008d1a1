/*
 * Finds one T in a DbSet passed in by the caller, either by a property value or by a custom
 * filter; each construction replaces the shared static TPVEntities context, and close disposes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using SistemaTPVLibreria;

namespace Cobros
{
    public class EntityFrameworkGatherer<T>
        where T : class
    {
        public EntityFrameworkGatherer()
        {
            _dbContext = new TPVEntities();
        }

        private static TPVEntities _dbContext;
        public static TPVEntities dbContext
        {
            get
            {
                return _dbContext;
            }
        }


        public static void close()
        {
            _dbContext.Dispose();
        }


        public static T gather(DbSet<T> entityTable, String comparedProperty, object comparedVal)
        {
            // Reflection reads the named property from every row, so an unknown property name
            // makes GetProperty return null and the lookup throws.
            return gather(entityTable, (q) => q.Where(x => object.Equals(x.GetType().GetProperty(comparedProperty).GetValue(x, null), comparedVal)));
        }


        public static T gather(DbSet<T> entityTable, Func<IEnumerable<T>, IEnumerable<T>> predicate)
        {
            // The DbSet is passed as IEnumerable, so the filter runs in memory over every loaded
            // row; First throws if nothing matches.
            return predicate(entityTable).ToList().First();
        }
    }
}
