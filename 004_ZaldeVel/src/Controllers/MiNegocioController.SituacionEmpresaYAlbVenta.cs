/*
 * Reporting endpoints on the partial MiNegocioController build SQL Server query text, run it
 * through the shared dapperConn and return the mapped rows with Ok. One GET endpoint totals
 * allocation amounts from sales invoices, purchase invoices and settlements. Four POST endpoints
 * read Alb_venta data, and one of them also reads simplified invoices, using the filters in a
 * FiltroBusquedaServicio body. Every query starts its WHERE clause with "1=1" and appends optional
 * " AND ..." fragments, so any mix of filters, including none, gives valid SQL. Date bounds are
 * written into the text through DTSqlServerHoraMin/DTSqlServerHoraMax, while article, person and
 * account values are bound as Dapper parameters.
 */
using Microsoft.AspNetCore.Mvc;
using System.Data.Common;
using Dapper;
using BelteFen;
using ZaldeVel.DataContext;
using AppFunciones;

namespace ZaldeVel.Controllers
{
    public partial class MiNegocioController : ControllerBase
    {
        /// <summary>
        /// Returns one row per account, allocation code, section and campaign, with sales, purchase
        /// and settlement totals over an optional date range taken from the query string.
        /// </summary>
        [HttpGet("SituacionEmpresaPorCuentasContablesReparto")]
        public async Task<ActionResult<IEnumerable<Dto_se_cuentas_contables_repartosDto>>> GetSituacionEmpresaPorCuentasContablesReparto(DateTime? fecha_inicio=null, DateTime? fecha_fin = null)
        {
            // Starts empty and gains one " AND Fecha..." fragment per usable bound; it is spliced
            // after "WHERE 1=1" in the outer query.
            string filtroFecha = string.Empty;
            // A missing or rejected end date is replaced by the current time, so the report is
            // capped at now unless the caller gives a later end.
            if (!fecha_fin.EsFechaValida() )
            {
                fecha_fin = DateTime.Now;
            }
            if (fecha_fin.EsFechaValida())
            {
                // The end bound goes through DTSqlServerHoraMax and the start bound through
                // DTSqlServerHoraMin; both are concatenated into the SQL text rather than bound as
                // parameters.
                filtroFecha = filtroFecha + " AND Fecha<=" + fecha_fin.ToDateTime().DTSqlServerHoraMax();
            }
            // With no valid start date there is no lower bound, so everything up to the end date
            // is included.
            if (fecha_inicio.EsFechaValida())
            {
                filtroFecha = filtroFecha + " AND Fecha>=" + fecha_inicio.ToDateTime().DTSqlServerHoraMin();
            }
            // Each UNION ALL branch fills only its own amount column and puts 0 in the other two,
            // so the outer SUMs keep the three sources apart. The inner queries still group by
            // document date so the outer WHERE can filter on Fecha; the outer GROUP BY then drops
            // the date. Importe_total is sales minus purchases minus settlements, e.g. 1000.00 -
            // 600.00 - 150.00 = 250.00. The LEFT joins keep allocation rows whose code, section,
            // campaign or account has no match, with null descriptions.
            string query = @"SELECT Fk_cuenta_contable as Cuenta_contable,CC.Descripcion as Desc_cuenta_contable
                            ,Codigo_reparto,Desc_codigo_reparto
                            ,Fk_seccion as Seccion,S.Descripcion as Desc_seccion
                            ,Fk_campaña as Campaña,Campañas.Descripcion as Desc_campaña
                            ,CAST(SUM(Imp_fac_venta) as decimal(15,2)) as Importe_fac_venta
							,CAST(SUM(Imp_fac_compra) as decimal(15,2)) as Importe_fac_compra
							,CAST(SUM(Imp_liquidaciones) as decimal(15,2)) as Importe_liquidaciones
							,CAST(SUM(Imp_fac_venta) as decimal(15,2)) 
							-CAST(SUM(Imp_fac_compra) as decimal(15,2)) 
							-CAST(SUM(Imp_liquidaciones) as decimal(15,2)) as Importe_total
							FROM (
                            SELECT C.Fecha_hora as Fecha, L.Fk_cuenta_contable,R.fk_codigo_reparto as Codigo_reparto,CR.descripcion as Desc_codigo_reparto,CR.Fk_seccion,CR.Fk_campaña,SUM(ISNULL(R.Importe,0)) as Imp_fac_venta,0 as Imp_fac_compra,0 as Imp_liquidaciones
                            FROM dbo.Facturas_venta_repartos R  INNER JOIN dbo.Facturas_venta_lineas L ON L.Id = R.fk_linea 
                            LEFT OUTER JOIN    dbo.Asientos_codigos_reparto CR ON R.fk_codigo_reparto = CR.codigo 
                            LEFT OUTER JOIN dbo.Asientos_tipo_reparto TR ON CR.fk_tipo_reparto = TR.codigo
                            LEFT OUTER JOIN dbo.Facturas_venta C ON L.Serie=C.Serie AND C.Numero=L.Numero
                            GROUP BY C.Fecha_hora ,L.Fk_cuenta_contable,R.fk_codigo_reparto,CR.descripcion,CR.Fk_seccion,CR.Fk_campaña
                            UNION ALL
                            SELECT C.Fecha_hora as Fecha,L.Fk_cuenta_contable,R.fk_codigo_reparto as Codigo_reparto,CR.descripcion as Desc_codigo_reparto,CR.Fk_seccion,CR.Fk_campaña,0 as Imp_fac_venta,SUM(ISNULL(R.Importe,0)) as Imp_fac_compra,0 as Imp_liquidaciones
                            FROM dbo.Fac_compra_repartos R  INNER JOIN dbo.Fac_compra_lineas L ON L.Id = R.fk_linea 
                            LEFT OUTER JOIN    dbo.Asientos_codigos_reparto CR ON R.fk_codigo_reparto = CR.codigo 
                            LEFT OUTER JOIN dbo.Asientos_tipo_reparto TR ON CR.fk_tipo_reparto = TR.codigo
                            LEFT OUTER JOIN dbo.Fac_compra C ON L.Serie=C.Serie AND C.Numero=L.Numero
                            GROUP BY C.Fecha_hora ,L.Fk_cuenta_contable,R.fk_codigo_reparto,CR.descripcion,CR.Fk_seccion,CR.Fk_campaña
                            UNION ALL
                            SELECT C.Fecha as Fecha,L.Fk_cuenta_contable,R.fk_codigo_reparto as Codigo_reparto,CR.descripcion as Desc_codigo_reparto,CR.Fk_seccion,CR.Fk_campaña,0 as Imp_fac_venta,0 as Imp_fac_compra,SUM(ISNULL(R.Importe,0)) as Imp_liquidaciones
                            FROM dbo.Liquidaciones_lineas_repartos R  INNER JOIN dbo.Liquidaciones_lineas L ON R.Fk_liquidacion=L.Fk_liquidacion AND R.fk_linea=L.Linea
                            LEFT OUTER JOIN    dbo.Asientos_codigos_reparto CR ON R.fk_codigo_reparto = CR.codigo 
                            LEFT OUTER JOIN dbo.Asientos_tipo_reparto TR ON CR.fk_tipo_reparto = TR.codigo
                            LEFT OUTER JOIN dbo.Liquidaciones C ON L.Fk_liquidacion=C.Id
                            GROUP BY C.Fecha ,L.Fk_cuenta_contable,R.fk_codigo_reparto,CR.descripcion,CR.Fk_seccion,CR.Fk_campaña
                            ) A
                            LEFT OUTER JOIN Secciones S ON A.Fk_seccion=S.Codigo
                            LEFT OUTER JOIN Campañas ON A.Fk_campaña=Campañas.Codigo
                            LEFT OUTER JOIN Asientos_cuentas_contables CC ON A.Fk_cuenta_contable=CC.Codigo
                            WHERE 1=1  " + filtroFecha + @"
                            GROUP BY  Fk_cuenta_contable ,CC.Descripcion 
                            ,Codigo_reparto,Desc_codigo_reparto
                            ,Fk_seccion ,S.Descripcion 
                            ,Fk_campaña ,Campañas.Descripcion ";
            // This call has no try/catch and no commandTimeout, so database errors propagate out
            // of the action and the connection's default timeout applies.
            var data = await dapperConn.QueryAsync<Dto_se_cuentas_contables_repartosDto>(query);
            return Ok(data);
        }

        /// <summary>
        /// Groups Alb_venta lines from AlbaranesVentaLineas by PaisEnv, customer, country and
        /// article, giving total quantity, total base amount and average price.
        /// </summary>
        [HttpPost("AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio")]
        public async Task<ActionResult<IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio>>> AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // Each optional filter adds its fragment only when its value is set. Precio_medio
                // is Importe divided by Cantidad, e.g. 500 over 40 gives 12.5. If the quantities
                // cancel to zero, for example +5 and -5, the CASE returns 0 instead of dividing by
                // zero. The condition from GetFiltreRepresentant is built for alias "F" from
                // Fk_representante1.
                string queryFinal = $@"SELECT F.PaisEnv, F.Codigo_cliente as Codigo_persona, F.NombreCompleto as Nombre_persona, F.Pais
                            , F.Fk_Articulo as Articulo, F.Desc_articulo_original as Nombre_articulo, SUM(F.Cantidad) as Cantidad, SUM(Importe_base) as Importe
                            , CASE WHEN SUM(F.cantidad)<>0 THEN SUM(Importe_base)/SUM(F.Cantidad) ELSE 0 END as Precio_medio
                            FROM AlbaranesVentaLineas F
                            WHERE 1=1
                            {(filtro.FechaInicio.EsFechaValida() ? " AND Fecha>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                            {(filtro.FechaFin.EsFechaValida() ? " AND Fecha<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}
                            {_context.GetFiltreRepresentant("F", filtro.Fk_representante1)}
                            {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND F.Fk_Articulo=@Articulo" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND F.Codigo_cliente=@Persona" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND F.Fk_cuenta_contable=@Cuenta_contable" : "")}
                             group by F.PaisEnv, F.codigo_cliente, F.NombreCompleto, F.Pais, F.Fk_Articulo, F.Desc_articulo_original";
                // All three values are always passed. The SQL only refers to the ones whose
                // fragment was appended above. commandTimeout is in seconds.
                var registros = await dapperConn.QueryAsync<PaisEnvPersonaArticuloImportesCantidadPrecioMedio>(queryFinal,
                    new
                    {
                        Articulo = filtro.Articulo,
                        Persona = filtro.Persona,
                        Cuenta_contable = filtro.Cuenta_contable,
                    }, commandTimeout: 180
                    );
                return Ok(registros);
            }
            catch (Exception ex)
            {
                // Any failure, including SQL errors, becomes a Problem response whose detail
                // carries the exception message.
                return Problem(detail: "Error en el controlador: " + ex.Message);
            }
        }

        [HttpPost("AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio")]
        public async Task<ActionResult<IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio>>> AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // This is the same aggregation as the previous endpoint without the customer split,
                // and it maps into PaisEnvArticuloImportesCantidadPrecioMedio.
                string queryFinal = $@"SELECT F.PaisEnv
                            , F.Fk_Articulo as Articulo, F.Desc_articulo_original as Nombre_articulo, SUM(F.Cantidad) as Cantidad, SUM(Importe_base) as Importe
                            , CASE WHEN SUM(F.cantidad)<>0 THEN SUM(Importe_base)/SUM(F.Cantidad) ELSE 0 END as Precio_medio
                            FROM AlbaranesVentaLineas F
                            WHERE 1=1
                            {(filtro.FechaInicio.EsFechaValida() ? " AND Fecha>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                            {(filtro.FechaFin.EsFechaValida() ? " AND Fecha<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}
                            {_context.GetFiltreRepresentant("F", filtro.Fk_representante1)}
                            {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND F.Fk_Articulo=@Articulo" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND F.Codigo_cliente=@Persona" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND F.Fk_cuenta_contable=@Cuenta_contable" : "")}
                             group by F.PaisEnv, F.Fk_Articulo, F.Desc_articulo_original";
                // The filters, parameters, timeout and error handling are the same as in the
                // customer-level endpoint, so a change to one usually belongs in both.
                var registros = await dapperConn.QueryAsync<PaisEnvArticuloImportesCantidadPrecioMedio>(queryFinal,
                    new
                    {
                        Articulo = filtro.Articulo,
                        Persona = filtro.Persona,
                        Cuenta_contable = filtro.Cuenta_contable,
                    }, commandTimeout: 180
                    );
                return Ok(registros);
            }
            catch (Exception ex)
            {
                return Problem(detail: "Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Lists Alb_venta lines and simplified-invoice lines together in one flat row shape for
        /// export, with column names such as Botelles, Destinatari and Document.
        /// </summary>
        [HttpPost("AlbVentaGetListExportacionGstOliAlbsTiquets")]
        public async Task<ActionResult<IEnumerable<DTO_ExportacionGestOli>>> AlbVentaGetListExportacionGstOliAlbsTiquets([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // The two SELECTs are joined by UNION ALL and each has its own WHERE, which is why
                // every filter fragment appears twice. A line with several rows in
                // Alb_venta_lineas_lotes appears once per lot. Botelles takes the lot quantity, or
                // the line quantity when there is no lot, while Quantitat always repeats the line
                // quantity. Document joins series and number, e.g. "A/125". The second branch uses
                // INNER JOINs, so invoices without a matching person or article row are left out.
                // Only this query applies no representative filter. Observacions defaults to '' in
                // the first branch and '-' in the second.
                string queryFinal = $@"
                            select VPD.Pais,VPD.Provincia,VPD.Municipio as Municipi,LL.Lote as Lot,L.Fk_articulo as Producte,L.Articulo_descripcion as Desc_producte,CAST(C.Fecha_hora as date) as Data
                            ,CAST(ISNULL(LL.Cantidad,L.Cantidad) as int) as Botelles,ISNULL(C.Notas_factura,'') as Observacions,P.NombreCompleto as Destinatari
                            ,C.Serie + '/' + CAST(C.Numero as nvarchar) as Document,'Albara venda' as Tipus_document,'Venda' as Motiu_venda,L.Cantidad as Quantitat,P.NombresGruposPersona as GrupsPersona,A.NombresGruposArticulos as GrupsArticle,C.Codigo_cliente as Codi_client
                            from Alb_venta C
                            INNER JOIN Alb_venta_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
                            LEFT OUTER JOIN Alb_venta_lineas_lotes LL ON L.Id=LL.fk_Id_linea
                            LEFT OUTER JOIN V_Personas P ON C.Codigo_cliente=P.Codigo
                            LEFT OUTER JOIN V_PersonasDirecciones VPD ON C.Codigo_direccion_fiscal=VPD.Codigo
                            LEFT OUTER JOIN V_ArticulosNombre A ON L.Fk_articulo=A.Codigo
                            WHERE 1=1
                            {(filtro.FechaInicio.EsFechaValida() ? " AND C.Fecha_hora>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                            {(filtro.FechaFin.EsFechaValida() ? " AND C.Fecha_hora<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND L.Fk_articulo=@Articulo" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND C.Codigo_cliente=@Persona" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND L.Fk_cuenta_contable=@Cuenta_contable" : "")}

                            UNION ALL
                            select C.Pais,C.Provincia,C.Municipio as Municipi,L.Lote as Lot,L.Fk_articulo as Producte,A.Descripcion as Desc_producte,CAST(C.Fecha_hora as date) as Data
                            ,CAST(L.Cantidad as int) as Botelles,ISNULL(C.Notas,'-') as Observacions,P.NombreCompleto as Destinatari
                            ,C.Serie + '/' + CAST(C.Numero as nvarchar) as Document,'Factura simplificada' as Tipus_document,'Venda' as Motiu_venda,L.Cantidad as Quantitat,P.NombresGruposPersona as GrupsPersona,A.NombresGruposArticulos as GrupsArticle,C.Fk_cliente as Codi_client
                            from Facturas_simpl_cabecera C
                            INNER JOIN V_Personas P ON C.Fk_cliente=P.Codigo
                            INNER JOIN Facturas_simpl_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
                            INNER JOIN V_ArticulosNombre A ON L.Fk_articulo=A.Codigo
                            WHERE 1=1
                            {(filtro.FechaInicio.EsFechaValida() ? " AND C.Fecha_hora>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                            {(filtro.FechaFin.EsFechaValida() ? " AND C.Fecha_hora<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND L.Fk_articulo=@Articulo" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND C.Fk_cliente=@Persona" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND L.Fk_cuenta_contable=@Cuenta_contable" : "")}
                            ";
                // The parameter binding is shared by both UNION branches because both reference
                // the same @Articulo, @Persona and @Cuenta_contable names.
                var registros = await dapperConn.QueryAsync<DTO_ExportacionGestOli>(queryFinal,
                    new
                    {
                        Articulo = filtro.Articulo,
                        Persona = filtro.Persona,
                        Cuenta_contable = filtro.Cuenta_contable,
                    }, commandTimeout: 180
                    );
                return Ok(registros);
            }
            catch (Exception ex)
            {
                return Problem(detail: "Error en el controlador: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns Alb_venta lines with centre, company, series, customer and article details, plus
        /// the date of the linked sales order and the number of days between that order and the
        /// document.
        /// </summary>
        [HttpPost("AlbVntaGetDocumentoPersonaArticuloPedidoDiasDif")]
        public async Task<ActionResult<IEnumerable<DTO_DocumentoPersonaArticuloPedidoDiasDif>>> AlbVntaGetDocumentoPersonaArticuloPedidoDiasDif([FromBody] FiltroBusquedaServicio filtro)
        {
            try
            {
                // Span between the end and start filter dates, rounded to whole days with
                // Math.Round's default midpoint rule. For example, 1 March 00:00 to 31 March 12:00
                // gives 30.5 days, which rounds to 30.
                TimeSpan tm1 = filtro.FechaFin.ToDateTime() - filtro.FechaInicio.ToDateTime();
                decimal totalDays = Math.Round(tm1.TotalDays.ToDecimal(), 0);

                // The order is reached through Id_doc_asociado to Ped_venta_lineas and then its
                // header. Lines with no linked order keep null order dates and a null
                // Dias_diferencia. DATEDIFF(DAY) counts date boundaries crossed, so an order at
                // 23:00 on the 10th and a document at 08:00 on the 11th give 1. The GRUPOS
                // subquery is grouped by article, so it adds at most one row per line, with codes
                // like "[3] [7]" and the matching descriptions in brackets. Rows come back newest
                // first.
                string queryFinal = $@"select 
                            AC.Fk_centro,C.Descripcion as Desc_centro,AC.Fk_empresa,E.Descripcion as Desc_empresa
                            ,AC.Serie,S.Descripcion as Desc_serie,CAST(AC.Fecha_hora as date) as Fecha
                            ,AC.Codigo_cliente as Fk_persona,P.NombreCompleto,AL.Fk_articulo,A.Descripcion as Desc_articulo
                            ,AL.Cantidad,AL.Importe_base
                            ,CAST(PC.Fecha_entrega_concreta as date) as Fecha_entrega_pedido,CAST(PC.Fecha_hora as date) as Fecha_pedido
                            ,DATEDIFF(DAY,PC.Fecha_hora,AC.Fecha_hora) as Dias_diferencia
                            ,GruposArticulo,NombresGruposArticulos
                            FROM Alb_venta_lineas AL
                            INNER JOIN Alb_venta AC ON AL.Serie=AC.Serie AND AL.Numero=AC.Numero
                            INNER JOIN Series_albaranes_venta S ON AC.Serie=S.Serie
                            INNER JOIN Centros C ON AC.Fk_centro=C.Codigo
                            INNER JOIN V_PersonasSoloNombre P ON AC.Codigo_cliente=P.Codigo
                            LEFT OUTER JOIN Articulos A ON AL.Fk_articulo=A.Codigo
                            LEFT OUTER JOIN Empresas E ON AC.Fk_empresa=E.Codigo
                            LEFT OUTER JOIN Ped_venta_lineas PL ON AL.Id_doc_asociado=PL.Id
                            LEFT OUTER JOIN Ped_venta PC ON PL.Serie=PC.Serie AND PL.Numero=PC.Numero
LEFT OUTER JOIN(SELECT Codigo_articulo as Codigo, STRING_AGG('[' + CAST(Codigo_grupo as nvarchar) + ']', ' ') as GruposArticulo ,STRING_AGG('[' + PG.Descripcion + ']', ' ') AS NombresGruposArticulos
                FROM Articulos_agrupaciones PA LEFT OUTER JOIN Articulos_grupos PG ON PA.Codigo_grupo=PG.Codigo
                GROUP BY Codigo_articulo) GRUPOS ON GRUPOS.Codigo=AL.Fk_articulo
                            WHERE 1 = 1
                           {(filtro.FechaInicio.EsFechaValida() ? " AND AC.Fecha_hora>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin() : "")}
                            {(filtro.FechaFin.EsFechaValida() ? " AND AC.Fecha_hora<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax() : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Articulo) ? " AND AL.Fk_articulo=@Articulo" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Persona) ? " AND AC.Codigo_cliente=@Persona" : "")}
                            {(!string.IsNullOrWhiteSpace(filtro.Cuenta_contable) ? " AND AL.Fk_cuenta_contable=@Cuenta_contable" : "")}
                            ORDER BY AC.Fecha_hora DESC";
                // The timeout and parameters are the same as in the other POST endpoints. The
                // ORDER BY in the SQL fixes the order of the returned sequence.
                var registros = await dapperConn.QueryAsync<DTO_DocumentoPersonaArticuloPedidoDiasDif>(queryFinal,
                    new
                    {
                        Articulo = filtro.Articulo,
                        Persona = filtro.Persona,
                        Cuenta_contable = filtro.Cuenta_contable,
                    }, commandTimeout: 180
                    );
                return Ok(registros);
            }
            catch (Exception ex)
            {
                return Problem(detail: "Error en el controlador: " + ex.Message);
            }
        }
    }
}
