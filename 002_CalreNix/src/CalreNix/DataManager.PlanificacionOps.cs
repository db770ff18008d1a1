/*
 * Provides data access on the shared db context: it looks up quality analyses for delivery notes,
 * reads and saves the production-order planning grid, and checks whether a finca exists. Each
 * method returns an ObjGlobal whose Estado marks success and whose serialized payload carries the
 * result, with its work wrapped in try/catch. The planning read and write are linked: saving an
 * order sets Cantidad_proxima_produccion to NULL, and the next read recomputes every null one
 * before querying. The read's Aux_anterior summary comes back on save to be stored as
 * Situacion_anterior. Both planning methods build SQL text with AgregarParametroSql, and saves run
 * inside one TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.Entity.Infrastructure;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {
        //----Necesito una función generica que me busque el valor de una analitica para el conjunto de albaranes que me pasen
        //---para una serie y numero de proceso y para un codigo de persona

        public ObjGlobal ALB_LIQ_BUSCAR_ANALITICA_EN_CALIDAD(V_AlbLiqLinMin dto)
        {
            // Returns yield and humidity for one delivery-note line, taken from quality parameters
            // 1000 and 1001 as the SQL aliases them. It chooses among three lookups by whether the
            // line has a parent and whether it has children. For a line without a parent, it also
            // puts a list of replica notes in the auxiliary payload.
            ObjGlobal resp = new ObjGlobal() { Estado = false };
            // Estado is true from here on; the branches below clear it only when nothing is found,
            // when children lack analyses, or when an exception occurs.
            resp.Estado = true;
            try
            {
                /*
                 Lo primero es miar si el pasado es uno de los albaranes del proceso o es el padre de proceso
                 */

                if (dto.Fk_serie_padre != null && dto.Fk_numero_padre != null)
                {
                    //significa que buscan una analitica para un albarán que es hijo de otro, osea que forma parte de un proceso, por lo que tenemos que rastrear ese padre
                    string sql = @"select Serie,Numero, Fecha, Fecha_doc_ext, Fk_serie_padre,Fk_numero_padre, CAL.Rendimiento as Rendimiento_analitica,CAL.Humedad as Humedad_analitica
                FROM V_AlbLiqLinMin 
                LEFT OUTER JOIN 
	                (select C.Fk_serie as Calidad_serie,C.Numero as Calidad_numero,C.SerieTipoDoc,C.SerieTipoMov,C.NumeroMov,C.Codigo_persona_doc_ext,C.Fk_tercero,C.Serie_doc_ext,C.Numero_doc_ext,P.Rendimiento,P.Humedad, P.Fecha_doc_ext
	                FROM Calidad C 
	                LEFT OUTER JOIN 
	                (
		                select fk_cabecera, Fecha_doc_ext, CAST(REPLACE([1000], ',', '.') AS decimal(10, 2)) AS 'Rendimiento', CAST(REPLACE([1001], ',', '.') AS decimal(10, 2)) AS 'Humedad' 
		                from
			                (SELECT CL.fk_cabecera, CL.Fk_parametro, CL.valor, C.Fecha_doc_ext
			                FROM Calidad AS C
			                INNER JOIN Calidad_lineas AS CL
			                ON C.Id = CL.Fk_cabecera
			                ) pvt PIVOT (MIN(valor) FOR Fk_parametro IN ([1000], [1001])) AS Child
	                ) P ON C.Id=P.Fk_cabecera
                ) CAL 
                    ON (V_AlbLiqLinMin.Serie_doc_origen IS NULL OR ISNULL(V_AlbLiqLinMin.Serie_doc_origen,'')=ISNULL(CAL.Serie_doc_ext,'')) 
                    AND V_AlbLiqLinMin.Doc_origen=CAL.Numero_doc_ext
                     AND V_AlbLiqLinMin.CodigosPersona = '['+CAL.Fk_tercero + ']'
                    AND V_AlbLiqLinMin.Fecha = CAL.Fecha_doc_ext
                     WHERE Fk_serie_padre IS NOT NULL AND Fk_numero_padre IS NOT NULL AND Serie={0} AND Numero={1};";


                    // Child line: quality lines are pivoted into Rendimiento and Humedad, with
                    // decimal commas turned into dots before the decimal(10,2) cast. The record is
                    // matched on origin series (any series when the line has none), origin number,
                    // the person code wrapped in brackets, and the exact date. Because the join is
                    // outer, a line with no matching record still returns a row with null
                    // analytics, and Estado stays true.
                    Dto_Alb_liq_asignacion o = db.ExecuteStoreQuery<Dto_Alb_liq_asignacion>(sql, dto.Serie, dto.Numero).FirstOrDefault();

                    // A null here only means the line itself was not found with a parent set.
                    if (o != null)
                    {
                        resp.Serializa(o);
                        resp.Estado = true;
                    }
                    else
                    {
                        resp.Estado = false;
                    }
                }
                else
                {
                    // en un albaran de tipo propio, tenemos que analizar primero si es un proceso finalizado, o sea que ya tiene las lineas desglosadas en los hijos
                    //Caso contrario, es un agrupado  en el que la compra la han hecho por medio de este albarán.

                    string sql = @"select Fk_serie_padre as Serie,Fk_numero_padre as Numero,COUNT(V_AlbLiqLinMin.Numero) as CuentaAlbs, SUM(CASE WHEN Rendimiento IS NULL THEN 0 ELSE 1 END) as CuentaAlbsConAnalisis
                                    , ROUND(SUM(ISNULL(Rendimiento,0)*Cantidad_bruta) / SUM(cantidad_bruta),2) AS Rendimiento_analitica
                                    ,ROUND(SUM(ISNULL(Humedad,0)*Cantidad_bruta) / SUM(cantidad_bruta),2) AS Humedad_analitica
                                    FROM  V_AlbLiqLinMin 
                                    WHERE  Fk_serie_padre={0} AND Fk_numero_padre={1}
                                    GROUP BY Fk_serie_padre,Fk_numero_padre";

                    // No parent: the line is treated as a possible parent and its children are
                    // aggregated. Analytics are averages weighted by Cantidad_bruta, so children
                    // of 100 with yield 12 and 300 with yield 14 give (1200+4200)/400 = 13.5. A
                    // null analysis counts as 0 in the sum, which is why the count check below is
                    // needed. GROUP BY yields no row when there are no children.
                    Dto_Alb_liq_asignacion o = db.ExecuteStoreQuery<Dto_Alb_liq_asignacion>(sql, dto.Serie, dto.Numero).FirstOrDefault();

                    // A row here means at least one child exists.
                    if (o != null)
                    {
                        /*
                         si  en vez de encontrar la analítica a nivel padre (Vendimia)  me lo encuentra a nivel del suministros, es que falta alguno de los hijos, y se ha equivocado al pasar a cerrar el proceso, entonces debo advertir que no abra proceso,
                        que primero marque como finalizado todos los hijos
                         */
                        if (o.CuentaAlbs != o.CuentaAlbsConAnalisis)
                        {

                            // A child without a yield would pull the weighted mean towards zero,
                            // so the lookup fails with a message naming the note instead of
                            // returning a partial average.
                            resp.Estado = false;
                            resp.Mensaje = string.Format("Albarán {0}-{1} : Hay hijos/desgloses de este albaran que no tienen la analítica entrada.", dto.Serie, dto.Numero);

                        }
                        else
                        {
                            //significa que son todos los hijos tienen la analitica en la fecha de mi compra, por tanto devulevo la media si fuera necesario
                            resp.Serializa(o);

                        }

                    }
                    else
                    {
                        //no tiene hijos, le busco directamente la analitica a él

                        sql = @"select Serie,Numero,Fk_serie_padre,Fk_numero_padre 
                                ,CAL.Rendimiento as Rendimiento_analitica,CAL.Humedad as Humedad_analitica
                                FROM  V_AlbLiqLinMin 
                                LEFT OUTER JOIN
                                (select C.Fk_serie as Calidad_serie,C.Numero as Calidad_numero,C.SerieTipoDoc,C.SerieTipoMov,C.NumeroMov
                                ,C.Serie_doc_ext,C.Numero_doc_ext,P.Rendimiento,P.Humedad
                                FROM Calidad C 
                                LEFT OUTER JOIN 
                                (
                                select fk_cabecera,CAST(REPLACE([1000], ',', '.') AS decimal(10, 2)) AS 'Rendimiento', CAST(REPLACE([1001], ',', '.') AS decimal(10, 2)) AS 'Humedad' from
	                                (SELECT fk_cabecera, Fk_parametro, valor
                                                FROM    Calidad_lineas) pvt PIVOT (MIN(valor) FOR Fk_parametro IN ([1000], [1001])) AS Child
                                ) P ON C.Id=P.Fk_cabecera
                                ) CAL ON V_AlbLiqLinMin.Serie=CAL.Serie_doc_ext AND V_AlbLiqLinMin.Numero=CAL.Numero_doc_ext
                                WHERE  Serie={0} AND Numero={1};
                                ";

                        // No children: the note's own quality record is matched only by its series
                        // and number against the external document fields, with no date or person
                        // condition, unlike the child lookup. As an outer join, it returns a row
                        // whenever the note exists, even with null analytics.
                        o = db.ExecuteStoreQuery<Dto_Alb_liq_asignacion>(sql, dto.Serie, dto.Numero).FirstOrDefault();
                        // A null here means the note itself is missing from the view.
                        if (o != null)
                        {
                            resp.Serializa(o);
                        }
                        else
                        {
                            // no tiene analítica en calidad ni es ninguna vendimia
                            resp.Estado = false;
                        }


                    }
                    //Buscamos si tiene hijos por reclasificados

                    List<Dto_Alb_liq_asignacion> hijosReclasificados = db.ExecuteStoreQuery<Dto_Alb_liq_asignacion>(@"SELECT * FROM (select Serie,Numero
                                    , ISNULL((select COUNT(A.Numero) as CuentAlbs
                                    FROM Alb_liq A WHERE Alb_liq.Serie = A.Fk_serie_padre AND Alb_liq.Numero = A.Fk_numero_padre
                                    GROUP BY Fk_serie_padre, Fk_numero_padre),0) as CuentaAlbs
                                    FROM Alb_liq WHERE Replica_serie = {0} and Replica_numero = {1} AND Serie +'-' + CAST(Numero as nvarchar) <> {2} + '-' + CAST({3} as nvarchar)
                                    ) AUX WHERE AUX.CuentaAlbs=0
                                    ", dto.Serie, dto.Numero, dto.Serie, dto.Numero).ToList();

                    // The query above lists notes recorded as replicas of this one through
                    // Replica_serie and Replica_numero. It excludes the note itself by comparing
                    // 'Serie-Numero' strings and keeps only replicas with no children of their own
                    // (CuentaAlbs = 0). It runs after whichever branch was taken, even when Estado
                    // is already false.
                    if (hijosReclasificados != null && hijosReclasificados.Any())
                    {
                        {
                            resp.SerializaAux(hijosReclasificados);
                        }
                    }
                    else
                    {
                        // An empty list is still serialized, so callers always find an auxiliary
                        // payload for a note without a parent.
                        resp.SerializaAux(new List<Dto_Alb_liq_asignacion>());
                    }



                }


            }
            catch (Exception ex)
            {
                // Any exception from the queries ends here with Estado false.
                resp.Estado = false;

                string ex_string = (ex.Message) + ((ex.InnerException != null) ? " - " + ex.InnerException.Message : string.Empty);

            }
            return resp;
        }

        /// <summary>
        /// Writes back planned production orders edited in the grid and, when an order's total
        /// quantity changed, rescales its components and component lots. Every row is changed
        /// through store commands inside one TransactionScope, so either every order in the list is
        /// updated or none is.
        /// </summary>
        public ObjGlobal OP_ACTUALIZA_OPS_CON_PLANIFICACION(List<DTO_Op_planificacion> lista)
        {
            // scope.Complete is reached only after the whole loop and SaveChanges succeed; an
            // exception skips it, and disposing the scope on return rolls back every update
            // already sent.
            using (var scope = new TransactionScope())
            {
                ObjGlobal resp = new ObjGlobal() { Estado = false };

                try
                {
                    foreach (DTO_Op_planificacion item in lista)
                    {
                        bool modCantidades = false;
                        // The order and its components are loaded before the UPDATE below, so
                        // o.Cantidad still holds the old quantity that the lot rescaling divides
                        // by. If no order matches, o is null and the next line throws, which rolls
                        // back the whole list.
                        Op o = db.Ops.Include("Op_Componentes").Include("Op_componentes_lotes").FirstOrDefault(x => x.Fk_serie == item.Serie_op && x.Numero == item.Numero_op);
                        // Only a change in total quantity triggers rescaling; date, centre or
                        // order changes leave components as they are.
                        if (o.Cantidad != item.Cantidad_original_op)
                        {
                            modCantidades = true;
                        }


                        List<object> parametros = new List<object>();
                        // Each value goes through AgregarParametroSql, so placeholders are
                        // numbered in the order they are appended here, and parametros must reach
                        // the command unchanged. Fk_maquina and Fecha_fin are written only when
                        // given, so blanks keep stored values, while a null Fecha_entrega clears
                        // the date. Cantidad_proxima_produccion is nulled so
                        // OP_GET_DTO_OP_PLANIFICACION recomputes it on its next read.
                        string Sql = @"UPDATE Op SET Fk_centro=" + AgregarParametroSql(parametros, item.Fk_centro)
                                   + (item.Fk_maquina.IsNullOrEmptyOrWhiteSpace() ? "" : ",Fk_maquina = " + AgregarParametroSql(parametros, item.Fk_maquina)) + @",
                                    Fecha_inicio=" + AgregarParametroSql(parametros, item.Fecha_inicio.ToDateTime())
                                   + (item.Fecha_fin != null ? ", Fecha_fin = " + AgregarParametroSql(parametros, item.Fecha_fin.ToDateTime()) : "") + @"
                                    ,Cantidad_proxima_produccion=NULL                                  
                                    ,Orden=" + AgregarParametroSql(parametros, item.Orden) + @"
                                    ,Fecha_entrega=" + (item.Fecha_entrega == null ? "NULL" : AgregarParametroSql(parametros, item.Fecha_entrega.ToDateTime())) + @"
                                    ,Cantidad=" + AgregarParametroSql(parametros, item.Cantidad_original_op) + @"
                                    ,Observaciones=" + AgregarParametroSql(parametros, item.Observaciones) + @"
                                    ,Notas_planificacion=" + AgregarParametroSql(parametros, item.Notas_planificacion) + @"
                                    ,Situacion_anterior=" + AgregarParametroSql(parametros, item.Aux_anterior) + @"
                                    ,Fecha_modificacion=" + AgregarParametroSql(parametros, DateTime.Now) + @"                                    
                                    WHERE Fk_serie=" + AgregarParametroSql(parametros, item.Serie_op ?? "") + " AND Numero=" + AgregarParametroSql(parametros, item.Numero_op);

                        // The UPDATE runs at once as a store command, enlisted in the scope.
                        this.db.ExecuteStoreCommand(Sql, parametros.ToArray());

                        if (modCantidades)
                        {

                            foreach (Op_Componentes comp in o.Op_Componentes)
                            {
                                // Component quantity is the new order quantity times the per-unit
                                // amount, rounded to two decimals: 1000 units at 1.05 gives
                                // 1050.00.
                                decimal cant = (item.Cantidad_original_op * comp.Cantidad_unitaria).Round(2).Value;
                                Sql = @"UPDATE Op_Componentes SET Cantidad={0} WHERE Id={1}";
                                this.db.ExecuteStoreCommand(Sql, cant, comp.Id);
                            }

                            foreach (Op_componentes_lotes comp in o.Op_componentes_lotes)
                            {
                                // Each lot keeps its share of the order: new quantity times lot
                                // quantity over the old quantity, so a lot of 200 on an order
                                // going from 500 to 750 becomes 750 × 200 / 500 = 300.00.
                                decimal cant = ((item.Cantidad_original_op * comp.Cantidad) / o.Cantidad).Round(2).Value; //proporcion del articulo al total de producción
                                Sql = @"UPDATE Op_componentes_lotes SET Cantidad={0} WHERE Id={1}";
                                this.db.ExecuteStoreCommand(Sql, cant, comp.Id);
                            }

                        }
                    }


                    // SaveChanges runs inside the scope before Complete, so any change tracked by
                    // the context joins the same transaction.
                    this.db.SaveChanges();

                    resp.Estado = true;

                    scope.Complete();
                }
                catch (Exception ex)
                {
                    // The message, with the inner exception's text when present, is returned in
                    // Mensaje; the scope then disposes without Complete and rolls back.
                    resp.Estado = false;

                    string ex_st = ex.Message;
                    ex_st += ((ex.InnerException != null) ? " - " + ex.InnerException.Message : string.Empty);
                    resp.Mensaje = ex_st;
                }

                return resp;
            }

        }


        /// <summary>
        /// Returns the planning grid of production orders, leaving out those in states 3 and 4,
        /// filtered by the optional conditions in cond. It adds one column per component type
        /// holding that component's 'code-description'.
        /// </summary>
        public ObjGlobal OP_GET_DTO_OP_PLANIFICACION(Op_PlanificacionCondicion cond)
        {
            ObjGlobal resp = new ObjGlobal() { Estado = false };

            // Before reading, every order with a NULL Cantidad_proxima_produccion, such as one
            // just saved by OP_ACTUALIZA_OPS_CON_PLANIFICACION, gets Cantidad minus Cantidad_real,
            // floored at 0. For example, 1000 ordered with 1200 produced gives 0, and no
            // production recorded gives 1000. This update is not transactional with the query and
            // stays even if the query fails.
            try
            {
                //antes de nada vamos a recalcular las cantidades próximas a produccíon teniendo en cuenta os lotes

                db.ExecuteStoreCommand("update Op set Cantidad_proxima_produccion=CASE WHEN Cantidad-ISNULL(Cantidad_real,0)<0 THEN 0 ELSE Cantidad-ISNULL(Cantidad_real,0) END where Cantidad_proxima_produccion IS NULL");


                // ID numbers the rows by start date. Name follows 'dd/MM - dd/MM (orden)', with a
                // blank for a missing date and order defaulting to 1. Dias_dif_fechas is 0 when
                // either date is null. Aux_anterior summarises start date, centre, machine,
                // pending quantity, order and delivery date; under SQL Server's default null
                // concatenation, a null Fecha_inicio makes the whole summary null. COMP pivots
                // components by article type, and MIN keeps one when several share a type.
                string sql = @"SELECT ROW_NUMBER() OVER(ORDER BY Fecha_inicio ASC) AS ID
                            ,Op.Estado
                            ,ISNULL(FORMAT( Fecha_inicio, 'dd/MM', 'es-ES' ),'') + ' - ' + ISNULL(FORMAT( Fecha_fin, 'dd/MM', 'es-ES' ),'')  +' (' + CAST(ISNULL(Op.orden,'1') as nvarchar) + ')' AS Name
                            ,ISNULL(Op.Orden,1) as Orden
                            ,Op.Fk_serie as Serie_op
                            ,Op.Numero as Numero_op  
                            ,CAST(Op.Fecha_inicio as date) as Fecha_inicio
							,CAST(Op.Fecha_fin as date) as Fecha_fin
                            ,ISNULL(DATEDIFF(DAY,Fecha_inicio,Fecha_fin),0) as Dias_dif_fechas
							,Op.Fecha_entrega
							,Op.Cantidad_proxima_produccion
							,Op.Cantidad AS Cantidad_original_op
							,op.Cantidad_real as Cantidad_ya_producida
                            ,Op.Observaciones,Op.Notas_planificacion
                            ,Op.Fk_centro,C.Descripcion as Desc_centro
                            ,Op.Fk_articulo,A.Descripcion as Desc_articulo       
                            ,ART_TIPO_PALET.Descripcion AS DescTipoPalet
                            ,ISNULL(Op.Fk_maquina,'') as Fk_maquina 
                            ,ISNULL(M.Descripcion,'Sin Máquina') as Desc_maquina
                            ,PL.Serie + '-' + CAST(PL.Numero as nvarchar) as Pedido
                            ,Op.Fk_persona,P.NombreCompleto
                            ,Op.Situacion_anterior,Op.Fecha_modificacion
							,'F.inicio: ' + CONVERT(varchar, Fecha_inicio, 103) + '   Centro: ' + CAST(ISNULL(Op.Fk_centro,0) as nvarchar) + '-' + ISNULL(C.Descripcion,'')
							+ CASE WHEN Op.Fk_maquina IS NULL THEN '' ELSE '    Máquina: ' + ISNULL(Op.Fk_maquina,'') + '-' + ISNULL(M.Descripcion,'') END 
							+ CASE WHEN Op.Cantidad IS NULL THEN '' ELSE  '   Cantidad OP: ' + CAST(ISNULL(Op.Cantidad_proxima_produccion,0) as nvarchar) END
                            + CASE WHEN Op.Orden IS NULL THEN '' ELSE + '    Orden: ' + CAST(Op.Orden as nvarchar) END
							+ CASE WHEN Op.Fecha_entrega IS NULL THEN '' ELSE '    Fecha entrega: ' + CAST(CAST(Op.Fecha_entrega as date) as nvarchar) END
							as Aux_anterior
                            ,COMP.Envase
                            ,COMP.Tapon
                            ,COMP.Capsula
                            ,COMP.Etiqueta
                            ,COMP.Contra
                            ,COMP.Malla
                            ,COMP.Separador
                            ,COMP.Caja
                            ,COMP.Palet
                            ,COMP.Acabado
                            ,COMP.Prod_enologico
                            ,COMP.Materia_prima
                            ,COMP.Coste
                            ,COMP.Collarin
                            ,COMP.Precinto
                            ,COMP.Sello_DO
                            ,COMP.Semi
                            ,COMP.Etiqueta_caja
                            ,COMP.Estuche
                            ,COMP.Morrions
                            ,COMP.Medallas
                            ,COMP.Stickers
                            ,COMP.Obturadores
                            ,COMP.Tapones_corona
                            ,COMP.Rima
                            ,COMP.Punta
                            ,COMP.Doll
                            ,COMP.Cavas_vinos_se
                            FROM            Op
                            LEFT OUTER JOIN Centros C ON Op.Fk_centro=C.Codigo
                            LEFT OUTER JOIN Articulos A ON Op.Fk_articulo=A.Codigo
                            LEFT OUTER JOIN Maquinas M ON Op.Fk_maquina=M.Codigo
                            LEFT OUTER JOIN Ped_venta_lineas PL ON Op.Fk_ped_venta_linea =PL.Id
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON Op.Fk_persona=P.Codigo
                            LEFT OUTER JOIN Articulos AS ART_TIPO_PALET ON Op.Codigo_articulo_tipo_palet = ART_TIPO_PALET .Codigo
                            LEFT OUTER JOIN
                            (
                            SELECT 
                            Fk_serie,Numero
                            ,[1] AS 'Envase'
                            ,[2] AS 'Tapon'
                            ,[3] AS 'Capsula'
                            ,[4] AS 'Etiqueta'
                            ,[5] AS 'Contra'
                            ,[6] AS 'Malla'
                            ,[7] AS 'Separador'
                            ,[8] AS 'Caja'
                            ,[9] AS 'Palet'
                            ,[10] AS 'Acabado'
                            ,[11] AS 'Prod_enologico'
                            ,[12] AS 'Materia_prima'
                            ,[13] AS 'Coste'
                            ,[14] AS 'Collarin'
                            ,[15] AS 'Precinto'
                            ,[16] AS 'Sello_DO'
                            ,[17] AS 'Semi'
                            ,[18] AS 'Etiqueta_caja'
                            ,[100] AS 'Estuche'
                            ,[101] AS 'Morrions'
                            ,[102] AS 'Medallas'
                            ,[103] AS 'Stickers'
                            ,[104] AS 'Obturadores'
                            ,[105] AS 'Tapones_corona'
                            ,[106] AS 'Rima'
                            ,[107] AS 'Punta'
                            ,[108] AS 'Doll'
                            ,[109] AS 'Cavas_vinos_se'
                            FROM   (SELECT C.Fk_serie,C.Numero, A.Fk_articulo_tipo  ,(C.Fk_articulo_componente + '-' + A.Descripcion) AS CodigoDescripcion
                                         FROM    V_OpComponentes C LEFT OUTER JOIN Articulos A ON C.Fk_articulo_componente=A.Codigo) pvt PIVOT (MIN(pvt.CodigoDescripcion)  FOR pvt.Fk_articulo_tipo
			                             IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12],[13],[14],[15],[16],[17],[18],[100],[101],[102],[103],[104],[105],[106],[107],[108],[109] )) AS Child
                            ) COMP ON Op.Fk_serie=COMP.Fk_serie AND Op.Numero=COMP.Numero
                            WHERE        (Op.Estado <> 3) AND (Op.Estado <> 4)
                            ";



                // Filters are appended to the WHERE clause, and their values take placeholders in
                // the order they are added.
                List<object> parametros = new List<object>();

                if (cond.Año != null)
                {
                    // Year filter on the start date.
                    sql += " AND YEAR(Op.Fecha_inicio)=" + AgregarParametroSql(parametros, cond.Año);
                }

                if (cond.FechaDesde.EsFechaValida())
                {
                    // Date bounds are written into the SQL as literals by the Funciones helpers
                    // rather than as placeholders, so they do not shift parameter numbering.
                    sql = sql + " AND Op.Fecha_inicio>=" + Funciones.DTSqlServerHoraMin(cond.FechaDesde.ToDateTime());

                }

                if (cond.FechaHasta.EsFechaValida())
                {
                    sql = sql + " AND Op.Fecha_inicio<=" + Funciones.DTSqlServerHoraMax(cond.FechaHasta.ToDateTime());

                }

                if (cond.SemanaDesde != null)
                {
                    // Week numbers come from DATENAME(WEEK), which counts weeks within the
                    // calendar year using the server's first-day-of-week setting. Without Año, the
                    // filter matches that week number in every year.
                    sql += " AND CAST(DATENAME(WEEK, dbo.Op.Fecha_inicio) as int)>=" + AgregarParametroSql(parametros, cond.SemanaDesde);
                }

                if (cond.SemanaHasta != null)
                {
                    sql += " AND CAST(DATENAME(WEEK, dbo.Op.Fecha_inicio) as int)<=" + AgregarParametroSql(parametros, cond.SemanaHasta);

                }

                if (cond.ListCentros.Any())
                {
                    // One placeholder per centre; an empty list adds no filter, so every centre is
                    // returned.
                    sql = sql + " AND Op.fk_centro IN (" + string.Join(",", cond.ListCentros.Select(c => AgregarParametroSql(parametros, c))) + ")";
                }


                // Columns are mapped onto DTO_Op_planificacion by name.
                List<DTO_Op_planificacion> listado = db.ExecuteStoreQuery<DTO_Op_planificacion>(sql, parametros.ToArray()).ToList();

                resp.Estado = true;
                // Estado true with an empty list means no order matched the filters.
                resp.Serializa(listado);



            }

            catch (Exception ex)
            {
                // Any failure, including one in the recalculation update, ends with Estado false.
                resp.Estado = false;

                string ex_st = ex.Message;
                ex_st += ((ex.InnerException != null) ? " - " + ex.InnerException.Message : string.Empty);

            }

            return resp;
        }

        /// <summary>
        /// Adds a value to the parameter list and returns its placeholder for ExecuteStoreQuery or
        /// ExecuteStoreCommand. A null adds nothing and returns the literal NULL, so numbering
        /// stays contiguous: "C1", null, 5 give "{0}", "NULL", "{1}", with two values in
        /// parametros. Placeholders are valid only for the list they were built with.
        /// </summary>
        private static string AgregarParametroSql(List<object> parametros, object valor)
        {
            if (valor == null)
            {
                return "NULL";
            }
            parametros.Add(valor);
            return "{" + (parametros.Count - 1) + "}";
        }

        /// <summary>
        /// Reports whether any Fincas row has this Id_finca. The payload holds the true or false
        /// answer, while Estado only tells whether the query ran, so false with Estado true means
        /// not found.
        /// </summary>
        public ObjGlobal FINCAS_EXISTE_BY_ID_FINCA(string id_finca)
        {
            ObjGlobal resp = new ObjGlobal() { Estado = false };

            try
            {
                if (db.Fincas.Any(x => x.Id_finca == id_finca))
                {
                    resp.Serializa(true);
                }
                else
                {
                    resp.Serializa(false);
                }
                resp.Estado = true;

            }
            catch (Exception ex)
            {
                // Estado false separates a failed lookup from a finca that does not exist.
                resp.Estado = false;

                string ex_st = ex.Message;
                ex_st += ((ex.InnerException != null) ? " - " + ex.InnerException.Message : string.Empty);

            }
            return resp;
        }
    }
}
