/*
 * Data-access methods on the partial DataManager for inventory differences, inventory-mark resets,
 * fiscal-address updates, settlement lookups, wallet entries and yield recalculation, all running
 * against the shared `db` context. Each public method builds a SQL string or LINQ query, executes
 * it, and returns a new ObjGlobal that carries the serialized result through Serializa and has
 * Estado set to true on success. Dates go into the SQL text as literals built by the Funciones
 * helpers, while strings and lists are bound as SqlParameters. Most methods catch exceptions, log
 * them with Logger, attach them to the ObjGlobal and set Estado false with a message. The two
 * Recalculo_rendimientos methods have no try/catch, so their exceptions reach the caller.
 * ParametrosListaSql is the shared helper that turns a list into a parameterised IN clause.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.SqlClient;
using Mapster;

namespace CalreNix
{
    public partial class DataManager
    {
        #region INVENTARIO

        #region DOCUMENTOS IMPLICADOS DEL SALDO INICIAL AL FINAL

        /// <summary>
        /// Compares the quantity counted in inventory lines within [FechaInicio, FechaFin] with the
        /// stock computed from movements, per article or, when cond.AuxBool is true, per article
        /// and warehouse. Both quantities are valued at the article's final weighted cost,
        /// PmpFinal. Both differences are inventory minus stock. Example: inventory 10, stock 8,
        /// PmpFinal 2.5 gives Importe_inventario 25, Importe_estoc 20, Diferencia_importe 5 and
        /// Diferencia_cantidad 2.
        /// </summary>
        public ObjGlobal INVENTARIO_GET_RESUMEN_DIFERENCIAS_DESDE_HASTA(Globales.Condicion cond)
        {
            ObjGlobal rdo = new ObjGlobal();
            try
            {
                // The AuxBool fragment is inserted in five places: the outer select, the inner
                // select and GROUP BY, the stock select and GROUP BY, and the join condition.
                // These must change together, or the grouped columns and the join keys stop
                // matching. Inventory lines drive the result through LEFT JOINs, so an article
                // with stock but no inventory line in the range does not appear, and a missing
                // stock or cost becomes 0 through ISNULL. Stock counts only movements not yet
                // consolidated: those up to the end of the day before FechaInicio, plus those
                // inside the range whose SerieTipoDoc is not 'AI'. PmpFinal is the pmp of the
                // article's 'E' movement with the greatest FechaMaxId up to FechaFin. It is joined
                // by article only, so every warehouse of an article gets the same cost.
                string sql = $@"
				SELECT I.Fk_articulo,I.Desc_articulo { (Extensores.ToBool(cond.AuxBool) ? ",Fk_almacen,Desc_almacen" : "") }
,PMP.PmpFinal,ESTOC.Cantidad as Cantidad_estoc
,ROUND(ISNULL(ESTOC.Cantidad,0)*ISNULL(PMP.PmpFinal,0),2) as Importe_estoc
,CAST(I.Cantidad_inventario as decimal(15,2)) as Cantidad_inventario
,CAST(ROUND(ISNULL(I.Cantidad_inventario,0)*ISNULL(PMP.PmpFinal,0),2) as decimal(15,2)) as Importe_inventario
,ROUND(ISNULL(I.Cantidad_inventario,0)*ISNULL(PMP.PmpFinal,0),2)-ROUND(ISNULL(ESTOC.Cantidad,0)*ISNULL(PMP.PmpFinal,0),2) AS Diferencia_importe
,ROUND(ISNULL(I.Cantidad_inventario,0),2)-ROUND(ISNULL(ESTOC.Cantidad,0),2) AS Diferencia_cantidad
 FROM

(SELECT Fk_articulo,I.Desc_articulo { (Extensores.ToBool(cond.AuxBool) ? ",Fk_almacen,Desc_almacen" : "") }, SUM(Cantidad_real) as Cantidad_inventario
FROM V_InventarioLineas I WHERE 
Fecha>={Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())}	
AND	Fecha<={Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())} GROUP BY Fk_articulo,Desc_articulo{ (Extensores.ToBool(cond.AuxBool) ? ",Fk_almacen,Desc_almacen" : "") } ) I

LEFT OUTER JOIN (SELECT        ISNULL(Articulo, 0) AS Articulo{ (Extensores.ToBool(cond.AuxBool) ? ",ISNULL(Almacen,'') as Almacen" : "") }, SUM(ISNULL(Cantidad, 0)) AS Cantidad
FROM            dbo.V_Movimientos_estoc
WHERE        (Fecha_consolidacion_inventario IS NULL) 
AND 
(
    dbo.V_Movimientos_estoc.Fecha_hora<={Funciones.DTSqlServerHoraMax(cond.FechaInicio.ToDateTime().AddDays(-1))}	
OR 
	(
      dbo.V_Movimientos_estoc.Fecha_hora>={Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())}	
	AND dbo.V_Movimientos_estoc.Fecha_hora<={Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())}
	AND dbo.V_Movimientos_estoc.SerieTipoDoc<>'AI'
	)
)


GROUP BY Articulo{ (Extensores.ToBool(cond.AuxBool) ? ",Almacen" : "") })
ESTOC ON
I.Fk_articulo=ESTOC.Articulo  { (Extensores.ToBool(cond.AuxBool) ? " AND I.Fk_almacen=ESTOC.Almacen" : "") }


LEFT OUTER JOIN(
SELECT
		ISNULL(FIN.Articulo,'') as Articulo,
		ISNULL (FIN.pmp, 0) as PmpFinal
		FROM
		(select A.Articulo,  T.Fecha_max, A.pmp from
			V_movimientos_estoc A WITH (NOLOCK)
			inner join
			(select Articulo,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc		 WITH (NOLOCK)
			where 1=1  AND E_S_N='E' AND Fecha_hora<={Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())} 
			group by articulo) T
			on A.Articulo = T.Articulo  and A.FechaMaxId = T.Fecha_max) FIN
) PMP ON I.Fk_articulo=PMP.Articulo
";

                // ExecuteStoreQuery maps the result columns by name onto the DTO properties, so
                // the column aliases above must keep matching those property names.
                List<DTO_INVENTARIO_RESUMEN_DIFERENCIAS> listado = db.ExecuteStoreQuery<DTO_INVENTARIO_RESUMEN_DIFERENCIAS>(sql).ToList();

                rdo.Serializa(listado);
                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                // Unlike the other handlers in this class, this one does not log through Logger.
                // It appends the inner exception message after a carriage return.
                rdo.Estado = false;
                rdo.Mensaje = ex.Message;
                rdo.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rdo.AddException(ex);

                return rdo;
            }

            return rdo;
        }

        /// <summary>
        /// Clears the delete marks and the definitive-update marks, both dates and users, on the
        /// inventory header identified by string1 (serie) and string2 (numero). The Fecha_borre IS
        /// NOT NULL condition limits the update to marked headers, so repeating the call on the
        /// same header updates no rows.
        /// </summary>
        public ObjGlobal UTILIDADES_INVENTARIO_ELIMINAR_MARCAS_BORRE(ObjGlobal obj)
        {
            ObjGlobal rdo = new ObjGlobal();
            // opEspecial is set before the try, so failure results carry the same operation tag as
            // successful ones.
            rdo.opEspecial = OperacionEspecial.DELETE_BORRE_INVENTARIO_MARKS;
            try
            {
                string sql = @"update Inventario_cabecera
SET Fecha_borre = NULL, Usuario_borre = NULL, Fecha_actualizacion_definitiva = NULL, Usuario_actualizacion_definitiva = NULL
where Serie = @serie AND Numero = @numero AND Fecha_borre IS NOT NULL";

                // A null serie is bound as an empty string and a null numero as DBNull, so neither
                // produces a parameter without a value.
                db.ExecuteStoreCommand(sql,
                    new SqlParameter("@serie", obj.string1 ?? string.Empty),
                    new SqlParameter("@numero", (object)obj.string2 ?? DBNull.Value));

                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);

                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar eliminar marcas de borre: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }
        #endregion
        #endregion//INVENTARIO

        /// <summary>
        /// Copies the fiscal address code (Fis_codigo) of the person whose Codigo equals
        /// cond.AuxStr onto every sales invoice of that client dated inside the range. If no person
        /// matches, or the person has no Fis_codigo, no update runs and Estado is never set to
        /// true. The result keeps whatever value ObjGlobal starts with.
        /// </summary>
        public ObjGlobal UTILIDADES_ACT_DIR_FISCAL(FacturacionCondicion cond)
        {
            ObjGlobal rdo = new ObjGlobal();
            rdo.opEspecial = OperacionEspecial.UPDATE_DIR_FISCAL;
            try
            {
                Guid? dirFiscalPers = db.V_Personas.FirstOrDefault(x => x.Codigo == cond.AuxStr)?.Fis_codigo;
                if (dirFiscalPers != null)
                {
                    // The Guid is written into the SQL text as a quoted literal using its default
                    // string form, while the client code is bound through @cliente.
                    string sql = $@"UPDATE Facturas_venta SET Codigo_direccion_fiscal='{dirFiscalPers}' WHERE Codigo_cliente=@cliente AND Fecha_hora>={Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())} AND Fecha_hora<={Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())}";

                    db.ExecuteStoreCommand(sql, new SqlParameter("@cliente", cond.AuxStr ?? string.Empty));
                    rdo.Estado = true;
                }
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);

                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar actualizar direcciones fiscales: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }
        /// <summary>
        /// Returns one zero-quantity entry for each stock lot at FechaFin, as reported by
        /// EstocAFecha, that has no inventory line in the range for the same centre, article,
        /// warehouse and lot. Example: the stock has lots L1 and L2 of article A in warehouse W,
        /// and the inventory lines only cover L1; the result is a single entry A/W/L2 with Cantidad
        /// 0.
        /// </summary>
        public ObjGlobal INVENTARIO_GET_LINEAS_QUE_NO_ESTEN_EN_OTROS_INVENTARIOS(InventarioCondicion cond)
        {
            ObjGlobal rdo = new ObjGlobal();
            rdo.opEspecial = OperacionEspecial.INVENTARIO_LINEAS_QUE_NO_ESTEN_EN_OTROS_INVENTARIOS;
            try
            {
                List<ArticuloLoteCantidadDTO> listGlobal = new List<ArticuloLoteCantidadDTO>();

                List<VEstocLote> estoc = EstocAFecha(cond.Centro, cond.ListAlmacenes, null, null, cond.FechaFin.ToDateTime(), false, null, null, false);

                List<SqlParameter> parametros = new List<SqlParameter>();

                // ParametrosListaSql fills parametros while the interpolated string is being
                // built, so the ToArray call below already holds the warehouse parameters. With an
                // empty ListAlmacenes no warehouse filter is added and every warehouse of the
                // centre is read.
                string sql = $@"select Fk_centro as Centro, Fk_articulo as Articulo,Fk_almacen as Almacen,Fk_lote as Lote,SUM(Cantidad_real) as Cantidad
                            FROM V_InventarioLineas WHERE Fecha>={Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime())} AND Fecha<={Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime())}
                            AND Fk_centro={cond.Centro} 
                            {(cond.ListAlmacenes.Any() ? " AND Fk_almacen IN " + ParametrosListaSql(cond.ListAlmacenes, "almacen", parametros) : "")}
                            GROUP BY Fk_centro,Fk_articulo,Fk_almacen,fk_lote";

                List<ArticuloLoteCantidadDTO> listLineasAInventariar = db.ExecuteStoreQuery<ArticuloLoteCantidadDTO>(sql, parametros.ToArray()).ToList();


                // Each stock row is checked against the whole inventory list with Any, so the work
                // grows with the product of both list sizes.
                foreach (VEstocLote it in estoc)
                {
                    if (!listLineasAInventariar.Any(x =>
                            x.Centro == it.Centro
                            && x.Articulo == it.Articulo
                            && x.Almacen == it.Almacen
                            && x.Lote == it.Lote
                       ))
                    {
                        ArticuloLoteCantidadDTO nueva = new ArticuloLoteCantidadDTO()
                        {
                            Centro = it.Centro,
                            Articulo = it.Articulo,
                            Almacen = it.Almacen,
                            Lote = it.Lote,
                            Cantidad = 0
                        };

                        listGlobal.Add(nueva);
                    }
                }

                rdo.Serializa<List<ArticuloLoteCantidadDTO>>(listGlobal);
                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);

                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar INVENTARIO_GET_LINEAS_QUE_NO_ESTEN_EN_OTROS_INVENTARIOS: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }

        /// <summary>
        /// Collects the distinct settlement ids of lines that match fixed section, campaign and
        /// parameter values and whose positive original gross quantity differs from the current
        /// one. It excludes settlements whose serie-numero appears as Dev_serie/Dev_numero on some
        /// settlement. It then loads those settlements with their line graphs.
        /// </summary>
        public ObjGlobal LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL()
        {
            ObjGlobal rdo = new ObjGlobal();
            rdo.opEspecial = OperacionEspecial.LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL;
            try
            {
                // The exclusion compares text keys built as Serie + '-' + Numero on both sides, so
                // both sides must use the same separator and number format.
                string sql = @"select DISTINCT c.Fk_liquidacion
                            from V_LiquidacionesLineas C
                            LEFT OUTER JOIN
                            (select  * from V_LiquidacionesLineasParametros where Quilos_importe_penal_bonif>0 and Quilos_importe=4
                            ) AUX
                            ON C.Fk_liquidacion=AUX.Fk_liquidacion AND C.Linea=AUX.Linea
                            where Cantidad_bruta_original<> Cantidad_bruta
                            and C.Fk_Seccion=2 and C.Fk_Campaña=21
                            AND Cantidad_bruta_original>0 and Fk_parametro=1001
                            AND C.Serie + '-' + CAST(C.Numero as nvarchar) NOT IN (select DISTINCT Dev_serie + '-' + CAST(Dev_numero as nvarchar) from Liquidaciones WHERE Dev_serie IS NOT NULL)
                            ";

                // DISTINCT in the query keeps each id once. The id list is then used as an IN
                // filter on the Liquidaciones set.
                List<long?> listaIds = db.ExecuteStoreQuery<long?>(sql).ToList();


                // The Include paths load the lines and three child collections of each line
                // together with the settlements, so the serialized graph is complete without
                // further queries.
                List<Liquidacione> liqs =
                 db.Liquidaciones
                .Include("Liquidaciones_lineas")
                .Include("Liquidaciones_lineas.Liquidaciones_parametros")
                .Include("Liquidaciones_lineas.Liquidaciones_lineas_repartos")
                .Include("Liquidaciones_lineas.Liquidaciones_lineas_param")
                .Where(x => listaIds.Contains(x.Id)).ToList();

                rdo.Serializa<List<Liquidacione>>(liqs);

                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);

                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }



        /// <summary>
        /// Returns the Importe of an entry ('E') wallet movement whose origin is the given
        /// simplified invoice, found by document type, serie and numero. When no row matches,
        /// FirstOrDefault yields 0, so the caller cannot tell "no entry" from an entry of 0.
        /// </summary>
        public ObjGlobal GET_ENTRADA_MONEDERO_FACTURA_SIMPLIFICADA(SerieNumeroDTO SerNum)
        {
            ObjGlobal rdo = new ObjGlobal();
            rdo.opEspecial = OperacionEspecial.GET_ENTRADA_MONEDERO_FACTURA_SIMPLIFICADA;
            try
            {
                // The enum value is interpolated by name as a quoted literal. The serie is bound
                // as a parameter and the numero is written into the text.
                string sql =
                    $@"SELECT TOP 1 ISNULL(Importe,0) FROM Movs_monedero
                    WHERE SerieTipoDoc_origen = '{TiposDocumentosSerieEnum.FS}'
                    AND SerieTipoMov_origen = @serie
                    AND NumeroMov_origen = {SerNum.Numero}
                    AND E_S = 'E'";
                    decimal rs = this.db.ExecuteStoreQuery<decimal>(sql, new SqlParameter("@serie", SerNum.Serie ?? string.Empty)).FirstOrDefault();
                
                rdo.Serializa<decimal>(rs);
                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                
                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar GET_ENTRADA_MONEDERO_FACTURA_SIMPLIFICADA: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }

        /// <summary>
        /// Starting from WHERE 1=1 lets every optional filter be appended with AND. The centre is
        /// applied only when it has a value, each date only when EsFechaValida accepts it, and
        /// Aux_bool true keeps only rows without a parent serie/numero. With no filters the whole
        /// view is returned.
        /// </summary>
        public ObjGlobal ALB_LIQ_GET_V_ALBLIQLINMIN(FiltroBusquedaServicio filtro)
        {
            ObjGlobal rdo = new ObjGlobal();
            rdo.opEspecial = OperacionEspecial.GET_V_ALBLIQLINMIN;
            try
            {
                string sql = $@"select * FROM V_AlbLiqLinMin WHERE 1=1";
                if (filtro.Centro.HasValue)
                {
                    sql += $" AND Fk_centro={filtro.Centro}";
                }

                if (filtro.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime());
                }

                if (filtro.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime());
                }

                if (filtro.Aux_bool.ToBool())
                {
                    sql += $" AND (Fk_serie_padre IS NULL AND Fk_numero_padre IS NULL)";
                }

                List<V_AlbLiqLinMin> liqs = db.ExecuteStoreQuery<V_AlbLiqLinMin>(sql).ToList();


                rdo.Serializa<List<V_AlbLiqLinMin>>(liqs);
                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);

                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }


        /// <summary>
        /// Calls the table-valued function fn_BuscaValoresCopageProdAceite with the article, lot
        /// and date of item and keeps its first row. If the function returns no rows, nothing is
        /// serialized and Estado is not set to true, even though no exception occurred.
        /// </summary>
        public ObjGlobal GET_FN_BUSCA_VALORES_COPAGE_PROD_ACEITE(DTO_LinRendimientoIndustrial item)
        {
            ObjGlobal rdo = new ObjGlobal();
            rdo.opEspecial = OperacionEspecial.GET_FN_BUSCA_VALORES_COPAGE_PROD_ACEITE;
            try
            {
                // Article and lot are bound as parameters. A null value becomes an empty string
                // rather than a missing parameter.
                string sql = " SELECT * FROM [dbo].[fn_BuscaValoresCopageProdAceite] (@articulo, @lote, " + Funciones.DTSqlServer(item.Fecha) + ")";

                DTO_LinRendimientoIndustrial itemNuevo = db.ExecuteStoreQuery<DTO_LinRendimientoIndustrial>(sql,
                    new SqlParameter("@articulo", item.Articulo ?? string.Empty),
                    new SqlParameter("@lote", item.Lote ?? string.Empty)).FirstOrDefault();
                if (itemNuevo != null)
                {
                    rdo.Serializa<DTO_LinRendimientoIndustrial>(itemNuevo);
                    rdo.Estado = true;
                }
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);

                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar GET_FN_BUSCA_VALORES_COPAGE_PROD_ACEITE: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }

        /// <summary>
        /// Lists V_AlbLiqLinMin rows whose section has Tipo_seccion 'AL', optionally narrowed by
        /// series, centre and dates. The WHERE on S drops rows with no matching section, so the
        /// LEFT JOIN behaves like an inner join. SELECT * returns columns from both tables, and
        /// they are mapped onto DTO_LinRendimientoIndustrial by name.
        /// </summary>
        public ObjGlobal GET_LIST_DTO_RENDIMIENTO_INDUSTRIAL(FiltroBusquedaServicio filtro)
        {
            ObjGlobal rdo = new ObjGlobal();
            rdo.opEspecial = OperacionEspecial.GET_LIST_DTO_RENDIMIENTO_INDUSTRIAL;
            try
            {
                string sql = $@"select * FROM V_AlbLiqLinMin 
LEFT OUTER JOIN Secciones S ON V_AlbLiqLinMin.Fk_seccion=S.codigo
WHERE S.Tipo_seccion='AL'";

                List<SqlParameter> parametros = new List<SqlParameter>();

                if (filtro.ListaSeries.Any())
                {
                    sql += " AND Serie IN " + ParametrosListaSql(filtro.ListaSeries, "serie", parametros);
                }

                if (filtro.Centro.HasValue)
                {
                    sql += $" AND Fk_centro={filtro.Centro}";
                }

                if (filtro.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime());
                }

                if (filtro.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime());
                }

                List<DTO_LinRendimientoIndustrial> liqs = db.ExecuteStoreQuery<DTO_LinRendimientoIndustrial>(sql, parametros.ToArray()).ToList();


                rdo.Serializa<List<DTO_LinRendimientoIndustrial>>(liqs);
                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);

                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }



        #region RECALCULO RENDIMIENTOS
        /// <summary>
        /// Returns the top-level rows, those with no parent serie/numero, optionally filtered by
        /// dates and series. With no try/catch here, query errors propagate to the caller instead
        /// of being packed into the ObjGlobal.
        /// </summary>
        public ObjGlobal Recalculo_rendimientos_Get_Lista_V_AlbLiqLinMin_By_Condiciones(Globales.CosechasCondicion cond)
        {
            ObjGlobal rdo = new ObjGlobal();

            string sql = "Select * from V_AlbLiqLinMin A WHERE (Fk_serie_padre IS NULL AND Fk_numero_padre IS NULL)";
            List<SqlParameter> parametros = new List<SqlParameter>();

            if (cond.FechaInicio.EsFechaValida())
                sql += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
            if (cond.FechaFin.EsFechaValida())
                sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
            if (cond.ListSeries.Any())
                sql += " AND Serie IN " + ParametrosListaSql(cond.ListSeries, "serie", parametros);

            List<V_AlbLiqLinMin> liqs = db.ExecuteStoreQuery<V_AlbLiqLinMin>(sql, parametros.ToArray()).ToList();

            if (liqs != null)
            {
                rdo.Serializa<List<V_AlbLiqLinMin>>(liqs);
                rdo.Estado = true;
            }
            else
            {
                rdo.Estado = false;
            }
            return rdo;
        }
        /// <summary>
        /// Returns the rows whose Fk_serie_padre/Fk_numero_padre point at serNum. These are the
        /// rows the root-only query above leaves out for that parent. The serie is bound as a
        /// parameter and the numero is written into the text.
        /// </summary>
        public ObjGlobal Recalculo_rendimientos_Get_Lista_V_AlbLiqLinMin_By_SerieNumeroPadre(BelteFen.SerieNumero serNum)
        {
            ObjGlobal rdo = new ObjGlobal();

            string sql = $"select * from V_AlbLiqLinMin A WHERE Fk_serie_padre=@serie AND Fk_numero_padre={serNum.Numero}";

            List<V_AlbLiqLinMin> liqs = db.ExecuteStoreQuery<V_AlbLiqLinMin>(sql, new SqlParameter("@serie", serNum.Serie ?? string.Empty)).ToList();

            if (liqs != null)
            {
                rdo.Serializa<List<V_AlbLiqLinMin>>(liqs);
                rdo.Estado = true;
            }
            else
            {
                rdo.Estado = false;
            }
            return rdo;
        }

        /// <summary>
        /// Wraps RecursivaSalidasDeLotesPonderarRendimientos in the usual ObjGlobal result. Nothing
        /// is serialized, so callers only get Estado and, on failure, the message and exception.
        /// </summary>
        public ObjGlobal PROPAGAR_Y_PONDERAR_RENDIMIENTOS_HASTA_PROD_ACEITE(List<BelteFen.SerieNumero> listaMovsSalidas)
        {
            ObjGlobal rdo = new ObjGlobal();
            rdo.opEspecial = OperacionEspecial.PROPAGAR_Y_PONDERAR_RENDIMIENTOS_HASTA_PROD_ACEITE;
            try
            {
                RecursivaSalidasDeLotesPonderarRendimientos(listaMovsSalidas);

                rdo.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);

                rdo.AddException(ex);
                string exi = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                rdo.Mensaje = string.Format("Error al ejecutar LIQUIDACIONES_GET_LIQS_PROCESO_ESPECIAL: " + exi);
                rdo.Estado = false;
            }
            return rdo;
        }

        #endregion

        private static string ParametrosListaSql<T>(IEnumerable<T> valores, string prefijo, List<SqlParameter> parametros)
        {
            List<string> nombres = new List<string>();
            foreach (T valor in valores)
            {
                string nombre = "@" + prefijo + parametros.Count;
                parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
                nombres.Add(nombre);
            }
            return "(" + string.Join(",", nombres) + ")";
        }

    }
}
