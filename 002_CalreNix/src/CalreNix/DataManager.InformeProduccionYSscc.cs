/*
 * Builds a multi-table report DataSet from raw SQL run through TornaDataTableConsulta, generates
 * pallet SSCC strings, writes audit rows, and runs inventory and document-state queries through
 * the shared db context. The report method appends one named table per query, so its result
 * depends on the order of those queries. The methods that return ObjGlobal share one pattern:
 * serialize the data and set Estado true, or on any exception log it, attach it, set Mensaje and
 * set Estado false. SaveChanges is called on the shared context by the per-center SSCC method and
 * by the audit insert, so any other pending edits on that context are committed with them.
 */
#pragma warning disable CA1416 // Validar la compatibilidad de plataforma
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects.Internal;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Runs a fixed list of queries and adds each result as a named table (PaletsRegistrados,
        /// OpsPropuestas, OpsSupervision, OpsLanzadas, OpsCierres, EstocsMinimos, the four OpsSin
        /// tables, OpsConArtFueraEscandallo, PedidosMedioServir, VentasTpv, VentasFV,
        /// LotesCaducidad). Only the first four date-filtered queries check EsFechaValida before
        /// using FechaInicio or FechaFin. From the pivot queries onward, both dates are inserted
        /// into the SQL with no check.
        /// </summary>
        public DataSet GetDataSet_InformeProduccion(Condicion cond)
        {
            DataSet ds = new DataSet();
            try
            {
                string sql = "";

                // The "1=1" base lets each optional filter be appended with " AND ..." whether or
                // not an earlier filter was added.
                sql = "SELECT * FROM V_Palets WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    // The helper's return value is concatenated straight into the SQL text, so it
                    // must yield a complete SQL date literal. The lower bounds use the Min helper
                    // and the upper bounds use the Max helper.
                    sql += " AND Fecha_hora_registrada>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_hora_registrada<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }
                DataTable tb = TornaDataTableConsulta(sql);
                tb.TableName = "PaletsRegistrados"; ds.Tables.Add(tb);

                // Rows with Estado=0 get only an upper bound on Fecha. With no lower bound, rows
                // with older dates still appear as long as their Estado is still 0.
                sql = "SELECT * FROM V_Op WHERE Estado=0";
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsPropuestas"; ds.Tables.Add(tb);

                // This query has no date filter. Every row flagged Pdte_supervision=1 is returned
                // regardless of the Condicion.
                sql = "SELECT * FROM V_Op WHERE Pdte_supervision=1";
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsSupervision"; ds.Tables.Add(tb);

                // Rows with Estado 1 or 2 are bounded only by Fecha_lanzada up to FechaFin. There
                // is no lower bound here either.
                sql = "SELECT * FROM V_Op WHERE (Estado=1 or Estado=2)";
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_lanzada<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsLanzadas"; ds.Tables.Add(tb);

                // Closures are filtered on Fecha_cierre at both ends, each end applied only when
                // its date is valid.
                sql = "SELECT * FROM V_OpCierres WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                {
                    sql += " AND Fecha_cierre>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    sql += " AND Fecha_cierre<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
                }
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsCierres"; ds.Tables.Add(tb);

                // ISNULL turns missing values into 0. An article with no Estoc_minimo therefore
                // appears only when its Cantidad_virtual_futura is negative.
                sql = "SELECT * FROM V_Estoc_articulo WHERE ISNULL(Cantidad_virtual_futura,0)<ISNULL(Estoc_minimo,0)";
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "EstocsMinimos"; ds.Tables.Add(tb);

                // The inner DISTINCT reduces component lots to one row per (closure, article type)
                // within the date range. PIVOT COUNT then gives 0 or 1 for each of the listed type
                // columns. Example: a closure whose components are of types 1, 2 and 3 pivots to
                // [1]=1,[2]=1,[3]=1,[12]=0,[17]=0, so it is kept here because both [12] and [17]
                // are 0. Closures with no qualifying component rows are dropped by the INNER JOIN.
                sql = "SELECT V_OPCierres.* " +
                "FROM V_OpCierres INNER JOIN ( " +
                "SELECT L.Id_Cierre,[1],[2],[3],[12],[17]  FROM " +
                "	( " +
                "	SELECT DISTINCT L.Id_cierre,L.Fk_articulo_tipo FROM V_OpComponentesLotesReales L " +
                "	WHERE L.Fecha_cierre>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + " and L.Fecha_cierre<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + " AND Fk_articulo_tipo IS NOT NULL " +
                "	) L PIVOT " +
                "	( " +
                " COUNT(Fk_articulo_tipo) " +
                "	FOR [Fk_articulo_tipo] IN ([1],[2],[3],[12],[17] ) " +
                "	) as L " +
                "	) AS L ON L.Id_cierre=V_OpCierres.Id_cierre WHERE L.[12]=0 AND L.[17]=0";
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsSinGranel"; ds.Tables.Add(tb);

                // Same pivot as the previous query. This one keeps closures where columns [1] and
                // [17] are both 0.
                sql = "SELECT V_OPCierres.* " +
                "FROM V_OpCierres INNER JOIN ( " +
                "SELECT L.Id_Cierre,[1],[2],[3],[12],[17]  FROM " +
                "	( " +
                "	SELECT DISTINCT L.Id_cierre,L.Fk_articulo_tipo FROM V_OpComponentesLotesReales L " +
                "	WHERE L.Fecha_cierre>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + " and L.Fecha_cierre<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + " AND Fk_articulo_tipo IS NOT NULL " +
                "	) L PIVOT " +
                "	( " +
                " COUNT(Fk_articulo_tipo) " +
                "	FOR [Fk_articulo_tipo] IN ([1],[2],[3],[12],[17] ) " +
                "	) as L " +
                "	) AS L ON L.Id_cierre=V_OpCierres.Id_cierre WHERE L.[1]=0 AND L.[17]=0";
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsSinEnvase"; ds.Tables.Add(tb);

                // Same pivot again. This one keeps closures where columns [2] and [17] are both 0.
                sql = "SELECT V_OPCierres.* " +
                "FROM V_OpCierres INNER JOIN ( " +
                "SELECT L.Id_Cierre,[1],[2],[3],[12],[17]  FROM " +
                "	( " +
                "	SELECT DISTINCT L.Id_cierre,L.Fk_articulo_tipo FROM V_OpComponentesLotesReales L " +
                "	WHERE L.Fecha_cierre>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + " and L.Fecha_cierre<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + " AND Fk_articulo_tipo IS NOT NULL " +
                "	) L PIVOT " +
                "	( " +
                " COUNT(Fk_articulo_tipo) " +
                "	FOR [Fk_articulo_tipo] IN ([1],[2],[3],[12],[17] ) " +
                "	) as L " +
                "	) AS L ON L.Id_cierre=V_OpCierres.Id_cierre WHERE L.[2]=0 AND L.[17]=0";
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsSinTapon"; ds.Tables.Add(tb);

                // Same pivot. Unlike the three queries before it, this one tests only column [3]=0
                // and does not look at [17].
                sql = "SELECT V_OPCierres.* " +
                "FROM V_OpCierres INNER JOIN ( " +
                "SELECT L.Id_Cierre,[1],[2],[3],[12],[17]  FROM " +
                "	( " +
                "	SELECT DISTINCT L.Id_cierre,L.Fk_articulo_tipo FROM V_OpComponentesLotesReales L " +
                "	WHERE L.Fecha_cierre>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + " and L.Fecha_cierre<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + " AND Fk_articulo_tipo IS NOT NULL " +
                "	) L PIVOT " +
                "	( " +
                " COUNT(Fk_articulo_tipo) " +
                "	FOR [Fk_articulo_tipo] IN ([1],[2],[3],[12],[17] ) " +
                "	) as L " +
                "	) AS L ON L.Id_cierre=V_OpCierres.Id_cierre WHERE L.[3]=0";
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsSinCapsula"; ds.Tables.Add(tb);

                // DISTINCT Id_Cierre gives one row per closure that has at least one component
                // line with Fuera_escandallo=1 in the date range. This keeps the join from
                // repeating a closure once per flagged line.
                sql = "SELECT V_OPCierres.*" +
                            "FROM V_OpCierres INNER JOIN" +
                            "(" +
                            "                SELECT DISTINCT Id_Cierre  FROM V_OpComponentesLotesReales L WHERE L.Fecha_cierre>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + " and L.Fecha_cierre<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + " AND   L.Fuera_escandallo = 1" +
                            "                  ) AS L ON L.Id_cierre = V_OpCierres.Id_cierre";
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "OpsConArtFueraEscandallo"; ds.Tables.Add(tb);

                sql = "SELECT V_DocLinEstadosPedVenta.* FROM V_DocLinEstadosPedVenta WHERE AsociadoParcial=1 OR PendienteAnuladoParte=1";
                tb = TornaDataTableConsulta(sql);
                tb.TableName = "PedidosMedioServir"; ds.Tables.Add(tb);

                // Simplified-invoice lines in the date range. Margen_aplicado is
                // ((Precio_bruto-Pmp)/Pmp)*100, rounded to 2 places: Pmp 8 and Precio_bruto 10
                // give 25.00. A null or zero Pmp gives 0. UNPIVOT turns the twenty
                // Margen_compra_tarifaN columns into rows keyed by Num_tarifa, and the join
                // matches the header's Tarifa. Because UNPIVOT drops NULL values, a tariff with no
                // margin yields a null Margen_sobre_compra.
                sql = @"SELECT AUX.*,ULT_PRECIO.Precio_ultima_compra FROM (
                    select Fecha_hora  as Fecha,C.Serie,C.Numero,L.Fk_articulo,A.Descripcion as Desc_articulo,L.Pmp,L.Precio_bruto,L.PVP,L.Precio_tarifa,C.Usuario

                    , CASE WHEN ISNULL(L.Pmp,0)<>0 THEN ROUND(((L.Precio_bruto-L.Pmp)/L.pmp)*100,2) ELSE 0 END as Margen_aplicado
                    ,MARGENES.Margen_sobre_compra
                    from Facturas_simpl_cabecera C 
                    INNER JOIN Facturas_simpl_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero 
                    INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo

                    LEFT OUTER JOIN
                    (
                    SELECT Codigo, Num_tarifa, Margen_sobre_compra
                    FROM 
                       (SELECT Codigo,Margen_compra_tarifa1 as '1',Margen_compra_tarifa2 as '2',Margen_compra_tarifa3 as '3',Margen_compra_tarifa4 as '4',Margen_compra_tarifa5 as '5',Margen_compra_tarifa6 as '6'
                       ,Margen_compra_tarifa7 as '7',Margen_compra_tarifa8 as '8',Margen_compra_tarifa9 as '9',Margen_compra_tarifa10 as '10'
                       ,Margen_compra_tarifa11 as '11',Margen_compra_tarifa12 as '12',Margen_compra_tarifa13 as '13',Margen_compra_tarifa14 as '14',Margen_compra_tarifa15 as '15',Margen_compra_tarifa16 as '16',Margen_compra_tarifa17 as '17'
                       ,Margen_compra_tarifa18 as '18',Margen_compra_tarifa19 as '19',Margen_compra_tarifa20 as '20'
                       FROM Articulos) p
                    UNPIVOT
                       (Margen_sobre_compra FOR Num_tarifa IN 
                          ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12],[13],[14],[15],[16],[17],[18],[19],[20])
                    )AS unpvt
                    ) AS MARGENES ON A.Codigo=MARGENES.Codigo  AND MARGENEs.Num_tarifa=C.Tarifa
                    WHERE C.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + @" and C.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + @"
                    ) AUX
                    LEFT OUTER JOIN (SELECT
	                    Articulo as ArticuloUltimoPrecio,
	                    Precio AS Precio_ultima_compra,
	                    UltPrecioAlbaranOFactura
	                    FROM (
		                    (SELECT FINAL.Articulo,FINAL.Precio,'A' as UltPrecioAlbaranOFactura FROM
			                    (
			                    select A.Articulo as Articulo, A.Precio as Precio,ROW_NUMBER() OVER(PARTITION BY A.Articulo ORDER BY A.Articulo, A.Fecha_hora DESC) AS Rown
			                    from
			                    V_movimientos A WITH (NOLOCK)
			                    LEFT OUTER JOIN Articulos ON A.Articulo=Articulos.Codigo
			                    WHERE SerieTipoDoc='AC'  AND Articulos.Tipo_recuperacion_precio_inv=3  AND A.Cantidad>0 AND A.Precio>0 and CAST(A.Fecha_hora AS Date)<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + @"
			                    ) AS FINAL
			                    WHERE Rown=1
			                    )
	                    UNION
		                    (SELECT FINAL.Articulo,FINAL.Precio,'F' as UltPrecioAlbaranOFactura FROM
			                    (
			                    select A.Fk_articulo as Articulo, A.Precio_bruto as Precio,ROW_NUMBER() OVER(PARTITION BY A.Fk_articulo ORDER BY A.Fk_articulo, A.Fecha_hora DESC) AS Rown
			                    from
			                    V_Mov_facturas_compra A WITH (NOLOCK)
			                    LEFT OUTER JOIN Articulos ON A.Fk_articulo=Articulos.Codigo
			                    WHERE SerieTipoDoc='FC'  AND ISNULL(Articulos.Tipo_recuperacion_precio_inv,0)<>3 AND A.Cantidad>0 AND A.Precio_bruto>0 and CAST(A.Fecha_hora AS Date)<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + @"
			                    ) AS FINAL
			                    WHERE Rown=1
			                    )
		                    ) ULT_PRECIO ) ULT_PRECIO ON AUX.Fk_articulo=ULT_PRECIO.ArticuloUltimoPrecio
		
                    WHERE (ISNULL(ULT_PRECIO.Precio_ultima_compra,0)<>0 AND AUX.Precio_bruto<ULT_PRECIO.Precio_ultima_compra) 
                    OR (ISNULL(AUX.pmp,0)<>0 AND AUX.Precio_bruto<AUX.Pmp) 
                    OR (ISNULL(AUX.Precio_tarifa,0)<>0 AND AUX.PVP<AUX.Precio_tarifa) 
                    OR (ISNULL(AUX.Margen_sobre_compra,0)<>0 AND AUX.Margen_aplicado<AUX.Margen_sobre_compra)
                    ";

                // The last purchase price per article is taken from the latest 'AC' movement for
                // articles with Tipo_recuperacion_precio_inv=3, and from the latest 'FC' purchase
                // invoice for all others. ROW_NUMBER by Fecha_hora DESC keeps the newest row.
                // Since the two halves split articles by that field, each article has at most one
                // price. A line is kept if any of the four checks fails, and each check is skipped
                // when its reference value is null or 0.
                tb = TornaDataTableConsulta(sql); tb.TableName = "VentasTpv"; ds.Tables.Add(tb);

                // Same checks as VentasTpv, but over sales invoices and without a Usuario column.
                // Pmp comes from the lot table through a LEFT JOIN. A line spread over several
                // lots therefore yields one row per lot. A line with no lot gets a null Pmp, which
                // makes Margen_aplicado 0 and skips the Pmp check.
                sql = @"SELECT AUX.*,ULT_PRECIO.Precio_ultima_compra FROM (
                    select Fecha_hora  as Fecha,C.Serie,C.Numero,L.Articulo,A.Descripcion as Desc_articulo,LOT.Pmp,L.Precio_bruto,L.PVP,L.Precio_tarifa

                    , CASE WHEN ISNULL(LOT.Pmp,0)<>0 THEN ROUND(((L.Precio_bruto-LOT.Pmp)/LOT.pmp)*100,2) ELSE 0 END as Margen_aplicado
                    ,MARGENES.Margen_sobre_compra
                    from Facturas_venta C 
                    INNER JOIN Facturas_venta_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero 
					LEFT OUTER JOIN Facturas_venta_lineas_lotes LOT ON L.Id=LOT.fk_Id_linea
                    INNER JOIN Articulos A ON L.Articulo=A.Codigo

                    LEFT OUTER JOIN
                    (
                    SELECT Codigo, Num_tarifa, Margen_sobre_compra
                    FROM 
                       (SELECT Codigo,Margen_compra_tarifa1 as '1',Margen_compra_tarifa2 as '2',Margen_compra_tarifa3 as '3',Margen_compra_tarifa4 as '4',Margen_compra_tarifa5 as '5',Margen_compra_tarifa6 as '6'
                       ,Margen_compra_tarifa7 as '7',Margen_compra_tarifa8 as '8',Margen_compra_tarifa9 as '9',Margen_compra_tarifa10 as '10'
                       ,Margen_compra_tarifa11 as '11',Margen_compra_tarifa12 as '12',Margen_compra_tarifa13 as '13',Margen_compra_tarifa14 as '14',Margen_compra_tarifa15 as '15',Margen_compra_tarifa16 as '16',Margen_compra_tarifa17 as '17'
                       ,Margen_compra_tarifa18 as '18',Margen_compra_tarifa19 as '19',Margen_compra_tarifa20 as '20'
                       FROM Articulos) p
                    UNPIVOT
                       (Margen_sobre_compra FOR Num_tarifa IN 
                          ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12],[13],[14],[15],[16],[17],[18],[19],[20])
                    )AS unpvt
                    ) AS MARGENES ON A.Codigo=MARGENES.Codigo  AND MARGENEs.Num_tarifa=C.Tarifa
                    WHERE C.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + @" and C.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + @"
                    ) AUX
                    LEFT OUTER JOIN (SELECT
	                    Articulo as ArticuloUltimoPrecio,
	                    Precio AS Precio_ultima_compra,
	                    UltPrecioAlbaranOFactura
	                    FROM (
		                    (SELECT FINAL.Articulo,FINAL.Precio,'A' as UltPrecioAlbaranOFactura FROM
			                    (
			                    select A.Articulo as Articulo, A.Precio as Precio,ROW_NUMBER() OVER(PARTITION BY A.Articulo ORDER BY A.Articulo, A.Fecha_hora DESC) AS Rown
			                    from
			                    V_movimientos A WITH (NOLOCK)
			                    LEFT OUTER JOIN Articulos ON A.Articulo=Articulos.Codigo
			                    WHERE SerieTipoDoc='AC'  AND Articulos.Tipo_recuperacion_precio_inv=3  AND A.Cantidad>0 AND A.Precio>0 and CAST(A.Fecha_hora AS Date)<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + @"
			                    ) AS FINAL
			                    WHERE Rown=1
			                    )
	                    UNION
		                    (SELECT FINAL.Articulo,FINAL.Precio,'F' as UltPrecioAlbaranOFactura FROM
			                    (
			                    select A.Fk_articulo as Articulo, A.Precio_bruto as Precio,ROW_NUMBER() OVER(PARTITION BY A.Fk_articulo ORDER BY A.Fk_articulo, A.Fecha_hora DESC) AS Rown
			                    from
			                    V_Mov_facturas_compra A WITH (NOLOCK)
			                    LEFT OUTER JOIN Articulos ON A.Fk_articulo=Articulos.Codigo
			                    WHERE SerieTipoDoc='FC'  AND ISNULL(Articulos.Tipo_recuperacion_precio_inv,0)<>3 AND A.Cantidad>0 AND A.Precio_bruto>0 and CAST(A.Fecha_hora AS Date)<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + @"
			                    ) AS FINAL
			                    WHERE Rown=1
			                    )
		                    ) ULT_PRECIO ) ULT_PRECIO ON AUX.Articulo=ULT_PRECIO.ArticuloUltimoPrecio
		
                    WHERE (ISNULL(ULT_PRECIO.Precio_ultima_compra,0)<>0 AND AUX.Precio_bruto<ULT_PRECIO.Precio_ultima_compra) 
                    OR (ISNULL(AUX.pmp,0)<>0 AND AUX.Precio_bruto<AUX.Pmp) 
                    OR (ISNULL(AUX.Precio_tarifa,0)<>0 AND AUX.PVP<AUX.Precio_tarifa) 
                    OR (ISNULL(AUX.Margen_sobre_compra,0)<>0 AND AUX.Margen_aplicado<AUX.Margen_sobre_compra)
                    ";

                tb = TornaDataTableConsulta(sql); tb.TableName = "VentasFV"; ds.Tables.Add(tb);

                // Movements not yet consolidated into an inventory are summed per article,
                // warehouse, lot and center. Only groups with positive quantity and a lot whose
                // Fecha_caducidad is at most 30 days after the server's GETDATE are kept. Already
                // expired lots are included: an expiry 10 days ago gives Dias_para_caducar = -10.
                // The condition on L.Fecha_caducidad drops rows with no matching lot, even though
                // the join is an outer join.
                sql = @"SELECT M.Articulo, M.Almacen, M.Lote, M.Centro, M.Cantidad, M.Fecha_hora, L.Lote_etiqueta, L.Añada, M.Fecha_ultimo_mov, L.Grado,L.Fecha_caducidad,DATEDIFF(DAY, GETDATE(), L.Fecha_caducidad) as Dias_para_caducar,A.Descripcion as Desc_articulo,ALM.Descripcion as Desc_almacen
                        FROM
                        (SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, MIN(Fecha_hora) AS Fecha_hora, MAX(Fecha_hora) AS Fecha_ultimo_mov
                            FROM    dbo.V_Movimientos_estoc WITH(NOLOCK)
                            WHERE(Fecha_consolidacion_inventario IS NULL)
                            GROUP BY Articulo, Almacen, Lote, Fk_centro
                        ) AS M LEFT OUTER JOIN
                        dbo.Lotes AS L ON M.Articulo = L.Fk_articulo AND M.Lote = L.Lote
						LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo
						LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                        WHERE Cantidad> 0 AND L.Fecha_caducidad IS NOT NULL AND DATEDIFF(DAY, GETDATE(), L.Fecha_caducidad)<= 30";

                tb = TornaDataTableConsulta(sql); tb.TableName = "LotesCaducidad"; ds.Tables.Add(tb);

                return ds;
            }
            catch (Exception)
            {
                // On any exception, the DataSet is returned holding only the tables added before
                // the failure. Callers see missing table names rather than an error.
                return ds;
            }
        }

        /// <summary>
        /// Generates the next SSCC from existing pallets. Only SSCC values above the literal
        /// threshold are considered, and ordering by the bigint cast makes the first row the
        /// numeric maximum. Example: a maximum of 900000000000000041 returns "900000000000000042".
        /// </summary>
        public string Get_SSCC_Palet_Mas_Uno_Sin_Paletizar()
        {
            string sql = "select CAST(SSCC as bigint) as SSCC from palets where sscc>'900000000000000000' order by CAST(SSCC as bigint) DESC";
            // FirstOrDefault on the nullable projection gives null when no pallet passes the
            // filter, which selects the fixed starting value below.
            long? td = db.ExecuteStoreQuery<long?>(sql).FirstOrDefault();
            if (td != null)
            {
                long? SSCC = (long?)(td + 1L);
                string SSCCstr = SSCC.ToString();
                return SSCCstr;
            }
            else
            {
                // Returned when no pallet SSCC exceeds the threshold, so the first generated code
                // is one above it.
                return "900000000000000001";
            }
        }

        public string Get_SSCC_Palet_Mas_Uno_Por_Centro(int c)
        {
            // primero grabamos los cambios que hay pendientes
            db.SaveChanges();
            // obtenemos de la tabla centros los datos del centro seleccionado
            Centro cen = db.Centros.FirstOrDefault(x => x.Codigo == c);

            // An unknown center code returns an empty string. The same is true for each missing
            // GS1 field below, so callers must treat "" as "no code".
            if (cen == null) return "";

            // verificar si el centro seleccionado tiene los datos del GS1
            // verificar si esta grabado el indicador de extension
            if (string.IsNullOrEmpty(cen.gs1_indicador_extension)) return "";
            // verificar si esta grabado el prefijo
            if (string.IsNullOrEmpty(cen.gs1_prefijo)) return "";
            // verificar si esta grabado el codigo de empresa
            if (string.IsNullOrEmpty(cen.gs1_codigo_empresa)) return "";

            // The serial part is the center's counter plus one. This method reads gs1_contador but
            // does not write a new value back.
            string ss = (cen.gs1_contador + 1).ToString();

            int num1 = cen.gs1_indicador_extension.Length +
                cen.gs1_prefijo.Length +
                cen.gs1_codigo_empresa.Length;

            // The serial is left-padded so the three GS1 parts plus the serial total 17
            // characters, the length of an SSCC without its check digit. Example: extension "0",
            // prefix "84", company "12345" (8 chars) and counter 41 give "000000042", so the
            // result is "08412345000000042". If the parts exceed 17 characters, PadLeft gets a
            // negative width and throws. A serial longer than the space left is not truncated, so
            // the result is then longer than 17.
            ss = ss.PadLeft(17 - num1, '0');

            string returned = cen.gs1_indicador_extension +
                cen.gs1_prefijo +
                cen.gs1_codigo_empresa + ss;

            return returned;
        }

        /// <summary>
        /// Adds one Auditoria row and saves immediately. The enum arguments are stored as byte, so
        /// their values must fit in 0–255. Success or failure is reported through ObjGlobal instead
        /// of an exception.
        /// </summary>
        public ObjGlobal Auditoria_Insertar(DateTime fecha, string usuario, AuditoriaTipoProcesoEnum tipoProceso,
            string tipoObjeto, AuditoriaTipoAccion tipoAccion, string Descripcion, string observaciones = null, string objetoJson = null,
            string serieTipoDoc = null, string serie = null, long? numero = null)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                Auditoria a = new Auditoria();
                a.Fecha_hora = DateTime.Now;
                a.Usuario = Variables.UsuarioApp;
                a.Tipo_proceso = (byte)tipoProceso;
                a.Tipo_objeto = tipoObjeto;
                a.Tipo_accion = (byte)tipoAccion;
                a.Descripcion = Descripcion;
                a.Observaciones = observaciones;
                a.ObjetoJson = objetoJson;

                a.SerieTipoDoc = serieTipoDoc;
                a.Serie = serie;
                a.Numero = numero != null ? numero.Value : (long?)null;

                db.Auditorias.AddObject(a);
                db.SaveChanges();
                o.Estado = true;
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.LogException(ex);
                o.AddException(ex);
                // The message combines the outer exception's text with its immediate inner
                // exception's text, when there is one, because the outer message from a save is
                // often generic.
                string err = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                o.Mensaje = string.Format("Error al generar la integración contable " + err);
                o.Estado = false;
            }
            return o;
        }



        public ObjGlobal GetFn_GetInventarioLineasValoradoAFecha(DateTime Fecha)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {

                // ToList forces the database function to run here, inside the try, so query errors
                // are caught and reported through ObjGlobal rather than surfacing later during
                // serialization.
                var datos = db.fn_GetInventarioLineasValoradoAFecha(Fecha).ToList();
                o.Serializa(datos);
                o.Estado = true;
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.LogException(ex);
                o.AddException(ex);
                string err = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                o.Mensaje = string.Format("Error al ejecutar la funcion GetInventarioLineasValoradoAFecha: " + err);
                o.Estado = false;
            }
            return o;
        }

        /// <summary>
        /// Returns document-line state rows filtered by document type, date range, article list and
        /// state, serialized into ObjGlobal.
        /// </summary>
        public ObjGlobal V_DoclinEstados_GetByTipoDocumentoFechas(Condicion cond)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
            string sql = "SELECT * FROM V_DocLinEstados WHERE 1=1";
            List<object> parametros = new List<object>();
            if (!cond.SerieTipoDoc.IsNullOrEmptyOrWhiteSpace())
            {
                // The document type is passed as a SqlParameter. The dates and the article list
                // below are concatenated into the text instead.
                sql += " AND Tipo_Doc=@serieTipoDoc";
                parametros.Add(new SqlParameter("@serieTipoDoc", cond.SerieTipoDoc));
            }
            if (cond.FechaInicio.EsFechaValida())
            {
                sql += " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
            }
            if (cond.FechaFin.EsFechaValida())
            {
                sql += " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
            }
            if (cond.ListArticulos.Any())
            {
                // GetAggregateListSql must render the articles as a comma-separated SQL list,
                // because its output is placed inside IN (...).
                sql += String.Format(" AND Fk_articulo IN ({0})", Funciones.GetAggregateListSql(cond.ListArticulos));
            }
            // An Estado value that matches none of these cases adds no state filter, so lines in
            // every state are returned.
            switch ((EstadoDocumentoAsociadoEnum)cond.Estado)
            {
                case EstadoDocumentoAsociadoEnum.Anulado:
                    sql += " AND AnuladoTotal=1";
                    break;
                case EstadoDocumentoAsociadoEnum.Convertido:
                    sql += " AND AsociadoTotal=1";
                        break;
                case EstadoDocumentoAsociadoEnum.ConvertidoAnulado:
                    sql += " AND AsociadoAnuladoTotal=1";
                        break;
                case EstadoDocumentoAsociadoEnum.ConvertidoParcial:
                    sql += " AND AsociadoParcial=1";
                        break;
                case EstadoDocumentoAsociadoEnum.Pendiente:
                    sql += " AND Pendiente=1";
                        break;
                case EstadoDocumentoAsociadoEnum.Rectificado:
                    // Rectificado is the case where all five state flags are 0, meaning the line
                    // is in none of the other states.
                    sql += " AND AnuladoTotal=0 AND AsociadoTotal=0 AND ASociadoAnuladoTotal=0 AND AsociadoParcial=0 AND Pendiente=0";
                        break;
            }
            // The SqlParameter objects are passed with the text so that @serieTipoDoc is bound.
            // When no document type was given, the array is empty.
            var lista = db.ExecuteStoreQuery<V_DocLinEstados>(sql, parametros.ToArray()).ToList();
            o.Serializa(lista);
            o.Estado = true;
            return o;
            }
            catch (Exception ex)
            {
                Logger logger = new Logger();
                logger.LogException(ex);
                o.AddException(ex);
                string err = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                o.Mensaje = string.Format("Error al ejecutar la funcion GetInventarioLineasValoradoAFecha: " + err);
                o.Estado = false;
            }
                // Reached only after the catch runs; a successful run returns inside the try.
                return o;
        }
    }

}

#pragma warning restore CA1416 // Validar la compatibilidad de plataforma
