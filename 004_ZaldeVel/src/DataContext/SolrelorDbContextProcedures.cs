/*
 * Calls the sp_Get_EstocParaValidar stored procedure through EF Core raw SQL. It builds typed
 * SqlParameters, with nulls sent as SQL NULL, runs an EXEC that also captures the procedure's
 * return code in an output parameter, and reads the rows through SqlQueryAsync. The output value
 * is copied into the caller's OutputParameter only after the rows have been read, because the
 * parameter is filled once execution finishes.
 */
using ZaldeVel.DataModels;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
namespace ZaldeVel.DataContext
{
    public interface ISolrelorDbContextProcedures
    {
        Task<List<sp_Get_EstocParaValidarResult>> sp_Get_EstocParaValidarAsync(string stringDocAValidar, string stringDocsAsociados, DateTime? fechaConsolidacion, DateTime? fechaHasta, string stringListaArticulos, OutputParameter<int> returnValue = null, CancellationToken? cancellationToken = null);
    }

    public class SolrelorDbContextProcedures : ISolrelorDbContextProcedures
    {
        private readonly SolrelorDbContext _context;

        public SolrelorDbContextProcedures(SolrelorDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// returnValue and cancellationToken are optional. With no OutputParameter, the return code
        /// is read and then dropped.
        /// </summary>
        public virtual async Task<List<sp_Get_EstocParaValidarResult>> sp_Get_EstocParaValidarAsync(string stringDocAValidar, string stringDocsAsociados, DateTime? fechaConsolidacion, DateTime? fechaHasta, string stringListaArticulos, OutputParameter<int> returnValue = null, CancellationToken? cancellationToken = null)
        {
            // Output direction lets "EXEC @returnValue = …" write the procedure's integer return
            // code into this parameter.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            SqlParameter[] sqlParameters =
            [
                new SqlParameter
                {
                    // Size 50 sets this as nvarchar(50). Size -1 on the other string parameters
                    // means nvarchar(max), so long lists are not cut short.
                    ParameterName = "stringDocAValidar",
                    Size = 50,
                    Value = stringDocAValidar ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "stringDocsAsociados",
                    Size = -1,
                    Value = stringDocsAsociados ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "fechaConsolidacion",
                    Value = fechaConsolidacion ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "fechaHasta",
                    Value = fechaHasta ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "stringListaArticulos",
                    Size = -1,
                    Value = stringListaArticulos ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                parameterreturnValue,
            ];
            // The result is a list only if sp_Get_EstocParaValidarResult has public properties.
            // Otherwise SqlQueryAsync just executes the statement and returns null.
            var _ = await _context.SqlQueryAsync<sp_Get_EstocParaValidarResult>("EXEC @returnValue = [dbo].[sp_Get_EstocParaValidar] @stringDocAValidar = @stringDocAValidar, @stringDocsAsociados = @stringDocsAsociados, @fechaConsolidacion = @fechaConsolidacion, @fechaHasta = @fechaHasta, @stringListaArticulos = @stringListaArticulos", sqlParameters, cancellationToken);

            // This must follow the awaited query, because the output value is only available once
            // the results have been consumed.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The underscore variable is the row list, or null in SqlQueryAsync's execute-only
            // case.
            return _;
        }
    }
}
