/*
 * Changes the code of a row in a master table by inserting a copy of the row under the new code,
 * moving every reference to the new code, and then deleting the old row. The codes are validated
 * with Dapper before the transaction opens. The insert, updates and delete then run on the Entity
 * Framework transaction's underlying DbTransaction, so they commit or roll back together. Every
 * outcome, including a failure, comes back as an ApiResp inside Ok, not as an exception.
 */
using BelteFen;
using Dapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// Cambia el código de un registro de la tabla maestra: crea el registro con el código de
        /// destino como copia del de origen, pasa a él cada columna que referencia al de origen por
        /// clave ajena y las columnas de tablasReferencia y tablasReferenciaAdicionales, y borra el
        /// de origen, todo en una transacción. El de origen debe existir y el de destino no.
        /// </summary>
        private ActionResult<ApiResp> CambioCodigoMaestro_Ejecutar(string tabla, string campoCodigo, CambioCodigoMaestroDto dto, string descripcion,
            Dictionary<string, string> tablasReferencia, Dictionary<string, string> tablasReferenciaAdicionales)
        {
            ApiResp res = new ApiResp();
            // Equal codes are rejected because the copy and the delete would then both act on the
            // same code.
            if (dto == null || string.IsNullOrWhiteSpace(dto.CodigoOrigen) || string.IsNullOrWhiteSpace(dto.CodigoDestino) || dto.CodigoOrigen == dto.CodigoDestino)
            {
                res.AddError($"Hay que indicar el código de {descripcion} de origen y el de destino, y que sean distintos.");
                return Ok(res);
            }

            // The same query serves both checks: the origin must have a row and the destination
            // must have none.
            string existe = $"SELECT COUNT(*) FROM [{tabla}] WHERE [{campoCodigo}] = @codigo";
            if (dapperConn.ExecuteScalar<int>(existe, new { codigo = dto.CodigoOrigen }, commandTimeout: 120) == 0)
            {
                res.AddError($"No existe el código de {descripcion} {dto.CodigoOrigen}.");
                return Ok(res);
            }
            if (dapperConn.ExecuteScalar<int>(existe, new { codigo = dto.CodigoDestino }, commandTimeout: 120) > 0)
            {
                res.AddError($"Ya existe el código de {descripcion} {dto.CodigoDestino}.");
                return Ok(res);
            }

            using (var tn = _context.Database.BeginTransaction())
            {
                try
                {
                    // This transaction is passed to each Dapper call so that every statement joins
                    // the Entity Framework transaction.
                    var dbTn = tn.GetDbTransaction();
                    var parametros = new { origen = dto.CodigoOrigen, destino = dto.CodigoDestino };

                    // The column list leaves out computed and identity columns, which cannot be
                    // inserted, and the code column, which takes @destino. For example, with
                    // columns Codigo, Nombre and Id (identity), this builds ", [Nombre]" and the
                    // statement INSERT INTO [T] ([Codigo], [Nombre]) SELECT @destino, [Nombre].
                    string columnas = string.Concat(dapperConn.Query<string>(
                        "SELECT name FROM sys.columns WHERE object_id = OBJECT_ID(@tabla) AND is_computed = 0 AND is_identity = 0 AND name <> @campoCodigo",
                        new { tabla, campoCodigo }, dbTn).Select(c => $", [{c}]"));
                    dapperConn.Execute($"INSERT INTO [{tabla}] ([{campoCodigo}]{columnas}) SELECT @destino{columnas} FROM [{tabla}] WHERE [{campoCodigo}] = @origen",
                        parametros, dbTn, 600);

                    // This finds each foreign-key column that points at the code column. The new
                    // row already exists at this point, so repointing these columns keeps the
                    // constraints satisfied.
                    var referencias = dapperConn.Query<(string Tabla, string Columna)>(@"
SELECT OBJECT_NAME(fkc.parent_object_id) AS Tabla, pc.name AS Columna
FROM sys.foreign_key_columns fkc
INNER JOIN sys.columns pc ON pc.object_id = fkc.parent_object_id AND pc.column_id = fkc.parent_column_id
INNER JOIN sys.columns rc ON rc.object_id = fkc.referenced_object_id AND rc.column_id = fkc.referenced_column_id
WHERE fkc.referenced_object_id = OBJECT_ID(@tabla) AND rc.name = @campoCodigo", new { tabla, campoCodigo }, dbTn).ToList();
                    // The caller adds table-to-column pairs that have no foreign key. Each table
                    // gives one column, because dictionary keys are unique.
                    referencias.AddRange((tablasReferencia ?? new Dictionary<string, string>()).Select(x => (x.Key, x.Value)));
                    referencias.AddRange((tablasReferenciaAdicionales ?? new Dictionary<string, string>()).Select(x => (x.Key, x.Value)));

                    int filas = 0;
                    // Distinct drops a pair that both the catalog and a dictionary list, so the
                    // same update does not run twice.
                    foreach (var (tablaRef, columna) in referencias.Distinct())
                    {
                        filas += dapperConn.Execute($"UPDATE [{tablaRef}] SET [{columna}] = @destino WHERE [{columna}] = @origen", parametros, dbTn, 600);
                    }
                    // The old row is deleted only after its references have moved, so no
                    // referencing row is left pointing at it.
                    dapperConn.Execute($"DELETE FROM [{tabla}] WHERE [{campoCodigo}] = @origen", parametros, dbTn, 600);
                    tn.Commit();

                    // The count is the total of rows updated across all referencing columns.
                    res.AddInfo($"Código de {descripcion} cambiado de {dto.CodigoOrigen} a {dto.CodigoDestino}: {filas} referencias cambiadas.");
                }
                catch (Exception ex)
                {
                    // The rollback undoes the copy and every update made so far. Both the
                    // exception's message and its inner message are reported.
                    tn.Rollback();
                    res.AddError(ex.Message);
                    if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
                    {
                        res.AddError(ex.InnerException.Message);
                    }
                }
            }
            return Ok(res);
        }
    }
}
