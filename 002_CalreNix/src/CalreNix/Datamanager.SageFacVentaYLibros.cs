/*
 * Builds SQL text from filter objects, runs it through the entity context db, and reports the
 * outcome in an ObjGlobal: Estado for success, Mensaje for text, and a serialized payload. The two
 * sales-invoice dataset methods work in two passes. A first query picks the Serie/Numero pairs
 * that match the filters, and those pairs, joined as "Serie-Numero" strings, then restrict larger
 * queries whose DataSet is serialized. The LIBROS methods return document keys that have no
 * matching Libros_movimientos row. Two utilities write data, and every method catches any
 * exception and reports it in the result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data.Entity.Validation;
using Globales;
using BelteFen;

namespace CalreNix
{
    public partial class DataManager
    {
        // ListaParametrosSql is declared in dataManager.TirajesYLibrosFacLiq.cs (the fuller copy: it also takes a null or empty list).

        public ObjGlobal SAGE_GET_DATASET_FAC_VENTA(Condicion cond)
        {
            // Returns two tables for the selected sales invoices, headers as Cabecera and lines as
            // Lineas, or Estado false with a message when no invoice passes the filters.
            ObjGlobal res = new ObjGlobal();
            try
            {
                // parametros is handed to each ListaParametrosSql call and then, as an array, to
                // ExecuteStoreQuery, so one list must serve the whole statement.
                var parametros = new List<object>();
                // WHERE 1=1 lets every optional filter below start with AND. The outer join to
                // V_FirmasEstados on SerieTipoDoc 'AV' keeps invoices that have no signature row.
                string sql = "SELECT A.Serie,A.Numero " +
                    " FROM Facturas_venta A LEFT OUTER JOIN V_firmasEstados ON V_FirmasEstados.SerieTipoDoc='AV' AND A.Serie=V_FirmasEstados.Serie AND A.Numero=V_FirmasEstados.Numero WHERE 1=1";
                // A date that is not valid adds no bound, so either end of the range may stay
                // open. With both dates unset, every invoice date passes.
                if (cond.FechaInicio.EsFechaValida())
                    sql += " AND A.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    sql += " AND A.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                // The company filter is added only when ListEmpresas has entries; an empty list
                // means all companies.
                if (cond.ListEmpresas.Any())
                    sql += " AND A.Fk_empresa IN " + ListaParametrosSql(cond.ListEmpresas, parametros);

                // Only the Serie of each pair is used here, not Numero. For example, a pair (A, 5)
                // selects every invoice of series A that passes the other filters.
                if (cond.ListaSerieNumero.Any())
                    sql += " AND A.Serie IN " + ListaParametrosSql(cond.ListaSerieNumero.Select(x => x.Serie).ToList(), parametros);

                // When AuxBool is false, only invoices with no Fecha_integracion are kept; when it
                // is true, already integrated ones are included too.
                if (!cond.AuxBool.ToBool())
                    sql += " AND A.Fecha_integracion IS NULL";
                // When AuxBool2 is false, Firma_completa must be 1; a NULL counts as 0 and is
                // excluded. When it is true, the signature state is ignored.
                if (!cond.AuxBool2.ToBool())
                    sql += " AND ISNULL(Firma_completa,0)=1";

                // Each row maps to SerieNumero by the column names Serie and Numero.
                var lst = db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();
                // An empty first pass ends here with Estado false, so no DataSet is built or
                // serialized.
                if (lst.Count > 0)
                {
                    // Keys take the same shape that the later WHERE clauses build with Serie + '-'
                    // + CAST(Numero as nvarchar). For example, Serie "A" and Numero 15 become
                    // "A-15".
                    var listAux = lst.Select(x => x.Serie + "-" + x.Numero).ToList();
                    
                    // One row per invoice. The fiscal year is the Asientos_ejercicio_contable row
                    // whose date range contains Fecha_hora. The returned-invoice year comes from a
                    // self join on Dev_serie/Dev_numero, and the country comes from the client's
                    // fiscal address. Every join is outer, so a missing company, year or series
                    // leaves NULLs instead of dropping the invoice. Style 103 formats dates as
                    // dd/mm/yyyy.
                    string sqlCabecera = @"SELECT  
    
                                    'ALC' as Tipo_doc
                                    ,Empresas.Codigo_sage as Codigo_empresa
                                    ,NULL as IdDelegacion
                                    ,E.codigo as EjercicioFactura
                                    ,SER.Serie_sage as Serie
                                    ,Facturas_venta.Numero
                                    ,convert(varchar(10), Facturas_venta.Fecha_hora, 103) as Fecha
                                    ,Facturas_venta.Codigo_cliente
                                    ,Facturas_venta.Codigo_transportista as CodigoTransportistaEnvios
                                    ,Portes.Codigo_sage  as TipoPortesEnvios
                                    ,PD.Id_numero as DomicilioEnvio
                                    ,NULL as ObservacionesCliente
                                    ,Facturas_venta.Notas_factura as Notas_factura
                                    ,Facturas_venta.Fk_incoterm as Incoterm
                                    ,NULL AS ObservacionExportacion
                                    ,E_DEV.codigo AS EjercicioFacturaDevoluacionA
                                    ,Facturas_venta.Dev_serie AS SerieFacturaDevolucionA
                                    ,Facturas_venta.Dev_numero AS NumeroFacturaDevolucionA
                                    ,Facturas_venta.Cae
                                    ,Facturas_venta.Numero_EMCS
                                    ,SER.Canal_sage
                                    ,Facturas_venta.Su_referencia AS Su_pedido
                                    ,Paises.Id_iso2 as SiglaNacion
									,Facturas_venta.Dto_pp
                                    FROM Facturas_venta 
                                    LEFT OUTER JOIN Empresas ON Facturas_venta.Fk_empresa=Empresas.codigo
                                    LEFT OUTER JOIN Incoterm ON Facturas_venta.Fk_incoterm=Incoterm.Codigo
                                    LEFT OUTER JOIN Facturas_venta DEV ON Facturas_venta.Dev_serie=DEV.Serie AND Facturas_venta.Dev_numero=DEV.Numero
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E ON E.fecha_inicio<=Facturas_venta.Fecha_hora AND E.fecha_fin>=Facturas_venta.Fecha_hora
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E_DEV ON E_DEV.fecha_inicio<=DEV.Fecha_hora AND E_DEV.fecha_fin>=DEV.Fecha_hora
									LEFT OUTER JOIN Personas_direcciones PD ON Facturas_venta.Codigo_direccion_envio=PD.Codigo
                                    LEFT OUTER JOIN V_PersonasDireccionFiscal PDF ON Facturas_venta.Codigo_cliente=PDF.Codigo_persona
									LEFT OUTER JOIN Paises ON PDF.fk_pais=Paises.Id_isonum
									LEFT OUTER JOIN Portes ON Facturas_venta.Porte=Portes.Codigo
                                    LEFT OUTER JOIN Series_facturas_venta SER ON Facturas_venta.Serie=SER.Serie
                                        WHERE Facturas_venta.Serie + '-' + CAST(Facturas_venta.Numero as nvarchar) IN " + listAux.GetAggregateListSql() + @"
                                    ORDER BY Facturas_venta.Serie,Facturas_venta.Numero
                                    ";
                    // One row per invoice line, ordered by Serie, Numero and Orden so lines follow
                    // the header order. The INNER JOIN to Articulos drops any line whose Articulo
                    // has no row there.
                    string sqlLineas = @"select 
                                    Empresas.Codigo_sage as CodigoEmpresa
                                    ,E.codigo as EjercicioFactura
                                    ,SER.Serie_sage as Serie
                                    ,L.Numero
                                    ,L.Orden
                                    ,convert(varchar(10), A.Fecha_hora, 103) as Fecha
                                    ,L.Articulo as Articulo
                                    ,NULL AS Almacen
                                    ,NULL AS Lote
                                    ,ART.Descripcion  as Articulo_descripcion
                                    ,L.Articulo_descripcion as Articulo_descripcion2
                                    ,NULL as Fecha
                                    ,A.Su_referencia as SuPedido
                                    ,L.Cantidad
                                    ,L.Precio_neto as Precio
                                    ,NULL as Bultos
                                    ,'ALC' as Tipo_doc
                                    ,L.Valor_dto1
                                    ,NULL as Valor_dto2
                                    ,NULL as Valor_dto3
                                    ,ART.Grado_alcoholico
                                    ,NULL as Añada
                                    from Facturas_venta_lineas L                                    
                                    INNER JOIN Facturas_venta A ON A.Serie=L.Serie AND A.Numero=L.Numero
                                    LEFT OUTER JOIN Empresas ON A.Fk_empresa=Empresas.codigo
                                    INNER JOIN Articulos ART ON L.Articulo=ART.Codigo                                    
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E ON E.fecha_inicio<=A.Fecha_hora AND E.fecha_fin>=A.Fecha_hora
                                    LEFT OUTER JOIN Series_facturas_venta SER ON L.Serie=SER.Serie
                                     WHERE L.Serie + '-' + CAST(L.Numero as nvarchar) IN " + listAux.GetAggregateListSql() + @"
                                    ORDER BY L.Serie,L.Numero,L.Orden
                                    ";

                    // Both statements go in one batch separated by ";", so the DataSet holds the
                    // header table first and the lines table second.
                    DataSet ds = TornaDataSetConsulta(sqlCabecera + ";" + sqlLineas);
                    // Tables are renamed only when the header query returned rows; otherwise they
                    // keep their default names.
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        ds.Tables[0].TableName = "Cabecera";
                        ds.Tables[1].TableName = "Lineas";
                    }

                    // The DataSet is serialized and Estado set true even if both tables came back
                    // empty.
                    res.Serializa(ds);
                    res.Estado = true;
                }
                else
                {
                    res.Mensaje = "No se ha encontrado ningún albarán con esos filtros.";
                    res.Estado = false;
                }


                
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                // The inner exception message, when present, is appended after a carriage return
                // so both levels reach the caller.
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }
            return res;
        }

        public ObjGlobal SAGE_GET_DATASET_FAC_VENTA_DESPACHOS(Condicion cond)
        {
            // Same first pass as the method above, but without the signature filter. It returns a
            // single table, Facturas, with one summary row per invoice.
            ObjGlobal res = new ObjGlobal();
            try
            {
                var parametros = new List<object>();
                string sql = "SELECT A.Serie,A.Numero " +
                    " FROM Facturas_venta A LEFT OUTER JOIN V_firmasEstados ON V_FirmasEstados.SerieTipoDoc='AV' AND A.Serie=V_FirmasEstados.Serie AND A.Numero=V_FirmasEstados.Numero WHERE 1=1";
                if (cond.FechaInicio.EsFechaValida())
                    sql += " AND A.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    sql += " AND A.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                if (cond.ListEmpresas.Any())
                    sql += " AND A.Fk_empresa IN " + ListaParametrosSql(cond.ListEmpresas, parametros);
                if (cond.ListaSerieNumero.Any())
                    sql += " AND A.Serie IN " + ListaParametrosSql(cond.ListaSerieNumero.Select(x => x.Serie).ToList(), parametros);
                // When AuxBool is false, invoices that already have a Fecha_integracion are left
                // out.
                if (!cond.AuxBool.ToBool())
                    sql += " AND A.Fecha_integracion IS NULL";

                var lst = db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();
                if (lst.Count > 0)
                {
                    var listAux = lst.Select(x => x.Serie + "-" + x.Numero).ToList();

                    // Subquery takes MAX(Id) per invoice in Facturas_venta_ivas, so only that one
                    // VAT row joins and each invoice stays on one row. The base, rate and quota
                    // columns reflect that row alone, not the invoice's other VAT rows.
                    string sql2 = @"SELECT SER.Serie_sage as Serie,F.Numero as Factura,convert(varchar(10), F.Fecha_hora, 103) as Fecha,convert(varchar(10), F.Fecha_operacion, 103) as FechaOperacion
                                        ,P.Identificacion as CIFEUROPEO,F.Codigo_cliente as Cliente,PPN.NombreCompleto, NULL as [ClaveOperaciónFact],F.Total_factura AS [Importe Factura]
	                                    ,I.Importe_base as [Base Imponible1],I.Valor_iva as [%Iva1],I.Importe_iva as [Cuota Iva1],F.Forma_pago,FP.Descripcion as [Desc_forma_pago]
                                    FROM Facturas_venta F
                                    LEFT JOIN V_PersonasSoloNombre AS PPN
                                    ON F.Codigo_cliente = PPN.Codigo
                                    LEFT JOIN (
                                        SELECT serie, numero, MAX(Id) AS Guid
                                        FROM Facturas_venta_ivas
                                        GROUP BY serie, numero
                                    ) AS Subquery
                                    ON F.serie = Subquery.serie AND F.numero = Subquery.numero
                                    LEFT JOIN Facturas_venta_ivas I ON Subquery.Guid = I.Id
                                    LEFT OUTER JOIN Series_facturas_venta SER ON F.Serie=SER.Serie
                                    LEFT OUTER JOIN Personas P ON F.Codigo_cliente=P.Codigo
                                    LEFT OUTER JOIN Formas_de_pago FP ON F.Forma_pago=FP.Codigo
                                    WHERE F.Serie + '-' + CAST(F.Numero as nvarchar) IN " + listAux.GetAggregateListSql() + @"
                                    ORDER BY F.Serie,F.Numero
                                    ";
                    DataSet ds = TornaDataSetConsulta(sql2);
                    // The table is renamed only when rows came back; an empty result keeps the
                    // default name but is still serialized with Estado true.
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        ds.Tables[0].TableName = "Facturas";
                    }

                    res.Serializa(ds);
                    res.Estado = true;
                }
                else
                {
                    res.Mensaje = "No se ha encontrado ninguna factura con esos filtros.";
                    res.Estado = false;
                }
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }
            return res;
        }

        public ObjGlobal UTILIDADES_CREAR_ALMACENES(ObjGlobal obj)
        {
            // Inserts new warehouses copied from the one whose Codigo is obj.string1. obj.string3
            // gives how many to create, and obj.string2 gives how many trailing characters of the
            // code form the counter.
            ObjGlobal res = new ObjGlobal();
            try
            {
                // Text that is not numeric becomes null, which sends the call to the missing-data
                // message below.
                int? aux = obj.string3.ToIntNullable();
                int? digitos = obj.string2.ToIntNullable();

                Almacene almaBase = null;
                if (obj.string1.HasValue())
                    almaBase = db.Almacenes.FirstOrDefault(x => x.Codigo == obj.string1);

                if (almaBase != null && aux.HasValue && digitos.HasValue)
                {
                    // The code splits into a kept prefix and a trailing counter of digitos
                    // characters. With Codigo "ALM007" and digitos 3, the prefix is "ALM" and
                    // numeroInicial is 7.
                    var parteAlfaNumerica = almaBase.Codigo.Left(almaBase.Codigo.Length - digitos.ToInt());
                    int? numeroInicial = almaBase.Codigo.Right(digitos.ToInt()).ToIntNullable();
                    // If the trailing characters are not a number, nothing is inserted and Estado
                    // is false.
                    if (numeroInicial.HasValue)
                    {
                        for (int i = 0; i < aux.ToInt(); i++)
                        {
                            string nuevoCodigo;
                            // The counter is raised before the code is built, so the first new
                            // code is the base code plus one and the base itself is never inserted
                            // again. With aux 2, "ALM007" yields "ALM008" and "ALM009".
                            numeroInicial = numeroInicial + 1;
                            // PadLeft pads to digitos characters but does not cut, so passing 999
                            // with 3 digits gives "1000" and a code one character longer.
                            nuevoCodigo = parteAlfaNumerica + numeroInicial.ToString().PadLeft(digitos.ToInt(), '0');

                            // The placeholders {0} and {1} are quoted text columns; the rest are
                            // written bare, so each argument must already be SQL literal text such
                            // as a number, 1/0 or NULL.
                            string sql = @"INSERT INTO[dbo].[Almacenes]
                                        ([Codigo]
                                      ,[Descripcion]
                                      ,[Capacidad]
                                      ,[Multiproducto]
                                      ,[Fk_centro]
                                      ,[Excluir_de_excel_prod]
                                      ,[Tipo_almacen]
                                      ,[Clasificacion_ECO]
                                      ,[Fk_almacen_libros]
                                      ,[Tipo_almacen_analitico]
                                      ,[No_incluir_calculos_planificacion]
                                      ,[No_fifo_ops]
                                      ,[No_fifo_hojas_carga]
                                      ,[ubicacion_variable]
                                      ,[formato_almacen])
                                 VALUES
                                       ('{0}'
                                       ,'{1}'
                                       , {2}
                                       ,{3}
                                       ,{4}
                                       ,{5}
                                       ,{6}
                                       ,{7}
                                       ,{8} 
                                       ,{9} 
                                       ,{10}
                                       ,{11}
                                       ,{12}
                                       ,{13}
                                       ,{14})";


                            // Single quotes are doubled in code and description. Nullable columns
                            // become the literal NULL, and flags become 1 or 0. A null Descripcion
                            // formats as an empty string and is inserted as ''.
                            string newSql = string.Format(sql, nuevoCodigo.Replace("'", "''"),
                                almaBase.Descripcion?.Replace("'", "''"),
                                almaBase.Capacidad.ToDecimalStringSql(),
                                almaBase.Multiproducto.ToBool() ? 1 : 0,
                                almaBase.Fk_centro.HasValue ? almaBase.Fk_centro.ToString() : "NULL",
                                almaBase.Excluir_de_excel_prod.ToBool() ? 1 : 0,
                                almaBase.Tipo_almacen,
                                almaBase.Clasificacion_ECO == null ? "NULL" : almaBase.Clasificacion_ECO.ToString(),
                                almaBase.Fk_almacen_libros == null ? "NULL" : almaBase.Fk_almacen_libros.ToString(),
                                almaBase.Tipo_almacen_analitico == null ? "NULL" : almaBase.Tipo_almacen_analitico.ToString(),
                                almaBase.No_incluir_calculos_planificacion.ToBool() ? 1 : 0,
                                almaBase.No_fifo_ops.ToBool() ? 1 : 0,
                                almaBase.No_fifo_hojas_carga.ToBool() ? 1 : 0,
                                almaBase.ubicacion_variable.ToBool() ? 1 : 0,
                                almaBase.formato_almacen == null ? "NULL" : almaBase.formato_almacen.ToString());

                            // Each INSERT runs on its own with no surrounding transaction. If one
                            // fails, for example on a duplicate code, the warehouses inserted
                            // before it stay and the catch reports the error.
                            db.ExecuteStoreCommand(newSql);
                        }

                        // Estado is true even when the requested count is zero or negative and the
                        // loop never ran.
                        res.Estado = true;
                    }
                    else
                    {
                        res.Mensaje = "Error al sacar la parte numérica a incrementar.";
                        res.Estado = false;
                    }
                }
                else
                {

                    res.Mensaje = "Faltan datos (almacen,numero almacenes a crear o digitos numéricos";
                    res.Estado = false;
                }
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }
            return res;
        }

        public ObjGlobal UTILIDAD_SIN_LOTE_PERMITIDO_ACTUALIZA_LOTE_EN_CIERRE_Y_MOVIMIENTO(V_OpComponentesLotesReales it)
        {
            // Copies the warehouse and lot from the view row onto the real component-lot record,
            // and onto the first OP movement of the same close that matches on series, number and
            // article and has no lot.
            ObjGlobal res = new ObjGlobal();
            // Both updates are saved by one SaveChanges inside the scope. If anything throws, the
            // scope is disposed without Complete and the changes roll back.
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    // The Lote row is read only to copy its Lote_etiqueta; when none matches the
                    // article and lot, the label is set to null.
                    Lote auxLote = db.Lotes.FirstOrDefault(x => x.Fk_articulo == it.Fk_articulo_componente && x.Lote1 == it.Lote);
                    Op_componentes_lotes_real auxOplot = db.Op_componentes_lotes_real.FirstOrDefault(x => x.Id == it.Id);
                    // Each record is changed only if found. When neither is found, SaveChanges has
                    // nothing to write and Estado is still true.
                    if (auxOplot != null)
                    {
                        auxOplot.Fk_almacen = it.Fk_almacen;
                        auxOplot.Lote = it.Lote;
                        auxOplot.Lote_etiqueta = auxLote?.Lote_etiqueta;
                    }

                    Movimiento auxMov = db.Movimientos.FirstOrDefault(x => x.SerieTipoDoc == "OP" && x.Tipo_movimiento == it.Fk_serie &&
                       x.Movimiento1 == it.Numero && x.Articulo == it.Fk_articulo_componente && x.Lote == null && x.Fk_op_cierre == it.Id_cierre);
                    if (auxMov != null)
                    {
                        auxMov.Almacen = it.Fk_almacen;
                        auxMov.Lote = it.Lote;
                        auxMov.Lote_etiqueta = auxLote?.Lote_etiqueta;
                    }
                    db.SaveChanges();
                    // Complete must follow SaveChanges; calling it earlier would commit before the
                    // writes were made.
                    scope.Complete();
                    res.Estado = true;
                    return res;
                }
                catch (Exception ex)
                {
                    res.Estado = false;
                    res.Mensaje = ex.Message;
                    res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    res.AddException(ex);
                    return res;
                }
            }
        }

        public ObjGlobal LIBROS_GET_SERIE_NUMERO_COPAGES_BY_CONDICION(CosechasCondicion cond)
        {
            // Lists the Serie/Numero of Copages that have a line with no Libros_movimientos row
            // linked through CP, series, number and line number. A Copage with no lines also
            // qualifies, because the outer joins leave L.Id NULL. DISTINCT collapses several such
            // lines into one entry per document.
            ObjGlobal res = new ObjGlobal();
            try
            {
                string sql = @"SELECT DISTINCT C.Fk_serie as Serie,C.Numero  FROM Copages C LEFT OUTER JOIN Copages_lineas LIN ON LIN.Fk_cabecera=C.Id
                            LEFT OUTER JOIN Libros_movimientos L ON L.SerieTipoDoc_asociado='CP' AND L.Serie_doc_asociado=C.Fk_serie AND L.Numero_doc_asociado=C.Numero AND L.Linea_doc_asociado=LIN.Numero_linea 
                            WHERE L.Id IS NULL";
                var parametros = new List<object>();
                // Dates, series and centres each narrow the list only when given; with none given,
                // every pending Copage is returned.
                if (cond.FechaInicio.EsFechaValida())
                    sql += " AND C.Fecha>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    sql += " AND C.Fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                if (cond.ListSeries.Any())
                    sql += " AND C.Fk_serie IN " + ListaParametrosSql(cond.ListSeries, parametros);
                if (cond.ListCentros.Any())
                    sql += " AND C.Fk_centro IN " + ListaParametrosSql(cond.ListCentros, parametros);

                // The result is serialized as a list, which may be empty; Estado is true either
                // way.
                var lst = db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();

                res.Serializa(lst);
                res.Estado = true;

            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }
            return res;
        }

        public ObjGlobal LIBROS_GET_SERIE_NUMERO_OPS_BY_CONDICION(CosechasCondicion cond)
        {
            // Lists closed OP movements (Fk_op_cierre not NULL) with no Libros_movimientos row
            // matching their series, number and closing id. The closing id comes back as Id, so
            // each SerieNumero also carries which close it belongs to.
            ObjGlobal res = new ObjGlobal();
            try
            {
                string sql = @"SELECT DISTINCT M.Tipo_movimiento as Serie,M.Movimiento as Numero,M.Fk_op_cierre as Id FROM Movimientos  M
                            LEFT OUTER JOIN Libros_movimientos L ON M.SerieTipoDoc='OP' AND L.SerieTipoDoc_asociado='OP' AND M.Tipo_movimiento =L.Serie_doc_asociado
	                        AND M.Movimiento= L.Numero_doc_asociado AND M.Fk_op_cierre=L.id_doc_asociado
                            WHERE L.Id IS NULL AND M.Fk_op_cierre IS NOT NULL";
                var parametros = new List<object>();
                if (cond.FechaInicio.EsFechaValida())
                    sql += " AND M.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    sql += " AND M.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                if (cond.ListSeries.Any())
                    sql += " AND M.Tipo_movimiento IN " + ListaParametrosSql(cond.ListSeries, parametros);
                if (cond.ListCentros.Any())
                    sql += " AND M.Fk_centro IN " + ListaParametrosSql(cond.ListCentros, parametros);

                // The result is serialized whether or not rows were found, and Estado is set true.
                var lst = db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();

                res.Serializa(lst);
                res.Estado = true;

            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }
            return res;
        }

        public ObjGlobal LIBROS_GET_MOVIMIENTOS_PARA_PROCESO_AGRUPADO_BY_CONDICION(Condicion cond)
        {
            // Returns movements from V_MiniMovsEstoc, for articles flagged Articulo_libros, whose
            // ID_Mov is not among the keys already in Libros_movimientos. Those keys are built as
            // type-serie/number, so "CP", "X" and 12 become "CP-X/12"; the view's ID_Mov must use
            // the same shape to match. ID_Mov comes back as Auxiliar and the movement date as
            // Fecha.
            ObjGlobal res = new ObjGlobal();
            try
            {
                string sql = @"SELECT  DISTINCT M.ID_Mov as Auxiliar,M.Fecha_hora  as Fecha                 
                    FROM V_MiniMovsEstoc M
				                    LEFT OUTER JOIN 
				                    (select DISTINCT L.SerieTipoDoc_asociado + '-' + L.Serie_doc_asociado + '/' + CAST(L.Numero_doc_asociado as nvarchar) as ID_Mov  FROM Libros_movimientos L WHERE SerieTipoDoc_asociado IS NOT NULL)
				                    L ON L.ID_Mov=M.ID_Mov
				                    LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo
				                    WHERE 1=1
				                    AND L.ID_Mov IS NULL  AND ISNULL(A.Articulo_libros,0)=1
				                    ";
                // Only date and centre filters apply here; empty or invalid values leave that side
                // unbounded.
                var parametros = new List<object>();
                if (cond.FechaInicio.EsFechaValida())
                    sql += " AND M.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    sql += " AND M.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                if (cond.ListCentros.Any())
                    sql += " AND M.Fk_centro IN " + ListaParametrosSql(cond.ListCentros, parametros);

                var lst = db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();

                res.Serializa(lst);
                res.Estado = true;

            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }
            return res;
        }

    }



}
