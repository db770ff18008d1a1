/*
 * Reads stock-book movements, delivery notes that lack book entries, pending entries, closure
 * components without a lot and pallet-label data, and renames one lot across the document tables
 * in a single transaction. Each public method returns a Globales.ObjGlobal. On success the result
 * is stored with Serializa and Estado is true; on an exception Estado is false and Mensaje carries
 * the exception message plus any inner message. Reads go through the db context, either by LINQ on
 * its sets or by raw SQL through ExecuteStoreQuery. The raw queries grow their WHERE clause one
 * condition at a time. List filters become numbered SqlParameters through ListaParametrosInSql, so
 * the names it produces never clash within one query.
 */
namespace CalreNix
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.EntityClient;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Transactions;
	using Globales;
    using Mapster;
    using BelteFen;
    using System.Data.Entity.Validation;
    using System.Collections.Concurrent;
    using System.Net.NetworkInformation;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Drawing.Imaging;
    using System.Security.Policy;

    public partial class DataManager
	{
        #region Movimientos
        /// <summary>
        /// Returns the distinct Serie and Numero of purchase delivery notes (Alb_compra) that have
        /// at least one line with no Libros_movimientos row of type 'AC' for the same serie, number
        /// and line. The LEFT JOIN followed by WHERE L.Id IS NULL keeps only the unmatched rows. A
        /// note with no lines is also returned, because its null LIN.Linea cannot match any
        /// movement. DISTINCT folds a note with several unlinked lines into one row.
        /// </summary>
        public Globales.ObjGlobal LIBROS_GET_SERIE_NUMERO_COMPRAS_BY_CONDICION(Globales.CosechasCondicion cond)
        {
            var obj = new Globales.ObjGlobal();
            try
            {
                string sql = $@"SELECT DISTINCT C.Serie as Serie,C.Numero  FROM Alb_compra C LEFT OUTER JOIN Alb_compra_lineas LIN ON LIN.SErie=C.SErie AND Lin.Numero=C.Numero 
                            LEFT OUTER JOIN Libros_movimientos L ON L.SerieTipoDoc_asociado='AC' AND L.Serie_doc_asociado=C.Serie AND L.Numero_doc_asociado=C.Numero AND L.Linea_doc_asociado=LIN.Linea
                            WHERE L.Id IS NULL";
                // Both IN lists share this list, so ListaParametrosInSql numbers across them: two
                // series and one centre give @serie0, @serie1 and @centro2.
                var parametros = new List<SqlParameter>();

                // Date bounds are appended as literal SQL text built by Funciones, not as
                // parameters. A date for which EsFechaValida is false adds no bound, so with
                // neither date valid the search covers all dates.
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND C.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }

                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND C.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }

                // ListSeries and ListCentros must not be null, because Any() on null throws and
                // the method then returns Estado false. An empty list adds no filter.
                if (cond.ListSeries.Any())
                    sql += " AND C.Serie IN " + ListaParametrosInSql(cond.ListSeries, "serie", parametros);

                if (cond.ListCentros.Any())
                {
                    sql += " AND C.Fk_centro IN " + ListaParametrosInSql(cond.ListCentros, "centro", parametros);
                }


                // SerieNumero is filled by matching column names, so the Serie and Numero names in
                // the SELECT must match its properties.
                var lResult = db.ExecuteStoreQuery<BelteFen.SerieNumero>(sql, parametros.ToArray()).ToList();


                // An empty result is still serialized with Estado true, so callers tell failure
                // apart only through Estado.
                obj.Serializa(lResult);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                // The inner message, when present, follows a carriage return, so Mensaje shows
                // both texts.
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;

        }
        /// <summary>
        /// Same search as the purchase version, but over sales delivery notes (Alb_venta and its
        /// lines) matched against movements of type 'AV'. Filters, parameter numbering and error
        /// handling are identical, so a change to either method needs the same change in the other.
        /// </summary>
        public Globales.ObjGlobal LIBROS_GET_SERIE_NUMERO_VENTAS_BY_CONDICION(Globales.CosechasCondicion cond)
        {
            var obj = new Globales.ObjGlobal();
            try
            {
                string sql = $@"SELECT DISTINCT C.Serie as Serie,C.Numero  FROM Alb_venta C LEFT OUTER JOIN Alb_venta_lineas LIN ON LIN.SErie=C.SErie AND Lin.Numero=C.Numero 
                            LEFT OUTER JOIN Libros_movimientos L ON L.SerieTipoDoc_asociado='AV' AND L.Serie_doc_asociado=C.Serie AND L.Numero_doc_asociado=C.Numero AND L.Linea_doc_asociado=LIN.Linea
                            WHERE L.Id IS NULL";
                var parametros = new List<SqlParameter>();

                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND C.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }

                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND C.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }

                if (cond.ListSeries.Any())
                    sql += " AND C.Serie IN " + ListaParametrosInSql(cond.ListSeries, "serie", parametros);

                if (cond.ListCentros.Any())
                {
                    sql += " AND C.Fk_centro IN " + ListaParametrosInSql(cond.ListCentros, "centro", parametros);
                }

                var lResult = db.ExecuteStoreQuery<BelteFen.SerieNumero>(sql, parametros.ToArray()).ToList();



                obj.Serializa(lResult);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;

        }


        private static string ListaParametrosInSql<T>(IEnumerable<T> valores, string prefijo, List<SqlParameter> parametros)
        {
            var nombres = new List<string>();
            foreach (var valor in valores)
            {
                var nombre = "@" + prefijo + parametros.Count;
                // Casting to object lets the null test work for any T and gives both sides of ?? a
                // common type, so a null value is sent as DBNull.Value.
                parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
                nombres.Add(nombre);
            }
            return "(" + string.Join(",", nombres) + ")";
        }

        /// <summary>
        /// Loads every Movimiento whose Fk_op_cierre equals the given closure id. An id with no
        /// movements gives an empty list with Estado true.
        /// </summary>
        public Globales.ObjGlobal LIBROS_GET_MOVIMIENTOS_OP_CIERRE_BY_ID_CIERRE(Guid id_cierre)
        {
            var obj = new Globales.ObjGlobal();
            List<Movimiento> lstMovimientos = new List<Movimiento>();
            try
            {
                lstMovimientos = db.Movimientos.Where(x => x.Fk_op_cierre == id_cierre).ToList();
                obj.Serializa(lstMovimientos);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                // The list is serialized as it stands, which is empty when the query itself threw,
                // so callers can still read a list on failure.
                obj.Serializa(lstMovimientos);
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;

        }

        /// <summary>
        /// Matches SerieTipoDoc, compares Tipo_movimiento with serNum.Serie and Movimiento1 with
        /// serNum.Numero, and requires Fecha_hora to equal serNum.Fecha exactly, time part
        /// included. Two values on the same day but at different times do not match.
        /// </summary>
        public Globales.ObjGlobal LIBROS_GET_MOVIMIENTOS_BY_SERIE_NUMERO_Y_FECHA(BelteFen.SerieNumero serNum)
        {
            var obj = new Globales.ObjGlobal();
            List<Movimiento> lstMovimientos = new List<Movimiento>();
            try
            {
                lstMovimientos = db.Movimientos.Where(x => x.SerieTipoDoc == serNum.SerieTipoDoc && x.Tipo_movimiento == serNum.Serie && x.Movimiento1 == serNum.Numero && x.Fecha_hora == serNum.Fecha).ToList();
                obj.Serializa(lstMovimientos);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Serializa(lstMovimientos);
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;

        }
        
        
        /// <summary>
        /// Reads rows of V_LibrosMovimientosEntradasPendientes, narrowed by whichever DTO filters
        /// hold a value. With none set, it returns the whole view.
        /// </summary>
        public Globales.ObjGlobal LIBROS_GET_DISPONIBLES_BY_FILTRO(BelteFen.ArticuloLoteCantidadDTO dto)
        {
            var obj = new Globales.ObjGlobal();
            try
            {
                // WHERE 1=1 lets each optional filter below start with AND, whichever of them are
                // present.
                string sql = $@"select * from V_LibrosMovimientosEntradasPendientes WHERE 1=1";
                var parametros = new List<SqlParameter>();

                // Only an upper bound exists here: rows with Fecha up to the text
                // DTSqlServerHoraMax builds from Fecha_hora are kept, and no lower date bound is
                // applied.
                if (dto.Fecha_hora.EsFechaValida())
                {
                    sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(dto.Fecha_hora.ToDateTime());
                }

                // The article code is compared with the view's Fk_variedad column. Each filter
                // adds its own named parameter, so their order does not matter.
                if (dto.Articulo.HasValue())
                {
                    sql += " AND Fk_variedad=@articulo";
                    parametros.Add(new SqlParameter("@articulo", dto.Articulo));
                }

                if (dto.Almacen.HasValue())
                {
                    sql += " AND Fk_almacen=@almacen";
                    parametros.Add(new SqlParameter("@almacen", dto.Almacen));
                }
                if (dto.Lote.HasValue())
                {
                    sql += " AND Lote=@lote";
                    parametros.Add(new SqlParameter("@lote", dto.Lote));
                }
                var lResult = db.ExecuteStoreQuery<V_LibrosMovimientosEntradasPendientes>(sql, parametros.ToArray()).ToList();
                obj.Serializa(lResult);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                // Unlike the other raw-SQL readers, the failure path stores an empty list, so
                // callers can still read a list on failure.
                obj.Serializa(new List<V_LibrosMovimientosEntradasPendientes>());
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;

        }

        /// <summary>
        /// Returns component rows from V_OpComponentesLotesReales that have no lot and whose
        /// Tipologia is 0 or null (ISNULL turns null into 0), optionally limited to a Fecha_cierre
        /// range.
        /// </summary>
        public Globales.ObjGlobal UTILIDAD_GET_V_COMPONENTES_LOTES_REALES_SIN_LOTE_PERMITIDO(Globales.Condicion cond)
        {
            var obj = new Globales.ObjGlobal();
            try
            {
                // The date conditions are placed inside the interpolated string. When a date is
                // not valid, its expression yields an empty string and leaves only whitespace in
                // the query.
                string sql = $@"SELECT * from V_OpComponentesLotesReales
                                                                    WHERE Lote IS NULL AND ISNULL(Tipologia,0)=0 
                                                                    {(cond.FechaInicio.EsFechaValida() ? " AND Fecha_cierre>=" + Globales.Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) : "")}
                                                                    {(cond.FechaFin.EsFechaValida() ? " AND Fecha_cierre<=" + Globales.Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()): "")}
                                                                    ";

                // No parameters are passed, because every value is already part of the SQL text.
                var lResult = db.ExecuteStoreQuery<V_OpComponentesLotesReales>(sql).ToList();

                obj.Serializa(lResult);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;

        }


        /// <summary>
        /// Builds one pallet-label record for a single sales delivery note lot line, the one whose
        /// id equals idLote. It joins the line, its header, the lot, customer, article, barcodes,
        /// customer reference, company and unit, so one query fills an Etiquetas_palets. Every join
        /// is LEFT OUTER, so a missing related row leaves its columns null instead of dropping the
        /// label.
        /// </summary>
        public Globales.ObjGlobal ETIQUETA_PALET_BY_ID_LOTE(Guid idLote)
        {
            var obj = new Globales.ObjGlobal();
            try
            {
                // Columns with no source are selected as NULL or as constants so the result
                // matches the shape of Etiquetas_palets, which is filled by column name.
                // Cantidad_doc takes the lot quantity and falls back to the line quantity when
                // that is null. A CAST to tinyint fails for values outside 0 to 255, so a
                // Cantidad_por_bulto above 255 makes the query throw and the method return Estado
                // false. NEWID and GETDATE give a new Id and the server's current time on each
                // call.
                string sql = $@"select 
                                    NEWID() as Id
                                    ,CAST(1 as tinyint) AS Num_etiquetas_palets
                                    ,A.Fk_centro as Codigo_centro
                                    ,  CAST(4 as tinyint) as Tipo_doc
                                    , A.Serie as Serie_doc
                                    , A.Numero as Numero_doc
                                    , L.Linea as Numero_lin_doc
                                    ,CAST(ISNULL(LinLote.Cantidad,L.Cantidad) as bigint) as Cantidad_doc
                                    , P.Tipo_etiqueta_palet as Tipo_etiqueta
                                    , L.Fk_articulo as Codigo_articulo
                                    , LinLote.Lote
                                    , CB.Codigo as Codigo_ean
                                    , NULL as Fecha_fab
                                    , Lotes.Fecha_caducidad as Fecha_cad
                                    , CAST(ISNULL(ART.Cantidad_por_bulto,0) AS tinyint) as Cantidad_caja
                                    , ART.Cajas_por_palet AS Cajas_palet
                                    , UN.Descripcion as Unidades_medida
                                    , ART.Peso_teorico
                                    , REF.Ref_articulo_persona as Referencia_cliente
                                    , A.Codigo_cliente
                                    , A.Fk_empresa as Codigo_empresa
                                    , EMP.Descripcion as Descripcion_empresa
                                    , ART.Descripcion as Descripcion_articulo
                                    , P.NombreCompleto as Descripcion_cliente
                                    , CB14.Codigo as Gtin14
                                    , P.Fis_descripcion as Dir_descripcion1
                                    , P.Fis_direccion as Dir_direccion
                                    , P.Fis_codigo_postal as Dir_codigo_postal
                                    , P.Fis_municipio as Dir_municipio
                                    , P.Fis_provincia as Dir_provincia
                                    , EMP.Direccion as Dir_emp_direccion
                                    , EMP.Codigo_postal as Dir_emp_codigo_postal
                                    , EMP.Municipio as Dir_emp_municipio
,NULL as Peso_bruto,NULL as Peso_neto,NULL as Almacen_Destino,NULL as Fk_transportista,NULL as Nombre_transportista,NULL as Logistica,NULL as Dir_pais
,NULL as Desde_sscc,NULL as Hasta_sscc
,NULL as Numeracion_SSCC,NULL AS Hora_fab,NULL AS Codigo_GS1
,NULL as Numero_palets,CAST(0 as tinyint) AS palet_caja_otros
,NULL AS Usuario_creacion,NULL AS Usuario_modificacion,GETDATE() AS Fecha_creacion,GETDATE() as Fecha
,NULL as Numero_cajas,NULL AS Desc_articulo2,NULL AS Descripcion_etiqueta
,NULL as Dir_descripcion2,NULL as Numeracion_SSCC_externa
                                    from Alb_venta_lineas_lotes LinLote LEFT OUTER JOIN Alb_venta_lineas L ON Linlote.fk_Id_linea = L.Id
                                    LEFT OUTER JOIN Lotes ON L.Fk_articulo = Lotes.Fk_articulo AND LinLote.lote = Lotes.Lote
                                    LEFT OUTER JOIN Alb_venta A ON L.Serie = A.Serie AND L.Numero = A.Numero
                                    LEFT OUTER JOIN V_Personas P ON A.Codigo_cliente = P.Codigo
                                    LEFT OUTER JOIN Articulos ART ON L.Fk_articulo = ART.Codigo
                                    LEFT OUTER JOIN Articulos_codigos_barras CB ON CB.Fk_articulo = ART.Codigo AND CB.Tipo_codigo = 1
                                    LEFT OUTER JOIN Articulos_codigos_barras CB14 ON CB14.Fk_articulo = ART.Codigo AND CB14.Tipo_codigo = 2
                                    LEFT OUTER JOIN Articulos_referencia_persona REF ON REF.Fk_articulo = L.Fk_articulo AND REF.Fk_persona = A.Codigo_cliente
                                    LEFT OUTER JOIN Empresas EMP ON A.Fk_empresa = EMP.Codigo
                                    LEFT OUTER JOIN Unidades UN ON ART.Fk_unidad_salida=UN.Codigo
                                    where LinLote.id = '{idLote}'";

                // FirstOrDefault gives null when no lot line has that id, and null is serialized
                // with Estado true. If an article has several barcodes of one type, the joins
                // yield several rows and, with no ORDER BY, which of them comes first is not
                // fixed.
                var lResult = db.ExecuteStoreQuery<Etiquetas_palets>(sql).FirstOrDefault();

                obj.Serializa(lResult);
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
            return obj;


        }
        #endregion


        #region Utilidad
        /// <summary>
        /// Renames lot Lote_etiqueta to Lote for one article across movements, closures,
        /// components, copages, inventories, transfers, delivery notes, invoices, orders, quality
        /// and load sheets, then makes sure a lot row exists under the new name. All of it runs
        /// inside a TransactionScope. Complete is reached only after SaveChanges succeeds, so on
        /// any exception the scope is disposed without completing and every UPDATE rolls back.
        /// </summary>
        public Globales.ObjGlobal UTILIDADES_CAMBIO_LOTE_TOTAL(BelteFen.ArticuloLoteCantidadDTO dto)
        {
            using (TransactionScope transaccion = new TransactionScope())
            {
                // Estado starts false, so the catch path only has to set the message.
                Globales.ObjGlobal oGlobal = new Globales.ObjGlobal() { Estado = false };
                try
                {
                    // The date filter is appended only when Fecha_hora is valid. Each UPDATE
                    // renames the old lot (@lote_etiqueta) to @lote for the same article in one
                    // document table. The statements are independent,
                    // so their order does not change which rows match.
                    string sql = $@"UPDATE Movimientos SET Lote=@lote WHERE Articulo=@articulo AND Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE C 
                                SET C.Lote=@lote 
                                FROM Op_cierres C INNER JOIN Op ON C.Fk_op=Op.Id
                                WHERE Op.Fk_articulo=@articulo AND C.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND C.Fecha>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE C
                                SET C.Lote=@lote 
                                FROM Op_componentes_lotes_real C INNER JOIN Op_cierres ON C.Fk_cierre=Op_cierres.Id
                                WHERE  Fk_articulo_componente=@articulo AND C.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Op_cierres.Fecha>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE L
                                SET L.Lote=@lote
                                FROM Copages C INNER JOIN Copages_lineas L ON L.Fk_cabecera=C.Id
                                WHERE L.Fk_articulo=@articulo AND L.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND C.Fecha>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                               ;
                                UPDATE L
                                SET L.Fk_lote=@lote
                                FROM Inventario_cabecera C INNER JOIN Inventario_linea L ON L.Fk_cabecera=C.Id
                                WHERE L.Fk_articulo=@articulo AND L.Fk_lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND C.Fecha>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE L
                                SET L.Lote_destino=@lote
                                FROM Traspasos C INNER JOIN Traspasos_lineas L ON L.Fk_traspaso=C.Id
                                WHERE L.Fk_articulo=@articulo AND L.Lote_destino=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND C.Fecha>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE L
                                SET L.Fk_lote=@lote
                                FROM Traspasos C INNER JOIN Traspasos_lineas L ON L.Fk_traspaso=C.Id
                                WHERE L.Fk_articulo=@articulo AND L.Fk_lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND C.Fecha>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE LOT
                                SET LOT.Lote=@lote
                                FROM Alb_venta C INNER JOIN Alb_venta_lineas L ON L.Serie=C.SErie AND L.Numero=C.Numero 
                                INNER JOIN Alb_venta_lineas_lotes LOT ON L.Id=LOT.fk_Id_linea
                                WHERE L.Fk_articulo=@articulo AND LOT.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE LOT
                                SET LOT.Lote=@lote
                                FROM Alb_compra C INNER JOIN Alb_compra_lineas L ON L.Serie=C.SErie AND L.Numero=C.Numero 
                                INNER JOIN Alb_compra_lineas_lotes LOT ON L.Id=LOT.fk_Id_linea
                                WHERE L.Fk_articulo=@articulo AND LOT.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE LOT
                                SET LOT.Lote=@lote
                                FROM Facturas_venta C INNER JOIN Facturas_venta_lineas L ON L.Serie=C.SErie AND L.Numero=C.Numero 
                                INNER JOIN Facturas_venta_lineas_lotes LOT ON L.Id=LOT.fk_Id_linea
                                WHERE L.Articulo=@articulo AND LOT.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE LOT
                                SET LOT.Lote=@lote
                                FROM Fac_compra C INNER JOIN Fac_compra_lineas L ON L.Serie=C.SErie AND L.Numero=C.Numero 
                                INNER JOIN Fac_compra_lineas_lotes LOT ON L.Id=LOT.fk_Id_linea
                                WHERE L.Fk_articulo=@articulo AND LOT.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE L
                                SET L.Lote=@lote
                                FROM Alb_liq C INNER JOIN Alb_liq_lin L ON C.Serie=L.Serie AND C.Numero=L.Numero
                                WHERE L.Articulo=@articulo AND L.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND C.Fecha>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE Calidad SET Lote=@lote WHERE Fk_articulo=@articulo AND Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                --HOJAS_CARGA_LINEAS
                                UPDATE L
                                SET L.Lote=@lote
                                FROM Hoja_carga_cabecera C INNER JOIN Hoja_carga_linea L ON L.Fk_cabecera=C.Id
                                WHERE L.Fk_articulo=@articulo AND L.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE LOT
                                SET LOT.Lote=@lote
                                FROM Ped_venta C INNER JOIN Ped_venta_lineas L ON L.Serie=C.SErie AND L.Numero=C.Numero 
                                INNER JOIN Ped_venta_lineas_lotes LOT ON L.Id=LOT.fk_Id_linea
                                WHERE L.Fk_articulo=@articulo AND LOT.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE LOT
                                SET LOT.Lote=@lote
                                FROM Ped_compra C INNER JOIN Ped_compra_lineas L ON L.Serie=C.SErie AND L.Numero=C.Numero 
                                INNER JOIN Ped_compra_lineas_lotes LOT ON L.Id=LOT.fk_Id_linea
                                WHERE L.Fk_articulo=@articulo AND LOT.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE L
                                SET L.Lote=@lote
                                FROM Facturas_simpl_cabecera C INNER JOIN Facturas_simpl_lineas L ON L.Serie=C.Serie AND L.Numero=C.Numero 
                                WHERE L.Fk_articulo=@articulo AND L.Lote=@lote_etiqueta  { (dto.Fecha_hora.EsFechaValida() ? $" AND Fecha_hora>=" + dto.Fecha_hora.ToDateTime().DTSqlServer() : "")}
                                ;
                                UPDATE L
                                SET L.Lote = @lote
                                FROM Lotes L
                                WHERE  L.Fk_articulo=@articulo AND L.Lote=@lote_etiqueta
                                  AND NOT EXISTS (
                                      SELECT 1
                                      FROM Lotes L2
                                      WHERE L2.Fk_articulo = L.Fk_articulo
                                        AND L2.Lote = @lote
                                  )
                                ";

                    // The last statement renames the Lotes row only when the article has no lot
                    // under the new name yet, which keeps one row per article and lot name. Null
                    // DTO values are sent as empty strings: a missing Lote_etiqueta matches only
                    // rows whose lot is the empty string, and a missing Lote renames matching lots
                    // to the empty string.
                    db.ExecuteStoreCommand(sql,
                        new SqlParameter("@lote", dto.Lote ?? string.Empty),
                        new SqlParameter("@articulo", dto.Articulo ?? string.Empty),
                        new SqlParameter("@lote_etiqueta", dto.Lote_etiqueta ?? string.Empty));

                    // Counts rows in V_Movimientos that still hold the old lot after the updates.
                    // For example, movements dated before Fecha_hora keep it because the date
                    // filter skipped them.
                    var suma = db.ExecuteStoreQuery<int?>($@"select COUNT(*) from V_Movimientos where Articulo=@articulo AND Lote=@lote_etiqueta",
                        new SqlParameter("@articulo", dto.Articulo ?? string.Empty),
                        new SqlParameter("@lote_etiqueta", dto.Lote_etiqueta ?? string.Empty)).FirstOrDefault();

                    if (suma.ToInt() > 0)
                    {
                        // The new lot row is prepared only if the article has no lot under that
                        // name yet, so an existing target lot never gets a second row.
                        if (!db.Lotes.Any(x => x.Fk_articulo == dto.Articulo && x.Lote1 == dto.Lote))
                        {
                            var entidadAnteriorEliminar = db.Lotes.FirstOrDefault(x => x.Fk_articulo == dto.Articulo && x.Lote1 == dto.Lote_etiqueta);
                            // Detaching and then marking as Added makes SaveChanges insert a copy
                            // of the old lot row under the new name instead of updating it. The
                            // old row is kept because rows still reference the old lot. Without
                            // an old lot row there is nothing to copy.
                            if (entidadAnteriorEliminar != null)
                            {
                                entidadAnteriorEliminar.StopTracking();
                                entidadAnteriorEliminar.MarkAsAdded();
                                entidadAnteriorEliminar.Lote1 = dto.Lote;
                                db.Lotes.ApplyChanges(entidadAnteriorEliminar);
                            }
                        }
                    }

                    // SaveChanges writes the prepared lot copy, if there is one, in the same
                    // ambient transaction as the raw UPDATE statements.
                    db.SaveChanges();

                    // Complete only marks the scope to commit. The commit itself happens when the
                    // using block disposes the scope after the return.
                    transaccion.Complete();
                    oGlobal.Estado = true;
                }
                catch (Exception ex)
                {
                    var mensaje = ex.Message;
                    // This path joins the inner message with " - " instead of a carriage return
                    // and leaves Estado at its initial false.
                    mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                    oGlobal.Mensaje = mensaje;
                    oGlobal.AddException(ex);
                }
                return oGlobal;
            }
        }
        #endregion

    }
}
