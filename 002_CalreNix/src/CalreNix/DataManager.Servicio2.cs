/*
 * Runs the service's database work: code changes across foreign keys, production order priorities,
 * lot varieties, movement prices and repairs, label data, queries and inventory adjustments.
 * Statements go through the db context's ExecuteStoreQuery and ExecuteStoreCommand with {0}-style
 * placeholders, or through TornaDataSetConsultaParametros, which opens its own SqlConnection on
 * Variables.CadenaConexioClasica with named @ parameters. Most public methods build an ObjGlobal,
 * set Estado and Mensaje when input is rejected, serialize a row count, id list or DataSet on
 * success, and pass any exception to ErrorObjGlobal, so callers get a failed result instead of a
 * throw. Writes of several statements that must succeed together run inside a TransactionScope
 * that is completed only after the last statement. Thin public wrappers share the helpers
 * CambioCodigoEnReferencias, MovimientoPonerPrecio, AnalisisGestionComercial and
 * GeneraAjusteInventarioConEstocTabla.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Operations of the service (005): changes of codes, production orders, movements, lots and
    /// utilities.
    /// </summary>
    public partial class DataManager
    {
        #region AUXILIARES

        /// <summary>Dataset of a query whose values go as parameters.</summary>
        private DataSet TornaDataSetConsultaParametros(string sql, params SqlParameter[] parametros)
        {
            // Fill adds one DataTable per result set, in the order of the SELECTs in sql, and
            // callers rename them by position (Tables[0], Tables[1]…), so reordering the SELECTs
            // changes which name each table gets.
            DataSet ds = new DataSet();
            // Connection and command are disposed on leaving the block even when Fill throws; the
            // exception then reaches the caller's catch.
            using (SqlConnection conex = new SqlConnection(Variables.CadenaConexioClasica))
            using (SqlCommand com = new SqlCommand(sql, conex))
            {
                com.CommandType = CommandType.Text;
                // One hour, in seconds, for long reports and batches.
                com.CommandTimeout = 3600;
                // With no parametros the params array is empty and nothing is added, as in
                // GetDataSetMunicipios.
                com.Parameters.AddRange(parametros);
                using (SqlDataAdapter da = new SqlDataAdapter(com))
                {
                    // SqlDataAdapter.Fill opens the closed connection itself and closes it again
                    // afterwards, so there is no explicit Open.
                    da.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// Fills the given result in place and also returns it; callers ignore the return value and
        /// return their own reference.
        /// </summary>
        private static ObjGlobal ErrorObjGlobal(ObjGlobal resultado, Exception ex)
        {
            resultado.Estado = false;
            resultado.Mensaje = ex.Message;
            // Only one level of inner exception is added, after a carriage return: outer "Error X"
            // with inner "Timeout" gives "Error X\rTimeout".
            resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
            resultado.AddException(ex);
            return resultado;
        }

        /// <summary>
        /// Changes a code of a master table (origin to destination) in every column that
        /// references it by a foreign key, in one transaction; the destination must exist.
        /// Returns the rows changed.
        /// </summary>
        private ObjGlobal CambioCodigoEnReferencias(string tabla, string campoCodigo, object origen, object destino, string descripcion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Equals compares the boxed values, so boxed 5 against boxed 5 is treated as the
                // same code and rejected.
                if (origen == null || destino == null || origen.Equals(destino))
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Hay que indicar " + descripcion + " de origen y de destino, y que sean distintos.";
                    return resultado;
                }
                // Table and column names are joined into the SQL inside brackets, while the value
                // goes as a parameter; only the destination has to exist, the origin may already
                // be gone from the master table.
                int existe = db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM [" + tabla + "] WHERE [" + campoCodigo + "] = {0}", destino).FirstOrDefault();
                if (existe == 0)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No existe " + descripcion + " de destino " + destino + ".";
                    return resultado;
                }

                // Catalog query: each (table, column) pair whose foreign key points at campoCodigo
                // of tabla; for a key of several columns only the column that references
                // campoCodigo is returned.
                List<TablaColumna> referencias = db.ExecuteStoreQuery<TablaColumna>(@"
SELECT OBJECT_NAME(fkc.parent_object_id) AS Tabla, pc.name AS Columna
FROM sys.foreign_key_columns fkc
INNER JOIN sys.columns pc ON pc.object_id = fkc.parent_object_id AND pc.column_id = fkc.parent_column_id
INNER JOIN sys.columns rc ON rc.object_id = fkc.referenced_object_id AND rc.column_id = fkc.referenced_column_id
WHERE fkc.referenced_object_id = OBJECT_ID({0}) AND rc.name = {1}", tabla, campoCodigo).ToList();

                // Counts rows updated across all referencing tables; the master row of origin is
                // neither changed nor deleted, only the references move.
                int filas = 0;
                // ReadCommitted with a 30-minute timeout; if any UPDATE throws, Complete is
                // skipped and disposing the scope rolls back the updates already made.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromMinutes(30) }))
                {
                    foreach (TablaColumna referencia in referencias)
                    {
                        // Example: CambioIva with [21, 10] sets to 10 every column that references
                        // Ivas.Codigo and now holds 21.
                        filas += db.ExecuteStoreCommand("UPDATE [" + referencia.Tabla + "] SET [" + referencia.Columna + "] = {0} WHERE [" + referencia.Columna + "] = {1}", destino, origen);
                    }
                    scope.Complete();
                }
                resultado.Serializa(filas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>A column of a table (catalog query).</summary>
        private class TablaColumna
        {
            /// <summary>
            /// Property names match the Tabla and Columna aliases of the catalog query, which is
            /// how ExecuteStoreQuery fills them.
            /// </summary>
            public string Tabla { get; set; }
            public string Columna { get; set; }
        }

        #endregion

        #region CAMBIOS DE CODIGO

        /// <summary>Moves everything of one centre to another: lista holds the centre of origin and the destination.</summary>
        public ObjGlobal CambioCentro(List<int> lista)
        {
            // lista[0] is the origin and lista[1] the destination; items after the second are
            // ignored, and with fewer than two items the destination is null and the helper
            // rejects the call. The cast to object lets the conditional mix int and null.
            return CambioCodigoEnReferencias("Centros", "Codigo", lista?.FirstOrDefault(), lista != null && lista.Count > 1 ? (object)lista[1] : null, "el centro");
        }

        /// <summary>
        /// Changes an account of the chart (Asientos_cuentas_contables) for another everywhere it is
        /// referenced: lista holds the account of origin and the destination.
        /// </summary>
        public ObjGlobal CambioCuentaContable(List<string> lista)
        {
            // Strings are already reference types, so no cast is needed for the conditional.
            return CambioCodigoEnReferencias("Asientos_cuentas_contables", "Codigo", lista?.FirstOrDefault(), lista != null && lista.Count > 1 ? lista[1] : null, "la cuenta contable");
        }

        /// <summary>Changes a VAT code for another everywhere it is used: lista holds the code of origin and the destination.</summary>
        public ObjGlobal CambioIva(List<short> lista)
        {
            // Same pattern as CambioCentro with short codes.
            return CambioCodigoEnReferencias("Ivas", "Codigo", lista?.FirstOrDefault(), lista != null && lista.Count > 1 ? (object)lista[1] : null, "el IVA");
        }

        #endregion

        #region OP

        /// <summary>
        /// The temporary loads (Op_componentes_temporal) of a component of a production order, in
        /// load order.
        /// </summary>
        public ObjGlobal GET_OP_COMPONENTES_TEMPORAL_BY_FK_COMP(Guid idComponente)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // The Guid goes as a typed parameter; Fecha_hora_carga breaks ties between loads
                // with the same Orden.
                DataSet ds = TornaDataSetConsultaParametros("SELECT * FROM Op_componentes_temporal WHERE Fk_op_componente = @Id ORDER BY Orden, Fecha_hora_carga",
                    new SqlParameter("@Id", idComponente));
                // Renamed so the client can find the table by name instead of the default "Table".
                ds.Tables[0].TableName = "Op_componentes_temporal";
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Numbers again (1, 2, 3…) the priorities of the production orders of a centre that start
        /// on the day: orders with a priority keep their order, those without go after them by
        /// start time and number.
        /// </summary>
        public ObjGlobal OP_Ordena_Prioridades_Dia(int? centro, DateTime fecha)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Both bounds are inclusive in the query below, so the window is from
                // FechaConHoraMinima to FechaConHoraMaxima of fecha.
                DateTime desde = Funciones.FechaConHoraMinima(fecha);
                DateTime hasta = Funciones.FechaConHoraMaxima(fecha);
                // ToList loads the day's orders before sorting, so the sort runs in memory. The
                // first key is 0 with a priority and 1 without, which puts orders without one
                // last. Example: priorities 3, null, 1 sort as 1, 3, null and are renumbered 1, 2,
                // 3.
                var ops = db.Ops.Where(x => x.Fk_centro == centro && x.Fecha_inicio >= desde && x.Fecha_inicio <= hasta).ToList()
                    .OrderBy(x => x.Prioridad == null ? 1 : 0)
                    .ThenBy(x => x.Prioridad)
                    .ThenBy(x => x.Hora_inicio)
                    .ThenBy(x => x.Fk_serie)
                    .ThenBy(x => x.Numero)
                    .ToList();
                int prioridad = 1;
                foreach (var op in ops)
                {
                    // Only orders whose priority differs are written, by direct SQL, so the loaded
                    // entities keep their old Prioridad values.
                    if (op.Prioridad != prioridad)
                    {
                        db.ExecuteStoreCommand("UPDATE Ops SET Prioridad = {0} WHERE Id = {1}", prioridad, op.Id);
                    }
                    prioridad++;
                }
                // The count is every order of the day, including those whose priority was already
                // right, not the rows updated.
                resultado.Serializa(ops.Count);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region LOTES

        /// <summary>The label of the article's lot; null when the lot is not registered.</summary>
        public string GetLote_etiqueta_de_lote(ArticuloLoteCantidadDTO dto)
        {
            // Null for a null dto, for no matching lot, or when the lot has no label.
            if (dto == null) return null;
            return db.Lotes.Where(x => x.Fk_articulo == dto.Articulo && x.Lote1 == dto.Lote).Select(x => x.Lote_etiqueta).FirstOrDefault();
        }

        /// <summary>
        /// Writes the varieties of a lot when it has none (or they add up to less than 100): an
        /// article without composition at 100 %, a kit with one row per component at its
        /// percentage. An article without composition flag gets nothing.
        /// </summary>
        public ObjGlobal GENERA_REPARTO_VARIEDAD_BY_ID(Guid idLote)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Proportions are percentages; a lot is complete when its varieties add up to 100.
                const decimal total = 100;
                var lote = db.Lotes.FirstOrDefault(x => x.Id == idLote);
                if (lote == null)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No existe el lote.";
                    return resultado;
                }
                var articulo = db.Articulos.FirstOrDefault(x => x.Codigo == lote.Fk_articulo);
                // A missing article or one without the composition flag ends with Estado true and
                // no writes.
                if (articulo == null || !articulo.Articulo_tiene_composicion.ToBool())
                {
                    resultado.Estado = true;
                    return resultado;
                }
                var variedades = db.Lotes_variedades.Where(x => x.Fk_id_lote == idLote).ToList();
                // Sum over decimal? skips null proportions. Rows of 60 and 40 (100) or of 70 and
                // 50 (120) are kept; rows of 60 and 30 (90) are rebuilt.
                decimal? suma = variedades.Sum(x => x.Proporcion);
                if (variedades.Any() && !(suma < total))
                {
                    //Ya hay variedades, no hace falta editarlo
                    resultado.Estado = true;
                    return resultado;
                }

                // The kit rows of the lot's article, read before the scope opens; each becomes one
                // variety row.
                var kit = db.Articulos_kits.Where(x => x.Articulo_kit == lote.Fk_articulo).ToList();
                // Default TransactionScope options; the delete and the inserts commit together or
                // not at all.
                using (TransactionScope scope = new TransactionScope())
                {
                    //Se eliminan las que hubiera; al no sumar el total se ha cambiado el artículo
                    db.ExecuteStoreCommand("DELETE FROM Lotes_variedades WHERE Fk_id_lote = {0}", idLote);
                    // Exactly one branch writes: with no kit rows the loop below does nothing, and
                    // with kit rows this insert is skipped.
                    if (!kit.Any())
                    {
                        //Si no tiene composición se coloca al 100%
                        db.ExecuteStoreCommand("INSERT INTO Lotes_variedades (Id, Fk_id_lote, Proporcion, Fk_articulo) VALUES ({0}, {1}, {2}, {3})",
                            Guid.NewGuid(), idLote, total, lote.Fk_articulo);
                    }
                    //Si es pack se colocan tantos registros como hijos tenga
                    foreach (var hijo in kit)
                    {
                        // A null kit percentage is stored as NULL; the percentages are not checked
                        // to add up to 100.
                        db.ExecuteStoreCommand("INSERT INTO Lotes_variedades (Id, Fk_id_lote, Proporcion, Fk_articulo) VALUES ({0}, {1}, {2}, {3})",
                            Guid.NewGuid(), idLote, (object)hijo.Porcentaje ?? DBNull.Value, hijo.Articulo_hijo);
                    }
                    scope.Complete();
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region COPAGE

        /// <summary>
        /// Deletes a line of a copage and the stock movement it made, in one transaction.
        /// </summary>
        public ObjGlobal COPAGE_MARCAJES_BORRAR_LINEA_COPAGE(Guid idLinea)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Read before the delete, since the line row is gone afterwards; null when the
                // line does not exist or has no movement.
                Guid? idMovimiento = db.ExecuteStoreQuery<Guid?>("SELECT Fk_movimiento FROM Copages_lineas WHERE Id = {0}", idLinea).FirstOrDefault();
                using (TransactionScope scope = new TransactionScope())
                {
                    // A line that does not exist deletes zero rows and the method still reports
                    // Estado true.
                    db.ExecuteStoreCommand("DELETE FROM Copages_lineas WHERE Id = {0}", idLinea);
                    if (idMovimiento != null)
                    {
                        db.ExecuteStoreCommand("DELETE FROM Movimientos WHERE Id = {0}", idMovimiento);
                    }
                    scope.Complete();
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region MOVIMIENTOS

        /// <summary>
        /// Prices an entry movement at the last weighted average cost above zero of its article
        /// before the movement.
        /// </summary>
        public ObjGlobal MOV_PONER_PRECIO_A_ULTIMO_PMP_VALIDO(Guid idMovimiento)
        {
            // Reads the view WITH(NOLOCK), so uncommitted rows can be seen. Placeholders: {0}
            // article, {1} the movement's date and time (strictly earlier), {2} its own Id, which
            // is excluded; the latest earlier row with Pmp above zero wins.
            return MovimientoPonerPrecio(idMovimiento, @"SELECT TOP 1 Pmp FROM V_Movimientos_estoc WITH(NOLOCK)
WHERE Articulo = {0} AND Fecha_hora < {1} AND ISNULL(Pmp, 0) > 0 AND Id <> {2} ORDER BY Fecha_hora DESC");
        }

        /// <summary>
        /// Prices an entry movement at the price of the last purchase delivery note entry above
        /// zero of its article before the movement.
        /// </summary>
        public ObjGlobal MOV_PONER_PRECIO_A_ULTIMO_PRECIO_COMPRA_VALIDO(Guid idMovimiento)
        {
            // Only purchase delivery note rows ('AC') that are entries ('E') with a price above
            // zero, latest earlier one first; placeholders as in the previous query.
            return MovimientoPonerPrecio(idMovimiento, @"SELECT TOP 1 Precio FROM Movimientos WITH(NOLOCK)
WHERE Articulo = {0} AND Fecha_hora < {1} AND SerieTipoDoc = 'AC' AND E_S_N = 'E' AND ISNULL(Precio, 0) > 0 AND Id <> {2} ORDER BY Fecha_hora DESC");
        }

        /// <summary>
        /// sqlPrecio must use exactly {0} article, {1} Fecha_hora and {2} Id, in that order, and
        /// return one decimal column.
        /// </summary>
        private ObjGlobal MovimientoPonerPrecio(Guid idMovimiento, string sqlPrecio)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                var mov = db.Movimientos.FirstOrDefault(x => x.Id == idMovimiento);
                if (mov == null)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No existe el movimiento.";
                    return resultado;
                }
                // Null when the query finds no row, which ends the method with Estado false.
                decimal? precio = db.ExecuteStoreQuery<decimal?>(sqlPrecio, mov.Articulo, mov.Fecha_hora, mov.Id).FirstOrDefault();
                if (precio == null)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No se ha encontrado ningún precio válido anterior al movimiento para el artículo " + mov.Articulo + ".";
                    return resultado;
                }
                // Importe_base is the price times the quantity (null quantity as 0) rounded to 2
                // decimals: 1.2345 × 10 = 12.345 becomes 12.35. Forzar_precio is set to 1.
                db.ExecuteStoreCommand("UPDATE Movimientos SET Precio = {0}, Importe_base = ROUND({0} * ISNULL(Cantidad, 0), 2), Forzar_precio = 1 WHERE Id = {1}", precio, idMovimiento);
                resultado.Serializa(precio);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Ids of the entry movements priced at zero, filtered by dates, centre, article, lot and
        /// movement type when given.
        /// </summary>
        public ObjGlobal GET_LISTA_IDS_MOVS_ENTRADA_CON_PRECIO_CERO(FiltroBusquedaServicio filtro)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // A null filter adds no optional conditions and lists every entry at price zero.
                filtro = filtro ?? new FiltroBusquedaServicio();
                List<SqlParameter> parametros = new List<SqlParameter>();
                // Entries ('E') whose price is null or 0, leaving out rows marked
                // No_inventariable.
                string sql = "SELECT Id FROM Movimientos WITH(NOLOCK) WHERE E_S_N = 'E' AND ISNULL(Precio, 0) = 0 AND ISNULL(No_inventariable, 0) = 0";
                // Each set filter adds one AND condition and its named parameter; the value itself
                // is never put in the SQL text.
                if (filtro.FechaInicio != null) { sql += " AND Fecha_hora >= @FechaInicio"; parametros.Add(new SqlParameter("@FechaInicio", Funciones.FechaConHoraMinima(filtro.FechaInicio.Value))); }
                if (filtro.FechaFin != null) { sql += " AND Fecha_hora <= @FechaFin"; parametros.Add(new SqlParameter("@FechaFin", Funciones.FechaConHoraMaxima(filtro.FechaFin.Value))); }
                if (filtro.Centro != null) { sql += " AND Fk_centro = @Centro"; parametros.Add(new SqlParameter("@Centro", filtro.Centro.Value)); }
                if (!string.IsNullOrEmpty(filtro.Articulo)) { sql += " AND Articulo = @Articulo"; parametros.Add(new SqlParameter("@Articulo", filtro.Articulo)); }
                // The text returned by ParametrosListaSql goes after IN, and the same parametros
                // list is passed to it.
                if (filtro.ListaArticulos != null && filtro.ListaArticulos.Any()) sql += " AND Articulo IN " + ParametrosListaSql(filtro.ListaArticulos, "articulo", parametros);
                if (!string.IsNullOrEmpty(filtro.Lote)) { sql += " AND Lote = @Lote"; parametros.Add(new SqlParameter("@Lote", filtro.Lote)); }
                if (!string.IsNullOrEmpty(filtro.TipoMovimiento)) { sql += " AND Tipo_movimiento = @TipoMovimiento"; parametros.Add(new SqlParameter("@TipoMovimiento", filtro.TipoMovimiento)); }
                if (!string.IsNullOrEmpty(filtro.SerieTipoDoc)) { sql += " AND SerieTipoDoc = @SerieTipoDoc"; parametros.Add(new SqlParameter("@SerieTipoDoc", filtro.SerieTipoDoc)); }
                sql += " ORDER BY Fecha_hora";
                // The named SqlParameters are passed as they are; the ids come back ordered by
                // Fecha_hora.
                List<Guid> ids = db.ExecuteStoreQuery<Guid>(sql, parametros.ToArray()).ToList();
                resultado.Serializa(ids);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Inventory adjustment movements (AI) stored with line 0: each gets the next free line number of its
        /// movement.
        /// </summary>
        public ObjGlobal UTIL_ARREGLAR_LINEAS_CERO_MOVIMIENTOS_INVENTARIO()
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                int filas = db.ExecuteStoreCommand(@"
;WITH C AS (
    SELECT M.Id, M.Linea,
           ISNULL((SELECT MAX(M2.Linea) FROM Movimientos M2 WHERE M2.SerieTipoDoc = M.SerieTipoDoc AND M2.Tipo_movimiento = M.Tipo_movimiento AND M2.Movimiento = M.Movimiento), 0)
           + ROW_NUMBER() OVER (PARTITION BY M.SerieTipoDoc, M.Tipo_movimiento, M.Movimiento ORDER BY M.Fecha_hora, M.Id) AS NuevaLinea
    FROM Movimientos M
    WHERE M.SerieTipoDoc = 'AI' AND ISNULL(M.Linea, 0) = 0
)
UPDATE C SET Linea = NuevaLinea");
                // Rows changed by the update of the CTE, which writes to Movimientos.
                resultado.Serializa(filas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region ALB_LIQ

        /// <summary>
        /// Lines of harvest delivery notes without an Id or with an Id repeated get a new one (the
        /// first of the repeated keeps it).
        /// </summary>
        public ObjGlobal UTIL_ARREGLAR_IDS_ALB_LIQ_LIN()
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Rows sharing an Id are numbered by Serie, Numero and Linea; the first keeps its
                // Id and the rest get NEWID, one new value per row. Example: three rows share an
                // Id, so two get new ones. NULL Ids are left out here, since all of them would
                // fall into one partition.
                int filas = db.ExecuteStoreCommand(@"
;WITH R AS (
    SELECT Id, ROW_NUMBER() OVER (PARTITION BY Id ORDER BY Serie, Numero, Linea) AS N
    FROM Alb_liq_lin WHERE Id IS NOT NULL
)
UPDATE R SET Id = NEWID() WHERE N > 1");
                // Then each row without an Id gets its own; filas adds the rows of both
                // statements, which run separately.
                filas += db.ExecuteStoreCommand("UPDATE Alb_liq_lin SET Id = NEWID() WHERE Id IS NULL");
                resultado.Serializa(filas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region FICHAS TECNICAS

        /// <summary>
        /// Boxes per pallet of the technical sheets (all, or the one given) worked out again as
        /// boxes per layer times layers per pallet, where both are set.
        /// </summary>
        public ObjGlobal UTILES_RECALCULO_DATOS_CAJA_PALET_DE_FICHAS_TECNICAS(string codigoFT)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Only sheets with both factors above zero whose Cajas_palet differs from the
                // product change; ISNULL(Cajas_palet, -1) makes a null value count as different.
                // Example: 8 boxes per layer and 5 layers give 40; a sheet that already has 40 is
                // not touched, so filas counts real changes.
                string sql = "UPDATE FT_articulos SET Cajas_palet = Cajas_piso * Pisos_palet WHERE ISNULL(Cajas_piso, 0) > 0 AND ISNULL(Pisos_palet, 0) > 0 AND ISNULL(Cajas_palet, -1) <> Cajas_piso * Pisos_palet";
                // A blank code updates all sheets; otherwise the code is added as a parameter
                // after the same WHERE.
                int filas = string.IsNullOrWhiteSpace(codigoFT)
                    ? db.ExecuteStoreCommand(sql)
                    : db.ExecuteStoreCommand(sql + " AND Codigo_FT = {0}", codigoFT);
                resultado.Serializa(filas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Data for a label by article or by technical sheet: the sheet (the one given, else the
        /// article's first) with its article's data.
        /// </summary>
        public ObjGlobal GetDatosParaEtiquetaPorArticuloOFichaTecnica(string articulo, string fichaTecnica)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // The LEFT JOIN keeps the article even without a sheet, with the FT columns null;
                // a null @FT accepts any sheet of the article and ORDER BY Codigo_FT picks the
                // lowest code. With only a sheet code, the article comes from that sheet; if both
                // are blank, the WHERE matches nothing and the table is empty with Estado still
                // true.
                DataSet ds = TornaDataSetConsultaParametros(@"
SELECT TOP 1 A.Codigo AS Articulo, A.Descripcion AS Articulo_descripcion, A.Capacidad, A.Peso_neto, A.Peso_bruto, A.Grado_alcoholico,
       A.Nombre_etiqueta_caja, A.Nombre_etiqueta_palet, A.Cajas_por_palet, A.Descripcion_caja, FT.*
FROM Articulos A
LEFT OUTER JOIN FT_articulos FT ON FT.Fk_articulo = A.Codigo AND (@FT IS NULL OR FT.Codigo_FT = @FT)
WHERE (@Articulo IS NOT NULL AND A.Codigo = @Articulo)
   OR (@Articulo IS NULL AND A.Codigo = (SELECT Fk_articulo FROM FT_articulos WHERE Codigo_FT = @FT))
ORDER BY FT.Codigo_FT",
                    new SqlParameter("@Articulo", string.IsNullOrWhiteSpace(articulo) ? (object)DBNull.Value : articulo),
                    new SqlParameter("@FT", string.IsNullOrWhiteSpace(fichaTecnica) ? (object)DBNull.Value : fichaTecnica));
                // Renamed so the client can find the table by name.
                ds.Tables[0].TableName = "Etiqueta";
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Report of the pallet label for an article, by the customer's reference when the person
        /// has one set for it, else the article's own.
        /// </summary>
        public ObjGlobal GET_NOMBRE_RPT_ETIQUETA_PALET(PersonaRefArticuloDTO dto)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                string rpt = null;
                // Starts as the given reference and is replaced by the real article code when a
                // person reference matches.
                string articulo = dto?.RefArticulo;
                if (!string.IsNullOrEmpty(dto?.Persona) && !string.IsNullOrEmpty(dto?.RefArticulo))
                {
                    // Matches the person's own reference or the article code itself; TOP 1 has no
                    // ORDER BY, so with several matches any one may be returned.
                    var referencia = db.ExecuteStoreQuery<ReferenciaRpt>(@"SELECT TOP 1 Fk_articulo, rpt_etiqueta_palet FROM Articulos_referencia_persona
WHERE Fk_persona = {0} AND (Ref_articulo_persona = {1} OR Fk_articulo = {1})", dto.Persona, dto.RefArticulo).FirstOrDefault();
                    if (referencia != null)
                    {
                        rpt = referencia.rpt_etiqueta_palet;
                        // The fallback lookup below then uses the article the reference points to,
                        // not the person's reference text.
                        articulo = referencia.Fk_articulo ?? articulo;
                    }
                }
                // Used when there is no person reference or its report name is blank; rpt may
                // still end up null, and Estado is true anyway.
                if (string.IsNullOrWhiteSpace(rpt) && !string.IsNullOrEmpty(articulo))
                {
                    rpt = db.ExecuteStoreQuery<string>("SELECT rpt_etiqueta_palet FROM Articulos WHERE Codigo = {0}", articulo).FirstOrDefault();
                }
                resultado.Serializa(rpt);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        private class ReferenciaRpt
        {
            /// <summary>
            /// Names match the selected columns of Articulos_referencia_persona so
            /// ExecuteStoreQuery can fill them.
            /// </summary>
            public string Fk_articulo { get; set; }
            public string rpt_etiqueta_palet { get; set; }
        }

        #endregion

        #region CONSULTAS

        /// <summary>The municipalities, by name.</summary>
        public DataSet GetDataSetMunicipios()
        {
            // No try/catch here: an exception reaches the caller instead of coming back in an
            // ObjGlobal.
            DataSet ds = TornaDataSetConsultaParametros("SELECT * FROM Municipios ORDER BY Descripcion");
            ds.Tables[0].TableName = "Municipios";
            return ds;
        }

        /// <summary>A person's record with its addresses and cards.</summary>
        public ObjGlobal GetInformacionPersona(string codigo)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Three result sets in one batch share @Codigo. A null code goes as DBNull, and "=
                // NULL" matches no rows, so that case ends as "not found".
                DataSet ds = TornaDataSetConsultaParametros(@"SELECT * FROM V_Personas WHERE Codigo = @Codigo;
SELECT * FROM Personas_direcciones WHERE Codigo_persona = @Codigo ORDER BY Id_numero;
SELECT * FROM Personas_tarjetas WHERE Fk_persona = @Codigo ORDER BY Fecha_alta", new SqlParameter("@Codigo", (object)codigo ?? DBNull.Value));
                ds.Tables[0].TableName = "Persona";
                ds.Tables[1].TableName = "Direcciones";
                ds.Tables[2].TableName = "Tarjetas";
                resultado.Serializa(ds);
                // Only the person table decides Estado; the DataSet is serialized even when it is
                // false.
                resultado.Estado = ds.Tables[0].Rows.Count > 0;
                if (!resultado.Estado) resultado.Mensaje = "No existe la persona " + codigo;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>An article's record with its stock by centre, warehouse and lot.</summary>
        public ObjGlobal GetInformacionArticulo(string codigo)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Two result sets, record then stock; as above, a null code finds nothing.
                DataSet ds = TornaDataSetConsultaParametros(@"SELECT * FROM Articulos WHERE Codigo = @Codigo;
SELECT * FROM V_estoc_lote WHERE Articulo = @Codigo ORDER BY Centro, Almacen, Lote", new SqlParameter("@Codigo", (object)codigo ?? DBNull.Value));
                ds.Tables[0].TableName = "Articulo";
                ds.Tables[1].TableName = "Estoc";
                resultado.Serializa(ds);
                // Estado follows the article table only; an article with no stock rows is still
                // found.
                resultado.Estado = ds.Tables[0].Rows.Count > 0;
                if (!resultado.Estado) resultado.Mensaje = "No existe el artículo " + codigo;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>The customer holding a card of the number and type (Personas_tarjetas, not withdrawn): obj.string1 the number, obj.string2 the type.</summary>
        public ObjGlobal GetClienteByNumeroTarjetaYTipo(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                string numero = obj?.string1;
                byte tipo;
                // When parsing fails, TryParse leaves tipo at 0, so a missing or invalid type
                // searches for cards of type 0.
                byte.TryParse(obj?.string2, out tipo);
                var persona = (from t in db.Personas_tarjetas
                               join p in db.Personas on t.Fk_persona equals p.Codigo
                               where t.Numero_tarjeta == numero && t.Tipo == tipo && (t.Fecha_baja == null || t.Fecha_baja > DateTime.Now)
                               select p).FirstOrDefault();
                resultado.Serializa(persona);
                resultado.Estado = persona != null;
                if (persona == null) resultado.Mensaje = "No hay ningún cliente con la tarjeta " + numero;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Stock movements (v_Movimientos_estoc) that meet the filter written by the caller (the
        /// WHERE of the query), by date.
        /// </summary>
        public ObjGlobal LIST_V_Movimientos_estoc_GET_BY_SQL(string sqlWhere)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // sqlWhere is put into the statement as text, so it must be a valid SQL condition
                // over the view's columns; a blank one lists every movement.
                string sql = "SELECT * FROM V_Movimientos_estoc WITH(NOLOCK)" + (string.IsNullOrWhiteSpace(sqlWhere) ? "" : " WHERE " + sqlWhere) + " ORDER BY Fecha_hora";
                List<V_Movimientos_estoc> lista = db.ExecuteStoreQuery<V_Movimientos_estoc>(sql).ToList();
                resultado.Serializa(lista);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Quotes of the year by month (number and base amount) and those of them already taken on
        /// to another document (Estado_asociado), for a customer and an article when given.
        /// </summary>
        public ObjGlobal GET_GRAFICA_PRESUPUESTOS_Y_TRAMITADOS(PersonaArticuloYearDTO dto)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // A null dto means the current year with no customer or article filter.
                dto = dto ?? new PersonaArticuloYearDTO() { Year = DateTime.Now.Year };
                // Months without quotes return no row, so there can be fewer than twelve. A quote
                // counts as taken on when Estado_asociado is above 0; the article filter uses
                // EXISTS, so a quote with several lines of the article counts once. Example: 3
                // quotes totalling 250, one of 100 taken on, gives 3, 250, 1, 100.
                DataSet ds = TornaDataSetConsultaParametros(@"
SELECT MONTH(P.Fecha) AS Mes, COUNT(*) AS Presupuestos, SUM(ISNULL(P.Importe_base, 0)) AS Importe,
       SUM(CASE WHEN ISNULL(P.Estado_asociado, 0) > 0 THEN 1 ELSE 0 END) AS Tramitados,
       SUM(CASE WHEN ISNULL(P.Estado_asociado, 0) > 0 THEN ISNULL(P.Importe_base, 0) ELSE 0 END) AS Importe_tramitados
FROM PresupuestosVenta P
WHERE YEAR(P.Fecha) = @Year
  AND (@Persona IS NULL OR P.Codigo_cliente = @Persona)
  AND (@Articulo IS NULL OR EXISTS (SELECT 1 FROM PresupuestosVentaLineas L WHERE L.Serie = P.Serie AND L.Numero = P.Numero AND L.Fk_articulo = @Articulo))
GROUP BY MONTH(P.Fecha)
ORDER BY MONTH(P.Fecha)",
                    new SqlParameter("@Year", dto.Year),
                    new SqlParameter("@Persona", string.IsNullOrEmpty(dto.Persona) ? (object)DBNull.Value : dto.Persona),
                    new SqlParameter("@Articulo", string.IsNullOrEmpty(dto.Articulo) ? (object)DBNull.Value : dto.Articulo));
                ds.Tables[0].TableName = "Presupuestos";
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion
        #region UTILIDADES DOCUMENTOS

        /// <summary>Documents tables and their currency column.</summary>
        private static readonly string[,] TablasDocumentosDivisa =
        {
            { "Alb_venta", "Divisa" }, { "Alb_compra", "Divisa" }, { "Fac_compra", "Divisa" }, { "Facturas_venta", "Divisa" },
            { "Facturas_simpl_cabecera", "Fk_divisa" }, { "Ped_venta", "Divisa" }, { "Ped_compra", "Divisa" }, { "Pres_venta", "Divisa" },
            { "Contratos_venta", "Divisa" }, { "Contratos_compra", "Divisa" }, { "Liquidaciones", "Fk_divisa" },
            { "AlbaranesVenta", "Divisa" }, { "AlbaranesCompra", "Divisa" }, { "FacturasVenta", "Divisa" }, { "FacturasCompra", "Divisa" },
            { "PedidosVenta", "Divisa" }, { "PedidosCompra", "Divisa" }, { "PresupuestosVenta", "Divisa" }, { "ContratosVenta", "Divisa" }
        };

        /// <summary>
        /// Documents of the company without a currency get the company's currency (Empresas.Divisa);
        /// tables or columns the database lacks are passed over. Returns the documents changed.
        /// </summary>
        public ObjGlobal InsertaDivisaDocumentosDivisaNula(short codigoEmpresa)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // The Empresas.Divisa of the company; null when the company does not exist or has
                // no currency, which stops the method.
                short? divisa = db.ExecuteStoreQuery<short?>("SELECT Divisa FROM Empresas WHERE Codigo = {0}", (int)codigoEmpresa).FirstOrDefault();
                if (divisa == null)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "La empresa " + codigoEmpresa + " no tiene divisa.";
                    return resultado;
                }
                int filas = 0;
                // GetLength(0) is the number of table/column pairs in TablasDocumentosDivisa.
                for (int i = 0; i < TablasDocumentosDivisa.GetLength(0); i++)
                {
                    string tabla = TablasDocumentosDivisa[i, 0];
                    string columna = TablasDocumentosDivisa[i, 1];
                    // COL_LENGTH is NULL for a missing table or column, so a table counts only
                    // when it has both the currency column and Fk_empresa.
                    bool existe = db.ExecuteStoreQuery<int>("SELECT CASE WHEN COL_LENGTH({0}, {1}) IS NOT NULL AND COL_LENGTH({0}, 'Fk_empresa') IS NOT NULL THEN 1 ELSE 0 END",
                        tabla, columna).FirstOrDefault() == 1;
                    if (!existe) continue;
                    // Each table is updated by its own statement, with no TransactionScope, and
                    // filas adds them up; table and column names come only from the fixed array.
                    filas += db.ExecuteStoreCommand("UPDATE [" + tabla + "] SET [" + columna + "] = {0} WHERE [" + columna + "] IS NULL AND Fk_empresa = {1}",
                        divisa.Value, (int)codigoEmpresa);
                }
                resultado.Serializa(filas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Purchase invoices whose supplier reference (Su_referencia) has not been split yet: the
        /// trailing digits become the supplier's invoice number and what goes before them, without
        /// separators, its series.
        /// </summary>
        public ObjGlobal SeparaSuReferenciaFacturasCompra(Entities contexto)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Without a context the class's own db is used.
                contexto = contexto ?? db;
                // Only invoices without a supplier number and with a non-empty reference, so
                // invoices already split are not read again.
                List<ReferenciaFactura> facturas = contexto.ExecuteStoreQuery<ReferenciaFactura>(
                    "SELECT Serie, Numero, Su_referencia FROM Fac_compra WHERE Numero_fac_proveedor IS NULL AND ISNULL(Su_referencia, '') <> ''").ToList();
                int filas = 0;
                foreach (ReferenciaFactura factura in facturas)
                {
                    string referencia = factura.Su_referencia.Trim();
                    // Walks back from the end while characters are digits. Example: "FV-17/0457"
                    // stops before "0457", so numero is 457 (leading zeros are lost) and serie,
                    // after trimming the separators, is "FV-17". A reference made only of digits
                    // gets an empty series.
                    int inicio = referencia.Length;
                    while (inicio > 0 && char.IsDigit(referencia[inicio - 1])) inicio--;
                    string digitos = referencia.Substring(inicio);
                    long numero;
                    // Skipped when there are no trailing digits, more than 18 (18 digits always
                    // fit in a long), or digits that char.IsDigit accepts but long.TryParse does
                    // not.
                    if (digitos.Length == 0 || digitos.Length > 18 || !long.TryParse(digitos, out numero)) continue;
                    string serie = referencia.Substring(0, inicio).Trim().TrimEnd('-', '/', '_', '.', ' ').Trim();
                    // The invoice is found by its own Serie and Numero; each update runs on its
                    // own.
                    filas += contexto.ExecuteStoreCommand("UPDATE Fac_compra SET Serie_fac_proveedor = {0}, Numero_fac_proveedor = {1} WHERE Serie = {2} AND Numero = {3}",
                        serie, numero, factura.Serie, factura.Numero);
                }
                resultado.Serializa(filas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        private class ReferenciaFactura
        {
            /// <summary>
            /// Names and types match the selected columns of Fac_compra so ExecuteStoreQuery can
            /// fill them.
            /// </summary>
            public string Serie { get; set; }
            public long Numero { get; set; }
            public string Su_referencia { get; set; }
        }

        /// <summary>
        /// Whether a document (its Id in the payload) has lines in the registry books
        /// (Libros_movimientos), as origin or as associated document.
        /// </summary>
        public ObjGlobal Libros_HayLineasDocumentoAsociadas(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // A null obj throws here, and the catch turns it into a failed result.
                Guid id = obj.DeSerializa<Guid>();
                // One count covers both roles: the document as associated document or as origin.
                int lineas = db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM Libros_movimientos WHERE Id_doc_asociado = {0} OR Fk_id_origen = {0}", id).FirstOrDefault();
                resultado.Serializa(lineas > 0);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region GESTION COMERCIAL

        /// <summary>Sales (invoice lines, base amount) by customer between the dates.</summary>
        public ObjGlobal GetAnalisisGestionComercialCli(DateTime desde, DateTime hasta)
        {
            // The column and name expressions are joined into the SQL, so they come only from
            // these fixed strings.
            return AnalisisGestionComercial("C.Codigo_cliente", "P.NombreCompleto", desde, hasta, "Clientes");
        }

        /// <summary>Sales (invoice lines, base amount) by representative between the dates.</summary>
        public ObjGlobal GetAnalisisGestionComercialRepre(DateTime desde, DateTime hasta)
        {
            return AnalisisGestionComercial("C.Representante1", "P.NombreCompleto", desde, hasta, "Representantes");
        }

        /// <summary>
        /// Groups invoice lines by campo between the dates; Nombre uses MAX because it is not
        /// grouped, and invoices without lines drop out through the inner join. Rows with a null
        /// campo (e.g. no representative) form one group with a null Codigo.
        /// </summary>
        private ObjGlobal AnalisisGestionComercial(string campo, string nombre, DateTime desde, DateTime hasta, string tabla)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Facturas counts distinct keys built as Serie/Numero, such as "A/12", so an
                // invoice with several lines counts once; rows are ordered by base amount, highest
                // first.
                DataSet ds = TornaDataSetConsultaParametros(@"
SELECT " + campo + " AS Codigo, MAX(" + nombre + @") AS Nombre,
       COUNT(DISTINCT C.Serie + '/' + CAST(C.Numero AS varchar(20))) AS Facturas,
       SUM(ISNULL(L.Cantidad, 0)) AS Cantidad,
       SUM(ISNULL(L.Importe_base, 0)) AS Importe_base
FROM Facturas_venta C
INNER JOIN Facturas_venta_lineas L ON L.Serie = C.Serie AND L.Numero = C.Numero
LEFT OUTER JOIN V_PersonasSoloNombre P ON P.Codigo = " + campo + @"
WHERE C.Fecha_hora >= @Desde AND C.Fecha_hora <= @Hasta
GROUP BY " + campo + @"
ORDER BY SUM(ISNULL(L.Importe_base, 0)) DESC",
                    new SqlParameter("@Desde", Funciones.FechaConHoraMinima(desde)),
                    new SqlParameter("@Hasta", Funciones.FechaConHoraMaxima(hasta)));
                ds.Tables[0].TableName = tabla;
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Lines of sales delivery notes of the gas-oil articles for the bank file: dates,
        /// customers, series and the warehouses given (their lots).
        /// </summary>
        public ObjGlobal Get_GasOil_AlbaranesVentaLineas_para_BBVA2(DatosGasOilCondicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // A null condition applies no filters and returns every delivery note line.
                cond = cond ?? new DatosGasOilCondicion();
                List<SqlParameter> parametros = new List<SqlParameter>();
                // WHERE 1 = 1 lets each optional filter start with AND.
                string sql = @"SELECT C.Serie, C.Numero, C.Fecha_hora, C.Codigo_cliente, P.NombreCompleto, C.Matricula, C.Su_referencia,
       L.Linea, L.Fk_articulo, L.Articulo_descripcion, L.Cantidad, L.Precio_neto, L.Importe_base
FROM Alb_venta C
INNER JOIN Alb_venta_lineas L ON L.Serie = C.Serie AND L.Numero = C.Numero
LEFT OUTER JOIN V_PersonasSoloNombre P ON P.Codigo = C.Codigo_cliente
WHERE 1 = 1";
                if (cond.desdeFecha != null) { sql += " AND C.Fecha_hora >= @Desde"; parametros.Add(new SqlParameter("@Desde", Funciones.FechaConHoraMinima(cond.desdeFecha.Value))); }
                if (cond.hastaFecha != null) { sql += " AND C.Fecha_hora <= @Hasta"; parametros.Add(new SqlParameter("@Hasta", Funciones.FechaConHoraMaxima(cond.hastaFecha.Value))); }
                if (!string.IsNullOrEmpty(cond.serieAlbVenta)) { sql += " AND C.Serie = @Serie"; parametros.Add(new SqlParameter("@Serie", cond.serieAlbVenta)); }
                if (cond.ListArticulos != null && cond.ListArticulos.Any()) sql += " AND L.Fk_articulo IN " + ParametrosListaSql(cond.ListArticulos, "articulo", parametros);
                if (cond.ListClientes != null && cond.ListClientes.Any()) sql += " AND C.Codigo_cliente IN " + ParametrosListaSql(cond.ListClientes, "cliente", parametros);
                // Up to two warehouses, with blank ones dropped; with none, lines are not filtered
                // by warehouse.
                List<string> almacenes = new[] { cond.almacen1, cond.almacen2 }.Where(x => !string.IsNullOrEmpty(x)).ToList();
                // EXISTS on the lot rows keeps a line once even when several of its lots are in
                // the chosen warehouses.
                if (almacenes.Any()) sql += " AND EXISTS (SELECT 1 FROM Alb_venta_lineas_lotes LOT WHERE LOT.fk_Id_linea = L.Id AND LOT.Almacen IN " + ParametrosListaSql(almacenes, "almacen", parametros) + ")";
                sql += " ORDER BY C.Fecha_hora, C.Serie, C.Numero, L.Linea";
                DataSet ds = TornaDataSetConsultaParametros(sql, parametros.ToArray());
                ds.Tables[0].TableName = "AlbaranesVentaLineas";
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region COPAGE SELECCION

        /// <summary>The copages of the centre not finished yet, to choose one for a marking.</summary>
        public ObjGlobal Get_V_CopagesParaSeleccionMarcaje(int centro)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Not finished means no Fecha_finalizacion; newest first by date, then by number.
                var lista = db.V_Copages.Where(x => x.Fk_centro == centro && x.Fecha_finalizacion == null)
                    .OrderByDescending(x => x.Fecha).ThenByDescending(x => x.Numero).ToList();
                resultado.Serializa(lista);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion
        #region AJUSTE INVENTARIO CON ESTOC EXTERNO

        /// <summary>
        /// Brings the stock of the centre at the date to the stock of the table sent (an export
        /// of the other system): one adjustment movement (AI) of the movement type given, with a
        /// line for each article, warehouse and lot whose stock differs.
        /// </summary>
        public ObjGlobal GeneraAjusteInventarioConEstocCDAgrocoop(int fkCentro, string tipoMov, DataTable tablaCDAgrocoop, DateTime fecha)
        {
            // Both public entry points go to the same helper and accept the same table columns.
            return GeneraAjusteInventarioConEstocTabla(fkCentro, tipoMov, tablaCDAgrocoop, fecha);
        }

        /// <summary>The same adjustment from the stock table of the other system (Unió).</summary>
        public ObjGlobal GeneraAjusteInventarioConEstocCDUnio(int fkCentro, string tipoMov, DataTable tablaCDUnio, DateTime fecha)
        {
            return GeneraAjusteInventarioConEstocTabla(fkCentro, tipoMov, tablaCDUnio, fecha);
        }

        /// <summary>
        /// Returns the table's column matching the first name in nombres, ignoring case, so earlier
        /// names take precedence: a table with both "Codigo" and "Articulo" gives "Articulo". Null
        /// when none match.
        /// </summary>
        private static DataColumn ColumnaTabla(DataTable tabla, params string[] nombres)
        {
            foreach (string nombre in nombres)
            {
                DataColumn columna = tabla.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, nombre, StringComparison.OrdinalIgnoreCase));
                if (columna != null) return columna;
            }
            return null;
        }

        private ObjGlobal GeneraAjusteInventarioConEstocTabla(int fkCentro, string tipoMov, DataTable tabla, DateTime fecha)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // A null table leaves both columns null, which ends the method in the check below.
                DataColumn colArticulo = tabla == null ? null : ColumnaTabla(tabla, "Articulo", "Fk_articulo", "Codigo_articulo", "Codigo");
                DataColumn colCantidad = tabla == null ? null : ColumnaTabla(tabla, "Cantidad", "Estoc", "Existencias");
                if (colArticulo == null || colCantidad == null || string.IsNullOrWhiteSpace(tipoMov))
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Hay que indicar el tipo de movimiento y una tabla con las columnas Articulo y Cantidad.";
                    return resultado;
                }
                // Optional columns; when missing, every row uses "" for the warehouse or the lot.
                DataColumn colAlmacen = ColumnaTabla(tabla, "Almacen", "Fk_almacen");
                DataColumn colLote = ColumnaTabla(tabla, "Lote");

                // Rows with an empty article are skipped; the rest are grouped by trimmed article,
                // warehouse and lot, and their quantities summed. Example: two rows for A/W1/L1 of
                // 5 and 3 give a target of 8.
                var objetivo = tabla.Rows.Cast<DataRow>()
                    .Where(r => r[colArticulo] != DBNull.Value && r[colArticulo].ToString().Trim() != "")
                    .GroupBy(r => new
                    {
                        Articulo = r[colArticulo].ToString().Trim(),
                        Almacen = colAlmacen == null || r[colAlmacen] == DBNull.Value ? "" : r[colAlmacen].ToString().Trim(),
                        Lote = colLote == null || r[colLote] == DBNull.Value ? "" : r[colLote].ToString().Trim()
                    })
                    .Select(g => new { g.Key.Articulo, g.Key.Almacen, g.Key.Lote, Cantidad = g.Sum(r => r[colCantidad].ToDecimal()) })
                    .ToList();

                // Every adjustment line gets this date and time.
                DateTime fechaHora = Funciones.FechaConHoraMaxima(fecha);
                List<string> articulos = objetivo.Select(x => x.Articulo).Distinct().ToList();
                // Current stock at the date for the articles of the table; the call is skipped
                // when the table has no articles.
                List<VEstocLote> estoc = articulos.Any()
                    ? EstocAFecha(fkCentro, null, articulos, null, fecha, false, null, null, false)
                    : new List<VEstocLote>();
                // Articles missing from Articulos get no description and their lines store NULL.
                Dictionary<string, string> descripciones = db.Articulos.Where(x => articulos.Contains(x.Codigo)).ToDictionary(x => x.Codigo, x => x.Descripcion);

                int lineas = 0;
                long numero = 0;
                // All lines and the increase of the number counter commit together or roll back
                // together.
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromMinutes(30) }))
                {
                    foreach (var fila in objetivo)
                    {
                        // Matched by article, warehouse and lot, with null as "". Stock that has
                        // no row in the table is not compared, so it is never adjusted.
                        VEstocLote actual = estoc.FirstOrDefault(e => e.Articulo == fila.Articulo && (e.Almacen ?? "") == fila.Almacen && (e.Lote ?? "") == fila.Lote);
                        // Target minus current stock: a target of 8 against 10 gives −2, an exit
                        // ('S') of 2; against 5 it gives 3, an entry ('E').
                        decimal diferencia = fila.Cantidad - (actual?.Cantidad).ToDecimal();
                        if (diferencia == 0) continue;
                        // The movement number is taken only when the first line differs, so a run
                        // with no differences leaves the counter untouched.
                        if (numero == 0)
                        {
                            // Increases and returns the counter in one statement. Example:
                            // Ultimo_numero 41 becomes 42, which is used. An unknown type returns
                            // no row, so 0, and the throw rolls the scope back.
                            numero = db.ExecuteStoreQuery<long>("UPDATE Tipos_movimientos SET Ultimo_numero = ISNULL(Ultimo_numero, 0) + 1 OUTPUT inserted.Ultimo_numero WHERE Codigo = {0}", tipoMov).FirstOrDefault();
                            if (numero == 0) throw new InvalidOperationException("No existe el tipo de movimiento " + tipoMov + ".");
                        }
                        // Lines are numbered 1, 2, 3… in the order of the grouped rows.
                        lineas++;
                        string descripcion;
                        descripciones.TryGetValue(fila.Articulo, out descripcion);
                        // The price is the Pmp of the matched stock row; the amount below is
                        // quantity times price rounded to 2 decimals.
                        decimal precio = (actual?.Pmp).ToDecimal();
                        // The quantity is always positive; E_S_N carries the direction.
                        decimal cantidad = Math.Abs(diferencia);
                        db.ExecuteStoreCommand(@"INSERT INTO Movimientos (Id, SerieTipoDoc, Tipo_movimiento, Movimiento, Linea, Fecha_hora, Fecha_hora_real, Fk_centro, Articulo, Articulo_descripcion, Almacen, Lote, E_S_N, Cantidad, Precio, Importe_base, No_inventariable)
VALUES ({0}, 'AI', {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, 0)",
                            Guid.NewGuid(), tipoMov, numero, lineas, fechaHora, DateTime.Now, fkCentro, fila.Articulo, (object)descripcion ?? DBNull.Value,
                            fila.Almacen, fila.Lote, diferencia > 0 ? "E" : "S", cantidad, precio, Math.Round(cantidad * precio, 2));
                    }
                    scope.Complete();
                }
                // The number of lines written; 0 when the stock already matched.
                resultado.Serializa(lineas);
                resultado.Mensaje = lineas == 0 ? "El estoc ya coincide; no se ha generado ningún ajuste." : "Ajuste " + tipoMov + "/" + numero + " con " + lineas + " líneas.";
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion
    }
}
