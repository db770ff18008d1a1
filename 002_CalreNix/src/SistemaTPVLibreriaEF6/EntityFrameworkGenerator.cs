/*
 * Keeps the shared CalreNix context in a static field that stays null until the first instance is
 * built; each later construction swaps in a new context, and this class never disposes the earlier
 * one.
 */
using SistemaTPVLibreriaEF6.Utility;
using EntityFramework.Triggers;
using EntityFramework.Utilities;
using Mapster;
using MySql.Data.MySqlClient;
using System.Data.Entity;
using MySql.Data.EntityFramework;

namespace SistemaTPVLibreriaEF6
{
    /// <summary>
    /// This holds one static CalreNix context that all callers share.
    /// </summary>
    public class EntityFrameworkGenerator
    {
        public EntityFrameworkGenerator()
        {
            _dbContext = new CalreNix();
        }

        private static CalreNix _dbContext;
        public static CalreNix dbContext
        {
            get
            {
                return _dbContext;
            }
        }
    }
}
