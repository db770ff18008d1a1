/*
 * Builds the T-SQL that computes stock per article, warehouse, lot and centre, and loads
 * incoming-product entries for a date range into a serialized result. GetSqlEstoc only assembles
 * and returns a query string; the caller runs it. Along the way it makes one lookup through db for
 * a single article and calls getFechaInicioConsolidacionInventario to find a lower date bound for
 * movements. The stock query sums movements, subtracts reservations from load sheets, production
 * orders, sales orders and transfers, and attaches lot, article, warehouse and label-range data.
 * GetProductosEntradosDTO runs a parameterized query through db and wraps the resulting list in an
 * ObjGlobal.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

using System.Data;
using System.Data.Entity;
using System.Data.SqlTypes;
using System.Data.Objects.SqlClient;
using System.Transactions;
using BelteFen;
using System.Data.Common;

namespace CalreNix
{
    /// <summary>
    ///  La funció d'aquesta classe és accedir a la base de dades a través d'Entity Framework.
    /// </summary>
    public partial class DataManager
    {
        /// <summary>
        /// Each row of the returned SQL carries Cantidad, Cantidad_reservada and
        /// Cantidad_disponible, the stock minus its reservations, ordered by earliest movement
        /// date. The articulos list is the caller's own object, so the Clear below also empties it
        /// for the caller. AFecha defaults to null, which means stock as of today.
        /// </summary>
        public string GetSqlEstoc(bool ConsultaConTemporales, string usuario, string almacen, List<string> articulos, string lote, int? centro,
            bool mostrarEtiquetas, List<SerieNumero> DocumentosAExcluir, DateTime? AFecha = null)
        {

            // A single-element list gets special handling. A null or empty code means no article
            // filter, so the list is emptied and clausa_article stays blank.
            if (articulos.Count() == 1)
            {
                if (articulos.FirstOrDefault() == null || articulos.FirstOrDefault() == "") { mostrarEtiquetas = false; articulos.Clear(); }
                else
                {
                    // If the article is not found, the ?. chain yields null and ?? falls back to
                    // false.
                    mostrarEtiquetas = db.Articulos.Where(x => x.Codigo == articulos.FirstOrDefault()).FirstOrDefault()?.Art_sello_do.ToBool() ?? false;
                }
            }
            string clausa_article = "";
            string filtro_por_fecha;
            string clausa_fechaconsolidacion;
            string clausa_almacen = "";
            string clausa_lote = "";
            string clausa_centro = "";
            // Starts as a one-item list so the IN and NOT IN clauses below stay syntactically
            // valid when DocumentosAExcluir is empty.
            string clausa_documentos = "('')";


            // Uses the latest time of the current day, so every movement dated today is counted.
            if (AFecha == null) { AFecha = Funciones.FechaConHoraMaxima(DateTime.Now); } //Si no recibim obtenim l'estoc a la data del moment.


            // This is the upper bound: movements up to the end of AFecha's day are included.
            // DTSqlServerHoraMax returns text that is concatenated directly into the SQL.
            filtro_por_fecha = " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(AFecha));

            // The result is compared with SqlDateTime.MinValue below. Only movements strictly
            // after the returned date are summed.
            DateTime fec_cons_inv = getFechaInicioConsolidacionInventario(Extensores.ToDateTime(AFecha));
            clausa_fechaconsolidacion = "";

            // SqlDateTime.MinValue is treated as "no consolidation", in which case no lower bound
            // is added and all movements up to AFecha count.
            if ((fec_cons_inv != SqlDateTime.MinValue) == true)
            {
                clausa_fechaconsolidacion = " AND Fecha_hora>" + Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(fec_cons_inv));
            }
            else
            {
                clausa_fechaconsolidacion = "";
            }

            // Single quotes are doubled so the value stays inside the SQL string literal. For
            // example, A'1 becomes A''1.
            if (string.IsNullOrEmpty(almacen) == false) { clausa_almacen = (" AND Almacen='" + almacen.Replace("'", "''") + "'"); }
            // GetAggregateListSql formats the article codes as the value list inside the IN
            // parentheses.
            if (articulos.Any() == true) { clausa_article = (" AND Articulo IN (" + Funciones.GetAggregateListSql(articulos) + ")"); }
            // Quotes are doubled here as well, for the same reason as for almacen.
            if (string.IsNullOrEmpty(lote) == false) { clausa_lote = (" AND lote='" + lote.Replace("'", "''") + "'"); }
            // centro is an int, so it is appended without quotes.
            if (centro != null) { clausa_centro = (" AND Centro=" + centro); }
            // Each excluded key must match the text the SQL builds for every source: a prefix such
            // as HC, OP, PV or TC, then '-', the series, '/' and the number. For example, load
            // sheet series A number 15 gives HC-A/15.
            if (DocumentosAExcluir.Any() == true) { clausa_documentos = (Funciones.GetAggregateListSql(DocumentosAExcluir.Select(x => x.ToString()).ToList())); } //Llistat de documents a exlcuir, s'utilitzarà per excloure'ls de moviments i reserves quan s'utilitza aquesta funció al llencar els controls de validació de moviments. En cas de no saber-ho, es passarà una llista buida.

            // Part E of the query sums V_Movimientos_estoc rows within the date bounds and the
            // warehouse, centre, lot and article filters, leaving out movements of the excluded
            // documents. Results are grouped by article, warehouse, lot and centre, and ISNULL
            // turns missing keys into 0 or '' so they can be joined to the reservation side.
            string sql;
            string SqlTemporales;
            // The flag becomes the left side of "1=" in the temporary-movements branch of the
            // UNION ALL. "0" makes that branch return nothing, and "1" adds the user's
            // Movimientos_temporales rows with No_inventariable=0 whose document key is in
            // clausa_documentos.
            if (ConsultaConTemporales == false) { SqlTemporales = "0"; } else { SqlTemporales = "1"; }


            // Part R sums reservations per centre, article, warehouse and lot from four sources.
            // These are open load sheets (Estado 0, with warehouse and lot); production order lot
            // components in states 0 to 2, minus the real consumption recorded for state 2; sales
            // order lines as quantity minus associated minus loaded; and transfers in state 0 or
            // 1, keyed by origin centre. A left join keeps stock with no reservation, and ISNULL
            // then gives 0 reserved. For example, stock 100 with 30 reserved yields
            // Cantidad_disponible 70.
            sql = @"SELECT PRINCIPAL.*
,Articulos.Descripcion as Articulo_descripcion
,Almacenes.Descripcion as Desc_almacen
,Lotes.Lote_etiqueta
,LOTES.Grado
,LOTES.Fecha_caducidad
,LOTES.Fecha_consumo_preferente
,LOTES.Fecha_lote
,LOTES.Grado_oficial
,SELLOS_DISPONIBLES.eti_origen_desde
,SELLOS_DISPONIBLES.eti_origen_hasta
,SELLOS_DISPONIBLES.Eti_disp_desde

 FROM
(
SELECT E.*,ISNULL(R.Cantidad_reservada,0) AS Cantidad_reservada,E.Cantidad-ISNULL(R.Cantidad_reservada,0) AS Cantidad_disponible FROM 
(
--CONSULTA ESTOC
/*
SELECT        M.Articulo, M.Almacen, M.Lote, M.Centro, M.Cantidad, M.Fecha_hora, L.Lote_etiqueta, L.Añada, M.Fecha_ultimo_mov, L.Grado
FROM            (
                SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, MIN(Fecha_hora) AS Fecha_hora, MAX(Fecha_hora) 
                                                    AS Fecha_ultimo_mov
                          FROM            dbo.V_Movimientos_estoc
                          WHERE  1=1
						  " + filtro_por_fecha + @" " + clausa_fechaconsolidacion + @" " + clausa_almacen + @" " + clausa_centro + @" " + clausa_lote + @" " + clausa_article + @"
						  AND dbo.V_Movimientos_estoc.SerieTipoDoc + '-' +dbo.V_Movimientos_estoc.Serie_tipo_mov+ '/' + CAST(dbo.V_Movimientos_estoc.Num_movimiento AS nvarchar) NOT IN " + clausa_documentos + @"
                          GROUP BY Articulo, Almacen, Lote, Fk_centro
                            U
                ) AS M LEFT OUTER JOIN
                dbo.Lotes AS L ON M.Articulo = L.Fk_articulo AND M.Lote = L.Lote
*/

--CONSULTA ESTOC
			SELECT        M.Articulo, M.Almacen, M.Lote, M.Centro, M.Cantidad, M.Fecha_hora
			FROM            (
				SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, MIN(Fecha_hora) AS Fecha_hora, MAX(Fecha_hora) 
																				AS Fecha_ultimo_mov
							  FROM   (         
							  
							  SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, ISNULL(Cantidad, 0) AS Cantidad, Fecha_hora AS Fecha_hora							  
								FROM dbo.V_Movimientos_estoc
								  WHERE  1=1
						            " + filtro_por_fecha + @" " + clausa_fechaconsolidacion + @" " + clausa_almacen + @" " + clausa_centro + @" " + clausa_lote + @" " + clausa_article + @"
								  AND dbo.V_Movimientos_estoc.SerieTipoDoc + '-' +dbo.V_Movimientos_estoc.Serie_tipo_mov+ '/' + CAST(dbo.V_Movimientos_estoc.Num_movimiento AS nvarchar) NOT IN " + clausa_documentos + @"
								   --AND dbo.V_Movimientos_estoc.Almacen='101' 
								   --AND dbo.V_Movimientos_estoc.Articulo IN ('90000001')
								   --AND  dbo.V_Movimientos_estoc.fk_centro=10
								   
								   UNION ALL

								   
									SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, ISNULL(Cantidad, 0) AS Cantidad,Fecha_hora
																
									  FROM            dbo.Movimientos_temporales
									  WHERE   1=" + SqlTemporales + @" AND     No_inventariable=0 AND Usuario='" + (usuario ?? "").Replace("'", "''") + @"' 
									  AND dbo.Movimientos_temporales.SerieTipoDoc + '-' +dbo.Movimientos_temporales.Tipo_movimiento + '/' + CAST(dbo.Movimientos_temporales.Movimiento AS nvarchar) IN " + clausa_documentos + @"
									  ) Movs
							 WHERE ROUND(ISNULL(Cantidad, 0),2)>0 
							  GROUP BY Articulo, Almacen, Lote, Centro) AS M

) E LEFT OUTER JOIN 

(
--CONSULTA RESERVAS
SELECT        ISNULL(Centro, 0) AS Centro, ISNULL(Articulo, '') AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, SUM(Cantidad_reservada) AS Cantidad_reservada
FROM            (

SELECT        dbo.Hoja_carga_cabecera.Fk_centro AS Centro, dbo.Hoja_carga_linea.Fk_articulo AS Articulo, dbo.Hoja_carga_linea.Fk_almacen AS Almacen, dbo.Hoja_carga_linea.Lote, SUM(ISNULL(dbo.Hoja_carga_linea.Cantidad, 0)) 
                         AS Cantidad_reservada
FROM            dbo.Hoja_carga_cabecera INNER JOIN
                         dbo.Hoja_carga_linea ON dbo.Hoja_carga_cabecera.Id = dbo.Hoja_carga_linea.Fk_cabecera AND dbo.Hoja_carga_cabecera.Serie = dbo.Hoja_carga_linea.Serie AND 
                         dbo.Hoja_carga_cabecera.Numero = dbo.Hoja_carga_linea.Numero
WHERE        (dbo.Hoja_carga_cabecera.Estado = 0) AND (dbo.Hoja_carga_linea.Fk_almacen IS NOT NULL) AND (dbo.Hoja_carga_linea.Lote IS NOT NULL)
			AND 'HC-' +dbo.Hoja_carga_cabecera.Serie+ '/' + CAST(dbo.Hoja_carga_cabecera.Numero AS nvarchar) NOT IN " + clausa_documentos + @"
GROUP BY dbo.Hoja_carga_cabecera.Fk_centro, dbo.Hoja_carga_linea.Fk_articulo, dbo.Hoja_carga_linea.Fk_almacen, dbo.Hoja_carga_linea.Lote

                          UNION ALL
                          
						  SELECT        ISNULL(Centro, 0) AS Centro, ISNULL(Articulo, '') AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, SUM(Cantidad_reservada) AS Cantidad_reservada
FROM(
SELECT 'OP' AS SerieTipoDoc,LOTES.Fk_serie,LOTES.Numero,lotes.Centro,LOTES.Articulo,LOTES.Almacen,LOTES.Lote,LOTES.Cantidad_reservada AS Cantidad_reservada_origen
,PARCIAL.Cantidad_desreservar,(LOTES.Cantidad_reservada - ISNULL(PARCIAL.Cantidad_desreservar,0)) AS Cantidad_reservada FROM 
(
SELECT        dbo.op.Fk_serie,dbo.Op.Numero, dbo.Op.Fk_centro AS Centro, L.Fk_articulo_componente AS Articulo, L.Fk_almacen AS Almacen, L.Lote, 
                         ISNULL(SUM(ISNULL(L.Cantidad, 0)),0) AS Cantidad_reservada
FROM            dbo.Op INNER JOIN
                         dbo.Op_componentes_lotes L ON dbo.Op.Id = L.Fk_op
						 
WHERE        (dbo.Op.Estado = 1 OR dbo.op.Estado=0 or dbo.Op.Estado=2) AND L.Lote IS NOT NULL 
	AND 'OP-' +dbo.op.Fk_serie+ '/' + CAST(dbo.op.Numero AS nvarchar) NOT IN " + clausa_documentos + @"
GROUP BY dbo.op.Fk_serie,dbo.Op.Numero,dbo.Op.Fk_centro, L.Fk_almacen, L.Fk_articulo_componente, L.Lote
) LOTES LEFT OUTER JOIN 
(
SELECT       dbo.op.Fk_serie,dbo.Op.Numero, dbo.Op.Fk_centro AS Centro, L.Fk_articulo_componente AS Articulo, L.Fk_almacen AS Almacen, L.Lote, 
                         ISNULL(SUM(ISNULL(L.Cantidad, 0)),0) AS Cantidad_desreservar
FROM            dbo.Op INNER JOIN
                         dbo.Op_componentes_lotes_real L ON dbo.Op.Id = L.Fk_op
						 
WHERE        (dbo.Op.Estado = 2 ) AND L.Lote IS NOT NULL
AND 'OP-' +dbo.op.Fk_serie+ '/' + CAST(dbo.op.Numero AS nvarchar) NOT IN " + clausa_documentos + @"
GROUP BY dbo.op.Fk_serie,dbo.Op.Numero,dbo.Op.Fk_centro, L.Fk_almacen, L.Fk_articulo_componente, L.Lote
) PARCIAL ON LOTES.Fk_serie=PARCIAL.Fk_serie AND LOTES.Numero=PARCIAL.Numero AND LOTES.Articulo=PARCIAL.Articulo AND LOTES.Almacen=PARCIAL.Almacen AND LOTES.Lote=PARCIAL.Lote
) A GROUP BY Centro, Articulo, Almacen, Lote


                          UNION ALL

                          SELECT        Fk_centro AS Centro, Fk_articulo AS Articulo, Almacen, Lote, SUM(ISNULL(Cantidad, 0) - ISNULL(Cantidad_asociada, 0) - ISNULL(Cantidad_cargada, 0)) AS Cantidad_reservada
FROM            (SELECT        dbo.Ped_venta.Fk_centro, dbo.V_DocLinLotesEstadosPedVenta.Fk_articulo, dbo.V_DocLinLotesEstadosPedVenta.Almacen, dbo.V_DocLinLotesEstadosPedVenta.Lote, dbo.V_DocLinLotesEstadosPedVenta.Cantidad, 
                                                    dbo.V_DocLinLotesEstadosPedVenta.Cantidad_asociada, dbo.V_DocLinLotesEstadosPedVenta.Cantidad_cargada
                          FROM            dbo.V_DocLinLotesEstadosPedVenta LEFT OUTER JOIN
                                                    dbo.Ped_venta ON dbo.V_DocLinLotesEstadosPedVenta.Serie = dbo.Ped_venta.Serie 
												AND dbo.V_DocLinLotesEstadosPedVenta.Numero = dbo.Ped_venta.Numero
												WHERE 'PV-' +dbo.V_DocLinLotesEstadosPedVenta.Serie+ '/' + CAST(dbo.V_DocLinLotesEstadosPedVenta.Numero AS nvarchar)  NOT IN " + clausa_documentos + @"
											) AS LotesEstadosPedVenta
GROUP BY Fk_centro, Fk_articulo, Almacen, Lote        

                          UNION ALL

                          SELECT        dbo.Traspasos.Fk_centro_origen AS Centro, dbo.Traspasos_lineas.Fk_articulo AS Articulo, dbo.Traspasos_lineas.Fk_almacen AS Almacen, dbo.Traspasos_lineas.Fk_lote AS Lote, SUM(ISNULL(dbo.Traspasos_lineas.Cantidad, 
                         0)) AS Cantidad_reservada
FROM            dbo.Traspasos INNER JOIN
                         dbo.Traspasos_lineas ON dbo.Traspasos.Id = dbo.Traspasos_lineas.Fk_traspaso
WHERE        ((dbo.Traspasos.Estado = 0) OR (dbo.Traspasos.Estado = 1)) 
AND 'TC-' +dbo.Traspasos.Fk_serie+ '/' + CAST(dbo.Traspasos.Numero AS nvarchar)  NOT IN " + clausa_documentos + @"
											 
GROUP BY dbo.Traspasos.Fk_centro_origen, dbo.Traspasos_lineas.Fk_articulo, dbo.Traspasos_lineas.Fk_almacen, dbo.Traspasos_lineas.Fk_lote

) AS A
GROUP BY Centro, Articulo, Almacen, Lote
) R
ON E.Centro=R.Centro AND E.Almacen=R.Almacen AND E.Articulo=R.Articulo AND E.Lote=R.Lote) 
	
	AS PRINCIPAL

	LEFT OUTER JOIN Lotes ON PRINCIPAL.Articulo = dbo.Lotes.Fk_articulo AND PRINCIPAL.Lote = dbo.Lotes.Lote 
	LEFT JOIN Articulos ON Articulos.codigo=PRINCIPAL.Articulo 
	LEFT JOIN Almacenes ON Almacenes.codigo=PRINCIPAL.almacen 
	LEFT OUTER JOIN
	(SELECT ENTRADA.Fk_centro AS Centro,ENTRADA.Articulo,ENTRADA.Almacen,ENTRADA.Lote
		,CASE WHEN ISNULL(SALIDA.eti_disp_desde,0)=0 THEN ENTRADA.eti_origen_desde ELSE SALIDA.eti_disp_desde END AS Eti_disp_desde
		, ENTRADA.eti_origen_desde, ENTRADA.eti_origen_hasta
		FROM            
								 (SELECT        dbo.V_Movimientos.Articulo, dbo.V_Movimientos.Almacen, dbo.V_Movimientos.Fk_centro, dbo.V_Movimientos.Lote, MIN(dbo.V_Movimientos.Num_eti_desde) AS eti_origen_desde, 
																		 MAX(dbo.V_Movimientos.Num_eti_hasta) AS eti_origen_hasta
									   FROM            dbo.V_Movimientos INNER JOIN
																				 dbo.Articulos ON dbo.V_Movimientos.Articulo = dbo.Articulos.Codigo
									   WHERE        (dbo.Articulos.Art_sello_do = 1) AND (dbo.V_Movimientos.E_S_N = 'E')
									   GROUP BY dbo.V_Movimientos.Articulo, dbo.V_Movimientos.Almacen, dbo.V_Movimientos.Fk_centro, dbo.V_Movimientos.Lote) AS ENTRADA

									   LEFT OUTER JOIN
									 (SELECT        dbo.V_Movimientos.Articulo, dbo.V_Movimientos.Almacen, dbo.V_Movimientos.Fk_centro, dbo.V_Movimientos.Lote, MAX(ISNULL(dbo.V_Movimientos.Num_eti_hasta, 0)) + 1 AS eti_disp_desde
									   FROM            dbo.V_Movimientos INNER JOIN
																				 dbo.Articulos ON dbo.V_Movimientos.Articulo = dbo.Articulos.Codigo
									   WHERE        (dbo.Articulos.Art_sello_do = 1) AND (dbo.V_Movimientos.E_S_N = 'S')
									   GROUP BY dbo.V_Movimientos.Articulo, dbo.V_Movimientos.Almacen, dbo.V_Movimientos.Fk_centro, dbo.V_Movimientos.Lote) AS SALIDA 
									   ON ENTRADA.Articulo = SALIDA.Articulo AND ENTRADA.Almacen = SALIDA.Almacen AND ENTRADA.Fk_centro = SALIDA.Fk_centro AND ENTRADA.Lote = SALIDA.Lote
									   LEFT OUTER JOIN Articulos A
									   ON A.Codigo = ENTRADA.Articulo

                         
		WHERE        (A.Art_sello_do = 1)
		) AS SELLOS_DISPONIBLES ON PRINCIPAL.Centro=SELLOS_DISPONIBLES.Centro AND PRINCIPAL.Almacen=SELLOS_DISPONIBLES.Almacen AND PRINCIPAL.Articulo=SELLOS_DISPONIBLES.Articulo AND PRINCIPAL.Lote=SELLOS_DISPONIBLES.Lote
	
	WHERE ROUND(ISNULL(PRINCIPAL.Cantidad, 0),2)>0 


ORDER BY PRINCIPAL.Fecha_hora ASC";

            // The SQL left-joins SELLOS_DISPONIBLES for articles with Art_sello_do = 1.
            // eti_origen_desde and eti_origen_hasta are the lowest and highest label numbers on
            // entry movements. Eti_disp_desde is the highest exit label plus one, or the entry
            // start when there is no exit. For example, entry labels 1 to 500 and exits up to 120
            // give 121. Only rows whose stock rounded to two decimals exceeds zero are returned,
            // so 0.004 is dropped.
            return sql;
        }

        /// <summary>
        /// Aquesta funció carrega des de la Base de Dades una llista de totes les entrades d'existències de productes entrants
        /// </summary>
        /// <returns>Un ObjGlobal que contindrà un string amb la sèrie JSON de la llista amb les dades que han complit el criteri.</returns>
        public Globales.ObjGlobal GetProductosEntradosDTO(FiltroBusquedaServicio filtro)
        {
            try
            {
                // A value that is not a date becomes the lowest SQL Server datetime, leaving the
                // start open. This writes back into the caller's filtro object.
                if (!Funciones.IsDate(filtro.FechaInicio)) filtro.FechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                // In the same way, a missing end becomes the highest SQL Server datetime, leaving
                // the end open.
                if (!Funciones.IsDate(filtro.FechaFin)) filtro.FechaFin = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;

                // Inner joins drop any entry whose line, cooperative, campaign, product, section
                // or subsection is missing, while the unit description is a left join and may be
                // null. The tipus_empresa code is turned into text inside the SQL. Because
                // data_actualitzacio is cast to date, both bounds cover whole days, so an entry
                // updated late on the end day is still included.
                string sql = @"
SELECT Productes_entrants.numero_entrada, Productes_entrants.codi_cooperativa, Cooperatives.descripcio, Productes_entrants.codi_campanya, Campanyes.descripcio AS DescCampanya, 
Productes_entrants.data_actualitzacio, Productes.codi_seccio, Seccions.descripcio AS DescSeccio, Productes.codi_subseccio, SubSeccions.descripcio AS DescSubSeccio, 
Productes_entrants_lin.codi_producte, Productes_entrants_lin.valor, Productes.descripcio AS DescProducte, Cooperatives.codi_postal, Cooperatives.comarca, Cooperatives.poblacio, 
Cooperatives.provincia, Cooperatives.codi_grau, Cooperatives.data_alta, Cooperatives.data_baixa, Cooperatives.federada, Cooperatives.activa, Cooperatives.localitat, 
CASE Cooperatives.tipus_empresa 
    WHEN 0 THEN ' ' 
    WHEN 1 THEN 'Cooperativa agraria' 
    WHEN 2 THEN 'S.A.T.' 
    WHEN 3 THEN 'Cooperativa de explotación comunitaria de la tierra' 
    WHEN 4 THEN 'CUMA' 
    WHEN 5 THEN 'Otros (especificar)'
    WHEN 6 THEN 'Sociedades Mercantiles' 
    WHEN 7 THEN 'Autónomos' END AS TipusEmpresa, 
Cooperatives.tipus_empresa_altres, Cooperatives.Alias, Productes.codi_unitat_e, UnitatsE.descripcio AS DescUnitats
FROM CDFederacio07.dbo.Productes_entrants
INNER JOIN CDFederacio07.dbo.Productes_entrants_lin
ON Productes_entrants.numero_entrada = Productes_entrants_lin.numero_entrada
INNER JOIN CDFederacio07.dbo.Cooperatives
ON Productes_entrants.codi_cooperativa = Cooperatives.codi_cooperativa
INNER JOIN CDFederacio07.dbo.Campanyes
ON Productes_entrants.codi_campanya = Campanyes.codi_campanya
INNER JOIN CDFederacio07.dbo.Productes 
ON Productes_entrants_lin.codi_producte = Productes.codi_producte 
INNER JOIN CDFederacio07.dbo.Seccions 
ON Productes.codi_seccio = Seccions.codi_seccio 
INNER JOIN CDFederacio07.dbo.SubSeccions 
ON Productes.codi_seccio = SubSeccions.codi_seccio 
AND Productes.codi_subseccio = SubSeccions.codi_subseccio 
LEFT OUTER JOIN CDFederacio07.dbo.Unitats AS UnitatsE 
ON Productes.codi_unitat_e = UnitatsE.codi_unitat
WHERE CAST(Productes_entrants.data_actualitzacio AS date) BETWEEN @fechaInicio AND @fechaFin";

                // ExecuteStoreQuery maps result columns to V_ProductesEntrantsDTO properties by
                // name. .Date strips the time so the parameters match the date-only comparison in
                // the SQL. The dates travel as parameters rather than concatenated text.
                List<V_ProductesEntrantsDTO> llista = db.ExecuteStoreQuery<V_ProductesEntrantsDTO>(sql,
                    new SqlParameter("@fechaInicio", filtro.FechaInicio.Value.Date), new SqlParameter("@fechaFin", filtro.FechaFin.Value.Date)).ToList();

                Globales.ObjGlobal objG = new Globales.ObjGlobal();
                // The entire list is serialized in one call. An empty result still produces a
                // returned ObjGlobal.
                objG.Serializa(llista);

                return objG;
            }
            catch (Exception ex)
            {
                // Any failure propagates to the caller, so no ObjGlobal is returned when the query
                // or serialization fails.
                throw ex;
            }
        }

    }
}
