/*
 * Runs raw SQL reports through db.ExecuteStoreQuery and wraps each result list in an ObjGlobal
 * with Serializa. The reports cover products marketed by cooperatives, component loss (merma) with
 * supplier data, production-order closures per component label lot, and pending due dates
 * (cartera_vencimientos) of settlements and sales invoices. Filters come either as a
 * FiltroBusquedaServicio argument or packed inside an incoming ObjGlobal and read with
 * DeSerializa/DeSerializaAux. The first three methods let exceptions reach the caller, while the
 * due-date methods catch them and report through Estado, Mensaje and AddException.
 */
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Vencimientos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Returns every marketed-product line whose header update date falls in the filter's
        /// range, joined with its cooperative, campaign, product, section, subsection and unit
        /// descriptions. The caller's filter object is modified when its dates are missing.
        /// </summary>
        public ObjGlobal GetProductosComercializadosDTO(FiltroBusquedaServicio filtro)
        {
            try 
            {
                // A missing start or end becomes the lowest or highest SQL Server datetime, so an
                // empty bound leaves that side of the range open instead of failing on .Value
                // below.
                if(!filtro.FechaInicio.IsDate())
                    filtro.FechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                if (!filtro.FechaFin.IsDate())
                    filtro.FechaFin = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;

                // The WHERE casts data_actualitzacio to date, so time of day is ignored and both
                // ends are inclusive: a header updated late in the evening on the end day still
                // matches. Inner joins drop lines whose cooperative, campaign, product, section or
                // subsection has no match, while the unit join is outer, so DescUnitats may be
                // null. A tipus_empresa value outside 0–7 falls through the CASE and yields NULL.
                string SQL = @"
SELECT Productes_comercialitzats.numero_entrada, Productes_comercialitzats.codi_cooperativa, Cooperatives.descripcio, Productes_comercialitzats.codi_campanya, Campanyes.descripcio AS DescCampanya, 
Productes_comercialitzats.data_actualitzacio, Productes.codi_seccio, Seccions.descripcio AS DescSeccio, Productes.codi_subseccio, SubSeccions.descripcio AS DescSubSeccio, 
Productes_comercialitzats_lin.codi_producte, Productes_comercialitzats_lin.valor, Productes_comercialitzats_lin.import, Productes_comercialitzats_lin.Existencies, Productes.descripcio AS DescProducte, Cooperatives.codi_postal, Cooperatives.comarca, Cooperatives.poblacio, 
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
Cooperatives.tipus_empresa_altres, Cooperatives.Alias, Productes.codi_unitat_s, UnitatsS.descripcio AS DescUnitats
FROM CDFederacio07.dbo.Productes_comercialitzats
INNER JOIN CDFederacio07.dbo.Productes_comercialitzats_lin
ON Productes_comercialitzats.numero_entrada = Productes_comercialitzats_lin.numero_entrada
INNER JOIN CDFederacio07.dbo.Cooperatives
ON Productes_comercialitzats.codi_cooperativa = Cooperatives.codi_cooperativa
INNER JOIN CDFederacio07.dbo.Campanyes
ON Productes_comercialitzats.codi_campanya = Campanyes.codi_campanya
INNER JOIN CDFederacio07.dbo.Productes 
ON Productes_comercialitzats_lin.codi_producte = Productes.codi_producte 
INNER JOIN CDFederacio07.dbo.Seccions 
ON Productes.codi_seccio = Seccions.codi_seccio 
INNER JOIN CDFederacio07.dbo.SubSeccions 
ON Productes.codi_seccio = SubSeccions.codi_seccio 
AND Productes.codi_subseccio = SubSeccions.codi_subseccio 
LEFT OUTER JOIN CDFederacio07.dbo.Unitats AS UnitatsS
ON Productes.codi_unitat_s = UnitatsS.codi_unitat
WHERE CAST(Productes_comercialitzats.data_actualitzacio AS date) BETWEEN @fechaInicio AND @fechaFin";

                // Both bounds are passed as SqlParameters truncated to .Date so they compare
                // like-for-like with the cast column.
                List<V_ProductesComercialitzatsDTO> reg = db.ExecuteStoreQuery<V_ProductesComercialitzatsDTO>(SQL,
                    new SqlParameter("@fechaInicio", filtro.FechaInicio.Value.Date), new SqlParameter("@fechaFin", filtro.FechaFin.Value.Date)).ToList();

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(reg);

                return obj;
            }
            catch (Exception exx)
            {
                // Failures propagate to the caller; no error state is written into an ObjGlobal
                // here.
                throw exx;
            }
        }
        /// <summary>
        /// Lists consumed component lots with their loss, current stock and habitual supplier,
        /// optionally limited by closing date. The filter arrives serialized inside obj.
        /// </summary>
        public ObjGlobal GET_CONSULTA_COMPONENTES_PROVEEDOR_MERMAS(ObjGlobal obj)
        {
            try
            {
                var filtro = obj.DeSerializa<FiltroBusquedaServicio>();
                // Merma is consumed minus theoretical quantity with nulls counted as 0: 12 used
                // against 10 expected gives 2, and using less gives a negative value. All joins
                // are outer, so a component with no article, supplier, reference or stock row
                // still appears with nulls, and Articulo_deposito falls back to 0. Several
                // reference or stock rows for one component repeat its line. Each date bound is
                // appended only when valid; the helper's text is parsed with style 103, which
                // reads day/month/year.
                string SQL = @"select Fk_articulo_componente as Componente
,Desc_articulo as Desc_componente
,L.Desc_tipo_articulo as Tipo_componente
,L.Lote as Lote_componente,L.Lote_etiqueta as Lote_etiqueta_componente
,L.Cantidad_teorica as C_teorica_componente
,L.Cantidad as C_componente
,ISNULL(L.cantidad, 0) - ISNULL(L.cantidad_teorica, 0) as Merma
,E.Cantidad as Estoc_actual
,L.Cantidad_cierre as Cantidad_producida
,L.Lote_etiqueta_cierre
,L.Desc_articulo_op as Desc_articulo_producido
,A.Fk_proveedor_habitual as Codigo_suministrador
,P.NombreCompleto as Nombre_suministrador
,REF.Ref_articulo_persona as Referencia_suministrador
,REF.Desc_ref_articulo_persona Desc_ref_suministrador
,ISNULL(A.Articulo_deposito,0) as Articulo_deposito
 from V_OpComponentesLotesReales L 
 LEFT OUTER JOIN V_ArticulosNombre A ON L.Fk_articulo_componente=A.Codigo
 LEFT OUTER JOIN V_PersonasSoloNombre P ON A.Fk_proveedor_habitual=P.Codigo
 LEFT OUTER JOIN Articulos_referencia_persona REF ON A.Fk_proveedor_habitual = REF.Fk_persona AND L.Fk_articulo_componente = REF.Fk_articulo
 LEFT OUTER JOIN V_EstocTotal E ON L.Fk_articulo_componente=E.Articulo
WHERE 1=1 
" + (!filtro.FechaInicio.EsFechaValida() ? "" : string.Format(" AND Fecha_cierre>=convert(datetime, '{0}', 103) ", filtro.FechaInicio.FechaConHoraMinima())) + @"
" + (!filtro.FechaFin.EsFechaValida() ? "" : string.Format(" AND Fecha_cierre<=convert(datetime, '{0}', 103) ", filtro.FechaFin.FechaConHoraMaxima())) + @"				
";

                // No SqlParameters are passed; the date bounds are already embedded in the SQL
                // text.
                List<OpComponentesProveedorMermaDTO> reg = db.ExecuteStoreQuery<OpComponentesProveedorMermaDTO>(SQL).ToList();

                ObjGlobal oRet = new ObjGlobal();
                oRet.Serializa(reg);

                return oRet;
            }
            catch (Exception exx)
            {
                throw exx;
            }
        }

        /// <summary>
        /// Aggregates closed production-order component consumption per centre, produced article,
        /// component and component label lot, pairing it with the orders' proposed and real
        /// quantities. Missing dates are defaulted on the caller's filter exactly as in
        /// GetProductosComercializadosDTO.
        /// </summary>
        public ObjGlobal GetOpCierresProductoLEtiquetaDTO(FiltroBusquedaServicio filtro)
        {
            try
            {
                if (!filtro.FechaInicio.IsDate())
                    filtro.FechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                if (!filtro.FechaFin.IsDate())
                    filtro.FechaFin = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;

                // TbComp first groups per order and component lot, then sums across orders;
                // Porcentaje_mermas is (real − theoretical) / theoretical × 100 rounded to 2
                // decimals, so 110 against 100 gives 10.00, and a zero theoretical total gives 0
                // instead of dividing by zero. TbOp takes each order's MAX(Cantidad) and
                // SUM(Cantidad_cierre) from V_OpCierres in the range and sums them per the same
                // key. The final inner join needs all four keys equal, so rows with a NULL lot
                // label are dropped. Placeholders {0},{2},{4},{6} get the start text and the odd
                // ones the end text.
                string SQL = string.Format(@"
WITH TbComp AS  
(
	SELECT Centro, Desc_centro, Fk_articulo_op, Desc_articulo_op, Fk_articulo_componente,  Desc_articulo_componente,
	SUM(CantidadComponente) AS CantidadComponente, 
	Lote_etiqueta_comp,
	SUM(CantidadComponenteTeorica) AS CantidadComponenteTeorica, 
	SUM(CantidadComponente) - SUM(CantidadComponenteTeorica) AS Mermas, 
	IIF(SUM(CantidadComponenteTeorica) = 0, 0, ROUND(((SUM(CantidadComponente) - SUM(CantidadComponenteTeorica)) / SUM(CantidadComponenteTeorica)) * 100, 2)) AS Porcentaje_mermas
	FROM 
		(
			SELECT Op.Fk_serie, Op.Numero, Op.Fk_centro AS Centro, C.Descripcion as Desc_centro, Op.Fk_articulo AS Fk_articulo_op, AOp.Descripcion As Desc_articulo_op,
			MAX(OPCLR.Fecha_cierre) As Fecha_cierre,
			IIF(row_number() OVER (PARTITION BY Op.Fk_serie, Op.Numero ORDER BY Op.Fk_serie, Op.Numero) = 1, MAX(Op.Cantidad), 0)  CantidadPropuesta,
			IIF(row_number() OVER (PARTITION BY Op.Fk_serie, Op.Numero ORDER BY Op.Fk_serie, Op.Numero) = 1, MAX(Op.Cantidad_real), 0)  CantidadReal, 
			OPCLR.Fk_articulo_componente, AComp.Descripcion As Desc_articulo_componente,
			SUM(OPCLR.Cantidad) AS CantidadComponente, 
			OPCLR.Lote_etiqueta AS Lote_etiqueta_comp, 
			SUM(ISNULL(OPCLR.Cantidad_teorica,0)) AS CantidadComponenteTeorica
			FROM Op 
			INNER JOIN Op_componentes_lotes_real AS OPCLR
			ON Op.Id = OPCLR.Fk_op
			LEFT JOIN Centros C
			ON C.Codigo = Op.Fk_centro
			LEFT JOIN Articulos AOp
			ON AOp.Codigo = Op.Fk_articulo
			LEFT JOIN Articulos AComp
			ON AComp.Codigo = OPCLR.Fk_articulo_componente
			WHERE OPCLR.Fecha_cierre>=convert(datetime, '{0}', 103) 
			AND OPCLR.Fecha_cierre<=convert(datetime, '{1}', 103)
			GROUP BY Op.Fk_serie, Op.Numero, Op.Fk_centro, C.Descripcion, Op.Fk_articulo, AOp.Descripcion, OPCLR.Fk_articulo_componente, AComp.Descripcion, OPCLR.Lote_etiqueta		
		) V 
	GROUP BY Centro, Desc_centro, Fk_articulo_op, Desc_articulo_op, Fk_articulo_componente, Desc_articulo_componente, Lote_etiqueta_comp
),
TbOp As
(
	SELECT Centro, Fk_articulo_op, Fk_articulo_componente, Lote_etiqueta_comp,
    SUM(ISNULL(CantidadPropuesta,0)) AS CantidadPropuesta, 
	SUM(ISNULL(CantidadReal,0)) AS CantidadReal
	FROM 
		(
			SELECT Op.Fk_serie, Op.Numero, Op.Fk_centro AS Centro, Op.Fk_articulo AS Fk_articulo_op, OPCLR.Lote_etiqueta As Lote_etiqueta_comp, OPCLR.Fk_articulo_componente,
			--IIF(ROW_NUMBER() OVER (PARTITION BY  Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente 
			--ORDER BY  Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente)=1, MAX(Op.Cantidad), 0) CantidadPropuesta_Old, 
			(SELECT MAX(Cantidad) FROM V_OpCierres 
				WHERE Fk_serie=op.Fk_serie and numero=op.Numero
				AND Fecha_cierre>=convert(datetime, '{2}', 103) 
				AND Fecha_cierre<=convert(datetime, '{3}', 103)
				GROUP BY Fk_serie, numero
				) as CantidadPropuesta,
			--IIF(ROW_NUMBER() OVER (PARTITION BY  Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente 
			--ORDER BY  Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente)=1, MAX(Op.Cantidad_real), 0) CantidadReal_Old,
			(SELECT SUM(Cantidad_cierre) FROM V_OpCierres 
				WHERE Fk_serie=op.Fk_serie and numero=op.Numero
				AND Fecha_cierre>=convert(datetime, '{4}', 103) 
				AND Fecha_cierre<=convert(datetime, '{5}', 103)
				GROUP BY Fk_serie, numero
				) as CantidadReal
			FROM Op 
			INNER JOIN Op_componentes_lotes_real AS OPCLR
			ON Op.Id = OPCLR.Fk_op
			WHERE OPCLR.Fecha_cierre>=convert(datetime, '{6}', 103) 
			AND OPCLR.Fecha_cierre<=convert(datetime, '{7}', 103)
			GROUP BY Op.Fk_serie, Op.Numero, Op.Fk_centro, Op.Fk_articulo, OPCLR.Fk_articulo_componente, OPCLR.Lote_etiqueta
		) V 
	GROUP BY Centro, Fk_articulo_op, V.Fk_articulo_componente, Lote_etiqueta_comp
)

SELECT TbComp.Centro, TbComp.Desc_centro, TbComp.Fk_articulo_op, TbComp.Desc_articulo_op, 
TbOp.CantidadPropuesta, TbOp.CantidadReal, 
TbComp.Fk_articulo_componente, TbComp.Desc_articulo_componente, 
TbComp.CantidadComponente, 
TbComp.Lote_etiqueta_comp, 
TbComp.CantidadComponenteTeorica,
TbComp.Mermas,
TbComp.Porcentaje_mermas
FROM TbComp
INNER JOIN TbOp
ON TbComp.Centro = TbOp.Centro
AND TbComp.Fk_articulo_op = TbOp.Fk_articulo_op
AND TbComp.Fk_articulo_componente = TbOp.Fk_articulo_componente
AND TbComp.Lote_etiqueta_comp = TbOp.Lote_etiqueta_comp", 
filtro.FechaInicio.FechaConHoraMinima(), filtro.FechaFin.FechaConHoraMaxima(), 
filtro.FechaInicio.FechaConHoraMinima(), filtro.FechaFin.FechaConHoraMaxima(),
filtro.FechaInicio.FechaConHoraMinima(), filtro.FechaFin.FechaConHoraMaxima(), 
filtro.FechaInicio.FechaConHoraMinima(), filtro.FechaFin.FechaConHoraMaxima());

                // Runs the composed text with no parameters and materializes it before
                // serializing.
                List<OpCierresProductoLEtiquetaDTO> lst = db.ExecuteStoreQuery<OpCierresProductoLEtiquetaDTO>(SQL).ToList();

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa(lst);

                return obj;
            }
            catch (Exception exx)
            {
                throw exx;
            }
        }

        /// <summary>
        /// Finds due dates already tied to a payment on account (both payment series and number
        /// set) that have no associated-payment total, or only a zero total, in
        /// Liquidaciones_pagos_asociados. A row qualifies when its settlement has Clase_liquidacion
        /// 1 and matches type, section and campaign, or when it has no settlement and its payment
        /// on account matches the same three values. Centro and Empresa add a settlement filter
        /// only when not null. Placeholders {0}–{2} and {5}–{7} repeat Tipo_liquidacion, Seccion
        /// and Campaña in different orders, so the argument list must keep that sequence.
        /// </summary>
        public ObjGlobal GetVencimientos_LiqsProvisionales_AsociadasAPago_PorSeccionCampaña_TipoLiqHastaFecha(VencimientoLiquidacionDTO dto)
        {
            ObjGlobal oRet = new ObjGlobal();
            try
            {
                string SQL = string.Format(@"SELECT V.id as Id_vencimiento,importe_vencimiento as Importe, V.Fk_serie_pago_cuenta as Serie_pago,V.Fk_numero_pago_cuenta as Numero_pago,
                P.Fecha_pago,P.Id as Id_pago,P.Id as Id_pago,P.Fk_persona, P.Importe_base,P.Importe_base_irpf,P.Importe_irpf,P.Importe_iva
                ,L.Id as Fk_liquidacion,P.Fk_seccion,P.Fk_campanya
				FROM cartera_vencimientos V
                LEFT OUTER JOIN Liquidaciones L
                ON V.SerieTipoDoc='LIQ'
                AND L.Serie=V.serie_documento
                AND L.Numero=V.numero_documento
                LEFT OUTER JOIN Pagos_cuenta P
                ON V.Fk_serie_pago_cuenta=P.Fk_serie
                AND V.Fk_numero_pago_cuenta=P.Numero
				LEFT OUTER JOIN (SELECT LPA.Fk_vencimiento, sum(Importe) as Importe FROM 
				Liquidaciones_pagos_asociados LPA GROUP BY LPA.Fk_vencimiento) LPA ON V.id=LPA.Fk_vencimiento
                WHERE 1=1
				AND 
				(
					(L.Id IS NOT NULL AND  L.Clase_liquidacion=1 AND L.Tipo_liquidacion={0} AND L.Fk_Seccion={1} AND L.Fk_Campaña={2} 
					    {3}
                        {4}
					    
					)
					OR
					(L.Id IS NULL 
					AND P.Fk_Seccion={5}
					AND P.Fk_Campanya={6}
                    AND P.Tipo_liquidacion={7}
					)
				)
                AND Fk_serie_pago_cuenta IS NOT NULL
                AND Fk_numero_pago_cuenta IS NOT NULL
				AND (LPA.Importe IS NULL OR LPA.Importe=0)", dto.Tipo_liquidacion, dto.Seccion, dto.Campaña
                                                            , dto.Centro != null ? string.Format("AND L.Fk_centro={0}", dto.Centro) : ""
                                                            , dto.Empresa != null ? string.Format("AND L.Fk_empresa={0}", dto.Empresa) : ""
, dto.Seccion, dto.Campaña, dto.Tipo_liquidacion);

                // A null result skips serialization but the call still reports success below.
                var list = db.ExecuteStoreQuery<VencimientoLiquidacionDTO>(SQL);

                if (list != null)
                {
                    oRet.Serializa(list.ToList());
                }
                oRet.Estado = true;
            }
            catch (Exception ex)
            {
                oRet.Estado = false;
                oRet.Mensaje = ex.Message;

                // Any inner exception message is appended after a carriage return so the caller
                // sees both levels in Mensaje.
                oRet.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                oRet.AddException(ex);

            }
            return oRet;
        }

        /// <summary>
        /// Returns unpaid due dates of the settlements whose ids arrive serialized in obj, due on
        /// or before obj.Fecha, that have not yet been assigned to a payment on account. The id
        /// list is turned into the IN list by Funciones.GetAggregateListSql and the cutoff by
        /// Funciones.DTSqlServerHoraMax.
        /// </summary>
        public ObjGlobal GetVencimientosLiquidacionesPendientesHastaFecha(ObjGlobal obj)
        {
            ObjGlobal oRet = new ObjGlobal();
            try
            {
                var LstIdsLiqs = obj.DeSerializa<List<long>>();
                // The auxiliary flag reads as a negation: true keeps rows that are partly
                // collected or closed, false excludes them.
                bool NoConsiderarImportesCobradosCerrados = obj.DeSerializaAux<bool>();
                
                string SQL = @"select V.*
                     FROM cartera_vencimientos V INNER JOIN Liquidaciones L
                    ON V.SerieTipoDoc='LIQ' AND L.Serie=V.serie_documento AND L.Numero=V.numero_documento
                    LEFT OUTER JOIN Pagos_cuenta P ON V.Fk_serie_pago_cuenta=P.Fk_serie AND V.Fk_numero_pago_cuenta=P.Numero
                    WHERE L.Id IN " + Funciones.GetAggregateListSql(LstIdsLiqs, true) + @"
                    AND V.Fk_Numero_pago_cuenta IS NULL AND V.Fecha_vencimiento<=" + Funciones.DTSqlServerHoraMax(obj.Fecha.ToDateTime());

                // Null importe_cobrado and Cerrado count as 0, so rows with those columns unset
                // stay in the result.
                if(!NoConsiderarImportesCobradosCerrados)
                {
                    SQL += @"AND ISNULL(V.importe_cobrado,0)=0 AND ISNULL(V.Cerrado,0)=0 ";
                }

                var list = db.ExecuteStoreQuery<cartera_vencimientos>(SQL);

                if (list != null)
                {
                    oRet.Serializa(list.ToList());
                }
                oRet.Estado = true;
            }
            catch (Exception ex)
            {
                oRet.Estado = false;
                oRet.Mensaje = ex.Message;

                oRet.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                oRet.AddException(ex);

            }
            return oRet;
        }

        /// <summary>
        /// Returns sales-invoice ('FV') due dates with nothing collected and not closed, optionally
        /// restricted to given clients and document series. Unlike the settlement query, the
        /// comparisons have no ISNULL, so rows with null importe_cobrado or Cerrado are not
        /// returned. An empty client or series list means no restriction on that column.
        /// </summary>
        public ObjGlobal GetVencimientosFacVentaPendientesHastaFecha(ObjGlobal obj)
        {
            ObjGlobal oRet = new ObjGlobal();
            try
            {
                var objFacturacionCondicion = obj.DeSerializa<FacturacionCondicion>();

                string SQL = @"select V.*
                     FROM cartera_vencimientos V
                    WHERE V.SerieTipoDoc = 'FV' AND V.importe_cobrado=0 AND V.Cerrado=0 ";

                // One shared list collects the values for both IN clauses, so placeholder numbers
                // continue across them: two clients and one series give ({0},{1}) and ({2}).
                var parametros = new List<object>();

                if(objFacturacionCondicion.ListClientes.Any())
                {
                    SQL += " AND V.Fk_persona IN " + ListaParametrosVencimientosSql(objFacturacionCondicion.ListClientes, parametros);
                }

                if (objFacturacionCondicion.ListSeries.Any())
                {
                    SQL += " AND V.Serie_documento IN " + ListaParametrosVencimientosSql(objFacturacionCondicion.ListSeries, parametros);
                }

                // ExecuteStoreQuery binds each {n} placeholder to parametros[n], keeping client
                // and series values out of the SQL text.
                var list = db.ExecuteStoreQuery<cartera_vencimientos>(SQL, parametros.ToArray());

                if (list != null)
                {
                    oRet.Serializa(list.ToList());
                }
                oRet.Estado = true;
            }
            catch (Exception ex)
            {
                oRet.Estado = false;
                oRet.Mensaje = ex.Message;

                oRet.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                oRet.AddException(ex);

            }
            return oRet;
        }

        /// <summary>
        /// Builds a parenthesized placeholder list for an IN clause and appends each value to
        /// parametros, numbering from the list's current count so earlier parameters keep their
        /// positions. With no values it returns "()", so callers invoke it only for non-empty
        /// lists.
        /// </summary>
        private static string ListaParametrosVencimientosSql(IEnumerable<string> valores, List<object> parametros)
        {
            var nombres = new List<string>();
            foreach (var valor in valores)
            {
                nombres.Add("{" + parametros.Count + "}");
                parametros.Add(valor);
            }
            return "(" + string.Join(",", nombres) + ")";
        }
    }
}
