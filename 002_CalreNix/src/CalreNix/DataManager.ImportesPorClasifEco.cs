/*
 * Aggregates and lists purchase, sales and settlement amounts for reporting, and looks up pallet
 * labels and lot data, each call returning an ObjGlobal whose Estado marks success and whose
 * payload is set through Serializa. The report methods share one path: start a filter that is
 * always true, append optional inclusive date bounds and a centre condition taken from a
 * Condicion, splice it into a grouped SQL text, and load the rows into a DTO list before
 * serializing it. The purchase-related methods pick the filtered date column from cond.TipoFecha.
 * The lot lookup is the only method that sends its values as SqlParameter objects. The label
 * lookup is the only one that queries through Etiquetas_palets with a LINQ Where.
 */
using BelteFen;
using Globales;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Sums settlement line retained bases (Importe_base_ret) per company, campaign, member
        /// flag, ECO classification and article, for settlements inside the optional date range and
        /// centre. Every join except the one to settlement headers is LEFT OUTER, so lines with an
        /// unknown company, campaign, person or article still count, with null descriptions.
        /// </summary>
        public ObjGlobal LIQUIDACIONES_GET_LIST_DTO_CAMPAÑA_SOCIO_ARTICULO_IMPORTE(Condicion cond)
        {
            // Estado starts false and turns true only once the query has run, so a caller seeing
            // false gets no serialized list.
            ObjGlobal obj = new ObjGlobal() { Estado = false };
            try
            {
                // An always-true start lets each optional clause below begin with AND, whichever
                // subset applies; with no valid dates and no centre the query covers every
                // settlement.
                string filtro = " WHERE 1=1 ";
                // Both bounds are inclusive (>= and <=) and each applies on its own, so a
                // start-only or end-only range works; the text from DTSqlServerHoraMin is appended
                // to the SQL as returned, with no quoting added here.
                if (cond.FechaInicio.EsFechaValida())
                {
                    // Si se dispone del valor, se aplica
                    filtro += " AND C.Fecha >=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    // Si se dispone del valor, se aplica
                    filtro += " AND C.Fecha <=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                // Centro is compared only when it is non-null, and its value is interpolated
                // straight into the SQL text.
                if (cond.Centro != null)
                {
                    filtro += $" AND C.Fk_centro ={cond.Centro}";
                }

                // ISNULL turns a missing person (no match in the LEFT JOIN) or a null Socio into
                // 0, so such rows fall into the false member group instead of a separate null
                // group; GROUP BY repeats the whole expression because SQL Server groups by
                // expressions, not by select aliases.
                string y = $@"select 
                C.Fk_empresa as Empresa,E.Descripcion as Desc_empresa     
                ,C.Fk_campaña as Campaña,CAMP.Descripcion as Desc_campaña
                ,CAST(ISNULL(P.Socio,0) as bit) as Socio
                ,A.Clasificacion_ECO
                ,L.Fk_articulo as Articulo,A.Descripcion as Desc_articulo
                ,SUM(L.Importe_base_ret) as Importe_base
                from Liquidaciones_lineas L INNER JOIN Liquidaciones C ON L.Fk_liquidacion=C.Id
                LEFT OUTER JOIN Empresas E ON C.Fk_empresa=E.Codigo
                LEFT OUTER JOIN Centros CEN ON C.Fk_centro = CEN.Codigo
                LEFT OUTER JOIN Personas P ON C.Fk_persona=P.Codigo
                LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                LEFT OUTER JOIN Campañas CAMP ON C.Fk_Campaña=CAMP.Codigo
                {filtro}
                GROUP BY C.Fk_empresa ,E.Descripcion,C.Fk_campaña,CAMP.Descripcion,CAST(ISNULL(P.Socio,0) as bit),A.Clasificacion_ECO,L.Fk_articulo,A.Descripcion";

                // ToList runs the query at once inside the try, so database errors are caught
                // below instead of surfacing later when the list is enumerated.
                List<DTO_Campaña_socio_articulo_importe> LISTA = db.ExecuteStoreQuery<DTO_Campaña_socio_articulo_importe>(y).ToList();


                obj.Estado = true;
                obj.Serializa(LISTA);

            }
            catch (Exception ex)
            {
                // The text joins the exception message with its inner exception's message, if any;
                // when the failure happens in the query, obj goes back with Estado still false.
                string error = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                return obj;
            }
            return obj;
        }

        /// <summary>
        /// Sums sales invoice line bases per company, fiscal period, accounting account, customer
        /// member flag and ECO classification. The fiscal period comes from a date-range join, not
        /// a key: the invoice's Fecha_hora must lie between a period's fecha_inicio and fecha_fin,
        /// inclusive. An invoice that falls in no period gets a null Ejercicio_contable, and if
        /// periods overlapped its lines would be summed once for each matching period.
        /// </summary>
        public ObjGlobal FACTURAS_VENTA_GET_LIST_DTO_Facturas_empresa_cc_socio_clasif_eco_importe(Condicion cond)
        {
            ObjGlobal obj = new ObjGlobal() { Estado = false };
            try
            {
                // Filters here use F.Fecha_hora, the same column that picks the fiscal period, so
                // filtered range and period always agree.
                string filtro = " WHERE 1=1 ";
                if (cond.FechaInicio.EsFechaValida())
                {
                    // Si se dispone del valor, se aplica
                    filtro += " AND F.Fecha_hora >=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    // Si se dispone del valor, se aplica
                    filtro += " AND F.Fecha_hora <=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.Centro != null)
                {
                    filtro += $" AND F.Fk_centro ={cond.Centro}";
                }

                // Unlike the settlement report, P.Socio is grouped raw, so customers missing from
                // V_Personas or with a null Socio form their own null group instead of joining the
                // false one. Lines are tied to headers by the Serie and Numero pair.
                string y = $@"select 
                            F.Fk_empresa as Empresa,E.Descripcion as Desc_empresa,EC.codigo as Ejercicio_contable
                            ,L.Fk_cuenta_contable as Cuenta_contable,CC.Descripcion as Desc_cuenta_contable
                            ,P.Socio,A.Clasificacion_ECO
                            ,SUM(L.Importe_base) as Importe_base
                            From Facturas_venta_lineas L 
                            INNER JOIN Facturas_venta F ON L.Serie=F.Serie AND L.Numero=F.Numero
                            LEFT OUTER JOIN Asientos_ejercicio_contable EC ON F.Fecha_hora>=EC.fecha_inicio AND F.Fecha_hora<=EC.fecha_fin
                            LEFT OUTER JOIN Empresas E ON F.Fk_empresa=E.Codigo
                            LEFT OUTER JOIN Asientos_cuentas_contables CC ON L.Fk_cuenta_contable=CC.Codigo
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_cliente=P.Codigo
                            LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
                            {filtro}
                            GROUP BY F.Fk_empresa,E.Descripcion,EC.codigo,L.Fk_cuenta_contable,CC.Descripcion,P.Socio,A.Clasificacion_ECO";

                List<DTO_Facturas_empresa_cc_socio_clasif_eco_importe> LISTA = db.ExecuteStoreQuery<DTO_Facturas_empresa_cc_socio_clasif_eco_importe>(y).ToList();


                obj.Estado = true;
                obj.Serializa(LISTA);

            }
            catch (Exception ex)
            {
                string error = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                return obj;
            }
            return obj;
        }

        /// <summary>
        /// Same aggregation as the sales version, but over purchase invoices and their supplier
        /// (Codigo_persona), with cond.TipoFecha choosing which header date the range filter uses.
        /// </summary>
        public ObjGlobal FACTURAS_COMPRA_GET_LIST_DTO_Facturas_empresa_cc_socio_clasif_eco_importe(Condicion cond)
        {
            // Only TipoFecha 1 switches to Fecha_hora; null becomes 0 through ?? and, like 2 or
            // any other value, keeps Fecha_recepcion.
            string campo_fecha_filtro = "Fecha_recepcion";
            if ((cond.TipoFecha ?? 0) == 1)
            {
                campo_fecha_filtro = "Fecha_hora";
            }

            ObjGlobal obj = new ObjGlobal() { Estado = false };
            try
            {
                string filtro = " WHERE 1=1 ";
                if (cond.FechaInicio.EsFechaValida())
                {
                    // Si se dispone del valor, se aplica
                    filtro += " AND F." + campo_fecha_filtro + " >=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    // Si se dispone del valor, se aplica
                    filtro += " AND F." + campo_fecha_filtro + " <=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.Centro != null)
                {
                    filtro += $" AND F.Fk_centro ={cond.Centro}";
                }

                // The fiscal period is always matched on F.Fecha_hora, even when the range filter
                // uses Fecha_recepcion, so an invoice received in one period but dated in another
                // is selected by reception date and grouped by document date.
                string y = $@"select 
                            F.Fk_empresa as Empresa,E.Descripcion as Desc_empresa,EC.codigo as Ejercicio_contable
                            ,L.Fk_cuenta_contable as Cuenta_contable,CC.Descripcion as Desc_cuenta_contable
                            ,P.Socio,A.Clasificacion_ECO
                            ,SUM(L.Importe_base) as Importe_base
                            From Fac_compra_lineas L 
                            INNER JOIN Fac_compra F ON L.Serie=F.Serie AND L.Numero=F.Numero
                            LEFT OUTER JOIN Asientos_ejercicio_contable EC ON F.Fecha_hora>=EC.fecha_inicio AND F.Fecha_hora<=EC.fecha_fin
                            LEFT OUTER JOIN Empresas E ON F.Fk_empresa=E.Codigo
                            LEFT OUTER JOIN Asientos_cuentas_contables CC ON L.Fk_cuenta_contable=CC.Codigo
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_persona=P.Codigo
                            LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                            {filtro}
                            GROUP BY F.Fk_empresa,E.Descripcion,EC.codigo,L.Fk_cuenta_contable,CC.Descripcion,P.Socio,A.Clasificacion_ECO";

                List<DTO_Facturas_empresa_cc_socio_clasif_eco_importe> LISTA = db.ExecuteStoreQuery<DTO_Facturas_empresa_cc_socio_clasif_eco_importe>(y).ToList();


                obj.Estado = true;
                obj.Serializa(LISTA);

            }
            catch (Exception ex)
            {
                string error = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                return obj;
            }
            return obj;
        }

        /// <summary>
        /// Lists purchase invoices and settlements together, one row per document with its base,
        /// VAT, withholding and total amounts, tagged by TipoComprasLiq. The centre filter comes
        /// from cond.Aux_int, not from cond.Centro as in the reports above.
        /// </summary>
        public ObjGlobal FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES(Condicion cond)
        {
            // The chosen name serves both branches; the settlement branch strips "_hora", so with
            // TipoFecha 1 invoices filter on Fecha_hora and settlements on Fecha, while
            // Fecha_recepcion is left unchanged for both.
            string campo_fecha_filtro = "Fecha_recepcion";
            if ((cond.TipoFecha ?? 0) == 1)
            {
                campo_fecha_filtro = "Fecha_hora";
            }

            ObjGlobal obj = new ObjGlobal() { Estado = false };
            try
            {


                // Amounts come from the VAT breakdown, summed per document in a subquery first so
                // each header joins to at most one row and is not repeated; documents without VAT
                // rows still appear, with null amounts. Settlements feed Importe_final into
                // Importe_total. UNION ALL pairs columns by position, so both branches must keep
                // the same count and order; invoices fill the settlement Serie and Numero with
                // NULL. The outer INNER JOINs drop any document whose person or centre has no
                // match.
                string y = $@"SELECT C.*,PN.NombreCompleto,Centros.Descripcion as Desc_centro FROM 
                            (
	                            select 'Factura compra' as  TipoComprasLiq
	                            ,C.Fk_centro
	                            ,C.Serie as Libro
	                            ,C.Numero as Libro_orden
	                            ,CAST(C.Fecha_hora as date) as Fecha_doc
	                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
	                            ,C.Codigo_persona as Persona
	                            ,I.Importe_base
	                            ,I.Importe_irpf
	                            ,I.Importe_iva
	                            ,I.Importe_total
                                ,NULL as Serie_liquidacion
                                ,NULL as Numero_liquidacion
                                ,C.Serie_fac_proveedor
                                ,C.Numero_fac_proveedor
	                            from Fac_compra C 
	                            LEFT OUTER JOIN 
	                            (
	                            SELECT Serie,Numero,SUM(Importe_base) as Importe_base
	                            ,SUM(I.Importe_iva) as Importe_iva
	                            ,SUM(I.Importe_irpf) as Importe_irpf
	                            ,SUM(I.Importe_total) as Importe_total
	                            FROM Fac_compra_ivas I 
	                            GROUP BY Serie,Numero
	                            ) I ON C.Serie=I.Serie AND C.Numero=I.Numero
                                WHERE 1=1
                                {(cond.FechaInicio.EsFechaValida() ? (" AND C." + campo_fecha_filtro + ">=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin()) : "")}                                
                                {(cond.FechaFin.EsFechaValida() ? (" AND C." + campo_fecha_filtro + "<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax()) : "")}
                                {(cond.Aux_int.HasValue ? $" AND C.Fk_centro={cond.Aux_int}" : "")}
	                            UNION ALL

	                            select 'Liquidación' as  TipoComprasLiq
	                            ,C.Fk_centro
                                ,C.Fk_libro as Libro    
                                ,C.Libro_orden as Libro_orden
	                            ,CAST(C.Fecha as date) as Fecha_doc
	                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
	                            ,C.Fk_persona as Persona
	                            ,I.Importe_base
	                            ,I.Importe_irpf
	                            ,I.Importe_iva
	                            ,I.Importe_total
	                            ,C.Serie as Serie_liquidacion
	                            ,C.Numero as Numero_liquidacion
                                ,C.Serie_fac_proveedor
                                ,C.Numero_fac_proveedor
	                            from Liquidaciones C 
	                            LEFT OUTER JOIN 
	                            (
	                            SELECT I.Fk_liquidacion, SUM(Importe_base) as Importe_base
	                            ,SUM(I.Importe_iva) as Importe_iva
	                            ,SUM(I.Importe_irpf) as Importe_irpf
	                            ,SUM(I.Importe_final) as Importe_total
	                            FROM Liquidaciones_ivas I 
	                            GROUP BY I.Fk_liquidacion
	                            ) I ON C.Id=I.Fk_liquidacion
                                WHERE 1=1
                                {(cond.FechaInicio.EsFechaValida() ? (" AND C." + campo_fecha_filtro.Replace("_hora", "") + ">=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin()) : "")}                                
                                {(cond.FechaFin.EsFechaValida() ? (" AND C." + campo_fecha_filtro.Replace("_hora", "") + "<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax()) : "")}
                                {(cond.Aux_int.HasValue ? $" AND C.Fk_centro={cond.Aux_int}" : "")}
                            ) C INNER JOIN V_PersonasSoloNombre PN ON C.Persona=PN.Codigo
                            INNER JOIN Centros ON C.Fk_centro=Centros.Codigo
                            ";

                // The rows are loaded here, inside the try, so a failing query leaves Estado
                // false.
                List<DTO_ComprasLiquidacionesDocPersonaImportes> LISTA = db.ExecuteStoreQuery<DTO_ComprasLiquidacionesDocPersonaImportes>(y).ToList();


                obj.Estado = true;
                obj.Serializa(LISTA);

            }
            catch (Exception ex)
            {
                string error = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                return obj;
            }
            return obj;
        }

        /// <summary>
        /// Like the document listing, but one row per document and accounting account, summing
        /// invoice line bases and settlement retained bases (Importe_base_ret) instead of VAT
        /// totals. Besides the person and centre joins, the final INNER JOIN to
        /// Asientos_cuentas_contables drops lines whose account is null or not found.
        /// </summary>
        public ObjGlobal FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES_LINEAS(Condicion cond)
        {
            // Same choice as above: TipoFecha 1 gives Fecha_hora for invoices and Fecha for
            // settlements; anything else, including null, gives Fecha_recepcion for both.
            string campo_fecha_filtro = "Fecha_recepcion";
            if ((cond.TipoFecha ?? 0) == 1)
            {
                campo_fecha_filtro = "Fecha_hora";
            }

            ObjGlobal obj = new ObjGlobal() { Estado = false };
            try
            {


                // Each branch groups by every non-aggregated column it selects, so a document with
                // lines on three accounts yields three rows. The settlement branch also groups by
                // Serie, Numero, Fk_libro and Libro_orden because it outputs all of them, while
                // the invoice branch's Serie and Numero already serve as Libro and Libro_orden.
                string y = $@"SELECT C.*,PN.NombreCompleto,Centros.Descripcion as Desc_centro,ACC.Descripcion as Desc_cuenta_contable FROM 
                            (
	                            select 'Factura compra' as  TipoComprasLiq
                                            ,C.Fk_centro
                                            ,C.Serie as Libro
                                            ,C.Numero as Libro_orden
                                            ,CAST(C.Fecha_hora as date) as Fecha_doc
                                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
                                            ,C.Codigo_persona as Persona
                                            ,L.Fk_cuenta_contable as Cuenta_contable
                                            ,SUM(L.Importe_base) as Importe_base
                                            ,NULL as Serie_liquidacion
                                            ,NULL as Numero_liquidacion
                                            from Fac_compra C INNER JOIN Fac_compra_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
                                WHERE 1=1
                                 {(cond.FechaInicio.EsFechaValida() ? (" AND C." + campo_fecha_filtro + ">=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin()) : "")}                                
                                {(cond.FechaFin.EsFechaValida() ? (" AND C." + campo_fecha_filtro + "<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax()) : "")}
                                {(cond.Aux_int.HasValue ? $" AND C.Fk_centro={cond.Aux_int}" : "")}
                                GROUP BY C.Fk_centro
                                            ,C.Serie
                                            ,C.Numero
                                            ,CAST(C.Fecha_hora as date) 
                                            ,CAST(C.fecha_recepcion as date) 
                                            ,C.Codigo_persona
                                            ,L.Fk_cuenta_contable
 
                                            UNION ALL
 
                                            select 'Liquidación' as  TipoComprasLiq
                                            ,C.Fk_centro
                                            ,C.Fk_libro AS Libro
                                            ,C.Libro_orden AS Libro_orden
                                            ,CAST(C.Fecha as date) as Fecha_doc
                                            ,CAST(C.fecha_recepcion as date) as Fecha_recepcion
                                            ,C.Fk_persona as Persona
                                            ,L.Fk_cuenta_contable as Cuenta_contable
                                            ,SUM(L.Importe_base_ret) as Importe_base
                                            ,C.Serie as Serie_liquidacion
                                            ,C.Numero as Numero_liquidacion
                                            from Liquidaciones C INNER JOIN Liquidaciones_lineas L ON C.Id=L.Fk_liquidacion
                                                                                                                              WHERE 1=1
                                 {(cond.FechaInicio.EsFechaValida() ? (" AND C." + campo_fecha_filtro.Replace("_hora", "") + ">=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin()) : "")}                                
                                {(cond.FechaFin.EsFechaValida() ? (" AND C." + campo_fecha_filtro.Replace("_hora", "") + "<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax()) : "")}
                                {(cond.Aux_int.HasValue ? $" AND C.Fk_centro={cond.Aux_int}" : "")}
								 GROUP BY C.Fk_centro
                                            ,C.Serie
                                            ,C.Numero,C.Fk_libro,C.Libro_orden
                                            ,CAST(C.Fecha as date) 
                                            ,CAST(C.fecha_recepcion as date) 
                                            ,C.Fk_persona
                                            ,L.Fk_cuenta_contable
                                
                            )  C INNER JOIN V_PersonasSoloNombre PN ON C.Persona=PN.Codigo
                            INNER JOIN Centros ON C.Fk_centro=Centros.Codigo
                            INNER JOIN Asientos_cuentas_contables ACC ON C.Cuenta_contable=ACC.Codigo";

                List<DTO_ComprasLiquidacionesDocPersonaImportesLineas> LISTA = db.ExecuteStoreQuery<DTO_ComprasLiquidacionesDocPersonaImportesLineas>(y).ToList();


                obj.Estado = true;
                obj.Serializa(LISTA);

            }
            catch (Exception ex)
            {
                string error = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                return obj;
            }
            return obj;
        }


        /// <summary>
        /// Returns the pallet label rows linked to one document, chosen by SerieTipoDoc, Serie and
        /// Numero. Only SerieTipoDoc "AV" maps to a document type, 2, by case-sensitive string
        /// equality; any other value, including null, runs no query and leaves Estado false with
        /// nothing serialized.
        /// </summary>
        public ObjGlobal ETIQUETAS_PALET_GET_BY_SERIE_NUMERO_TIPO_DOC(SerieNumero sernum)
        {
            byte? tipoDoc;
            ObjGlobal obj = new ObjGlobal() { Estado = false };
            try
            {
                tipoDoc = null;
                if (sernum.SerieTipoDoc == "AV")
                {
                    tipoDoc = 2;
                }
                if (tipoDoc != null)
                {
                    // All three fields must match, so a known type with no labels yields an empty
                    // list with Estado true, which differs from an unrecognized type.
                    var lista = db.Etiquetas_palets.Where(x => x.Tipo_doc == tipoDoc && x.Serie_doc == sernum.Serie && x.Numero_doc == sernum.Numero).ToList();

                    obj.Estado = true;
                    obj.Serializa(lista);
                }
                else
                {
                    obj.Estado = false;
                }

            }
            catch (Exception ex)
            {
                string error = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                return obj;
            }
            return obj;
        }

        /// <summary>
        /// Fetches lot data (expiry, best-before, vintage and Fk_do_cualificacion) for a set of
        /// article and lot pairs in one query, each pair adding its own parameterized OR clause.
        /// </summary>
        public ObjGlobal LOTE_GET_DATOS_BY_LIST_LOTES(List<LoteDTO> listDto)
        {
            var resultado = new ObjGlobal() { Estado = false };
            try
            {

                // An always-false start lets each pair add an OR; an empty listDto keeps the WHERE
                // false, so the query returns no rows and Estado still ends true with an empty
                // list.
                string select = @"select Fk_articulo,Lote,Fecha_caducidad,Fecha_consumo_preferente,Añada,Fk_do_cualificacion from lotes
                            WHERE 1 = 0
                            ";
                var parametros = new List<object>();
                int indice = 0;
                // A null listDto throws here, which the catch turns into Estado false.
                foreach (var item in listDto)
                {
                    // Parameter names carry the loop index so pairs never collide: two items give
                    // @art0, @lote0, @art1 and @lote1.
                    select += $@" OR(Fk_articulo = @art{indice} AND Lote = @lote{indice})";
                    // A null article or lot is sent as an empty string, so that pair matches only
                    // rows whose column holds an empty string.
                    parametros.Add(new SqlParameter($"@art{indice}", (object)item.Fk_articulo ?? string.Empty));
                    parametros.Add(new SqlParameter($"@lote{indice}", (object)item.Lote ?? string.Empty));
                    indice++;
                }
                // SQL Server accepts at most 2100 parameters per request, and each item adds two,
                // so listDto can hold at most 1050 pairs; more makes the query fail and Estado
                // stays false.
                var listRet = db.ExecuteStoreQuery<LoteDTO>(select, parametros.ToArray()).ToList();
                if (listRet != null)
                {
                    resultado.Serializa(listRet);
                    resultado.Estado = true;
                }
                else
                {
                    resultado.Estado = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether a null list, too many parameters or a database error, ends
                // with Estado false and no serialized payload.
                resultado.Estado = false;
                string error = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }
            return resultado;

        }
    }
}
