/*
 * Deletes an article and its dependent rows in one database transaction, after first checking that
 * no restrictive foreign key still points at it. Delete loads the article without tracking and
 * asks GetReferenciasBloqueo for blocking tables; if any are found it stops and lists them.
 * Otherwise it clears technical-sheet links in three tables, deletes from every pair in
 * TablasLimpiezaFicha, deletes the article, writes an audit entry and commits.
 * GetReferenciasBloqueo skips the same pairs that Delete removes, so TablasLimpiezaFicha ties both
 * methods together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Data.Common;
using Dapper;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;

namespace ZaldeVel.DM
{
    public class DMArticulos
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper _mapper;

        public DMArticulos(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        /// <summary>
        /// Tablas que se limpian explicitamente dentro del borrado de articulo (porque su FK es
        /// restrict y contendria filas propias de la ficha tecnica). El resto de tablas con rel a
        /// Articulos detectadas via metadatos generan error si tienen datos, no se borran.
        /// </summary>
        private static readonly HashSet<string> TablasLimpiezaFicha = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FT_articulos|Fk_articulo",
            "Escandallo_linea|Fk_articulo_inferior",
            "Escandallo_cabecera|Fk_articulo",
            "Articulos_desc_idioma|Fk_articulo",
            "Tarifas_articulo_persona|Fk_articulo",
            "Articulos_agrupaciones|Codigo_articulo",
            "Articulos_codigos_barras|Fk_articulo",
            "Articulos_centros|Fk_articulo",
            "Articulos_campos_usuario|fk_articulo",
            "Articulos_etiquetas|Fk_articulo",
            "Articulos_imagenes|Articulo",
            "Articulos_impuestos|Codigo_articulo",
            "Articulos_referencia_persona|Fk_articulo",
            "Dtos_articulo_persona|Fk_articulo",
            "Denom_origen_art|Fk_Art",
            "Art_num_serie_requerido|Fk_articulo",
            "Articulos_costes_conf|Fk_articulo",
            "Actualizacion_tarifas_articulo|Fk_articulo",
            "Art_almazara|Codigo",
            "Art_bodega|Codigo",
            "Art_fruta_dulce|Codigo",
            "Art_fruta_seca|Codigo",
            "Art_huerta|Codigo",
            "Art_suministros|Codigo",
            "Articulos_kits|Articulo_kit"
        };

        /// <summary>
        /// Elimina un artículo y todas sus dependencias.
        /// </summary>
        public ApiResp Delete(string usuario, string codigo)
        {
            ApiResp rdo = new ApiResp();

            // The entity is not attached to the context; it only supplies the description for
            // messages and the snapshot written to the audit.
            Articulos articulo = _context.Articulos.AsNoTracking().FirstOrDefault(x => x.Codigo == codigo);

            if (articulo == null)
            {
                rdo.AddError("No se ha encontrado el artículo " + codigo + ".");
                return rdo;
            }

            // Runs before the transaction is opened, so inside this call CurrentTransaction is
            // null and the catalog queries run without one.
            var referencias = GetReferenciasBloqueo(codigo);
            if (referencias.Any())
            {
                rdo.AddError($"No se puede eliminar el artículo {codigo} - {articulo.Descripcion} porque tiene datos relacionados en:\n" + string.Join("\n", referencias));
                return rdo;
            }

            using var transaction = _context.Database.BeginTransaction();
            try
            {
                var conn = _context.Database.GetDbConnection();
                // Dapper commands on a connection with an open transaction must be given it;
                // passing dbTran puts every raw SQL statement below inside the EF transaction.
                var dbTran = _context.Database.CurrentTransaction?.GetDbTransaction();

                ArticulosDto articuloDto = _mapper.Map<ArticulosDto>(articulo);
                // Serialised before anything is deleted, so the audit keeps the article's old
                // values.
                string jsonOld = JsonSerializer.Serialize(articuloDto);

                // On delete set null:
                conn.Execute(@"UPDATE Op SET Fk_ficha_tecnica = NULL
                               FROM Op INNER JOIN FT_articulos FT ON Op.Fk_ficha_tecnica = FT.Codigo_FT
                               WHERE FT.Fk_articulo = @codigo", new { codigo }, dbTran);
                // As with the Op update above, sales-order lines that point at any technical sheet
                // of this article lose that link. This lets the FT_articulos rows be deleted in
                // the loop below.
                conn.Execute(@"UPDATE L SET L.Fk_ficha_tecnica = NULL
                               FROM Ped_venta_lineas L INNER JOIN FT_articulos FT ON L.Fk_ficha_tecnica = FT.Codigo_FT
                               WHERE FT.Fk_articulo = @codigo", new { codigo }, dbTran);
                // Load-sheet lines get the same treatment.
                conn.Execute(@"UPDATE L SET L.Fk_ficha_tecnica = NULL
                               FROM Hoja_carga_linea L INNER JOIN FT_articulos FT ON L.Fk_ficha_tecnica = FT.Codigo_FT
                               WHERE FT.Fk_articulo = @codigo", new { codigo }, dbTran);

                // Limpieza explicita de tablas de la ficha tecnica (FK restrict)
                foreach (var tablaDef in TablasLimpiezaFicha)
                {
                    // For "Escandallo_linea|Fk_articulo_inferior", partes[0] is the table and
                    // partes[1] the column. The command deletes escandallo lines whose lower
                    // article is this code. Names are bracketed into the SQL, while the code stays
                    // a parameter.
                    var partes = tablaDef.Split('|');
                    conn.Execute($"DELETE FROM [{partes[0]}] WHERE [{partes[1]}] = @codigo", new { codigo }, dbTran);
                }

                // Runs after the dependent tables are emptied, so the restrictive keys listed in
                // TablasLimpiezaFicha no longer hold rows for this code.
                conn.Execute("DELETE FROM Articulos WHERE Codigo = @codigo", new { codigo }, dbTran);

                // Written inside the transaction, so a failure here rolls back the deletion too.
                _context.Auditoria_Insertar(DateTime.Now, usuario, AuditoriaTipoProcesoEnum.Generador, "Articulo", AuditoriaTipoAccion.Eliminar, "Eliminar artículo " + codigo,
                    "", jsonOld, null, null, null, null, null);

                transaction.Commit();
                rdo.AddInfo("Artículo eliminado correctamente.");

                return rdo;
            }
            catch (Exception ex)
            {
                // Any failure undoes every update and delete above. The error is returned in rdo
                // instead of being thrown.
                transaction.Rollback();

                // When there is no inner exception, the null-conditional gives null, and the
                // concatenation appends nothing after the newline.
                rdo.AddError(ex.Message + "\n" + ex.InnerException?.Message);
                return rdo;
            }
        }

        /// <summary>
        /// Devuelve las tablas que tienen datos relacionados con el artículo a través de claves
        /// foráneas con borrado restrictivo (delete_referential_action = 0).
        /// </summary>
        public List<string> GetReferenciasBloqueo(string codigo)
        {
            var conn = _context.Database.GetDbConnection();
            var dbTran = _context.Database.CurrentTransaction?.GetDbTransaction();

            // Todas las FKs que referencian a Articulos con DeleteReferentialAction restrictiva
            var sqlFkInfo = @"SELECT OBJECT_NAME(fc.parent_object_id) AS Fk_Table,
                                  COL_NAME(fc.parent_object_id, fc.parent_column_id) AS Fk_Column
                           FROM sys.foreign_keys f
                           INNER JOIN sys.foreign_key_columns fc ON f.object_id = fc.constraint_object_id
                           WHERE f.referenced_object_id = OBJECT_ID('Articulos')
                             AND f.delete_referential_action = 0";
            // In sys.foreign_keys, delete_referential_action 0 is NO ACTION. Each row is one
            // column of a key, so a multi-column key yields several separate checks.
            var todasFks = conn.Query<FkInfo>(sqlFkInfo, null, dbTran).AsList();

            // Excluye tablas de ficha tecnica (ya limpiadas explicitamente)
            // y en la propia tabla Articulos (autorreferencia) no cuenta el propio articulo.
            var fksRelevantes = todasFks
                .Where(fk => !TablasLimpiezaFicha.Contains(fk.Fk_Table + "|" + fk.Fk_Column))
                .Select(fk =>
                {
                    // A self-reference on Articulos excludes the row whose Codigo is the article
                    // itself, so an article pointing at itself does not block its own deletion.
                    var excluirSelf = fk.Fk_Table.Equals("Articulos", StringComparison.OrdinalIgnoreCase)
                        ? " AND [Codigo] <> @codigo"
                        : "";
                    // For table T and column C this builds "SELECT 'T (C)' AS Origen, COUNT(*) AS
                    // N FROM [T] WHERE [C] = @codigo". Every branch has the same two columns so
                    // they can be joined with UNION ALL.
                    return $"SELECT '{fk.Fk_Table} ({fk.Fk_Column})' AS Origen, COUNT(*) AS N FROM [{fk.Fk_Table}] WHERE [{fk.Fk_Column}] = @codigo{excluirSelf}";
                })
                .ToList();

            // With no relevant keys there is nothing to union, and an empty list means the article
            // is not blocked.
            if (!fksRelevantes.Any()) return new List<string>();

            // Unión de todos los COUNT(*) en una sola consulta
            var sqlChecks = string.Join("\nUNION ALL\n", fksRelevantes);

            // One round trip; the single @codigo parameter is shared by every branch of the union.
            var resultados = conn.Query<RefCount>(sqlChecks, new { codigo }, dbTran).ToList();

            // Keeps only tables that have rows, largest count first, each formatted as "T (C): 3".
            return resultados
                .Where(x => x.N > 0)
                .OrderByDescending(x => x.N)
                .Select(x => $"{x.Origen}: {x.N}")
                .ToList();
        }

        /// <summary>
        /// Receives the table and column names returned by the catalog query.
        /// </summary>
        private class FkInfo
        {
            public string Fk_Table { get; set; }
            public string Fk_Column { get; set; }
        }

        /// <summary>
        /// Receives one row of the union: the label and its count.
        /// </summary>
        private class RefCount
        {
            public string Origen { get; set; }
            public int N { get; set; }
        }
    }
}
