/*
 * Serves sales invoices to the service layer in several shapes. Line lists come from
 * RepositorioServicioVenta under the kind "FV". Full invoice graphs are loaded with Entity
 * Framework includes, and pending advance-payment invoices and per-customer statistics come from
 * LINQ queries. The report methods first turn FacturacionCondicion lists into series/number pairs
 * through GetListaSerieNumeroByCondiciones. They then filter raw SQL with
 * ListadosVentaServicio.FiltroSerieNumero. The ABC study runs one grouped query per period, merges
 * the results into one list and adds lookup tables for the report. Most methods report failure
 * through ObjGlobal.Estado and Mensaje instead of throwing.
 */
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Documentos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of Facturas_ventaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Facturas_ventaRepository
    {
        /// <summary>The invoice lines of the person (customer or representative): 0 pending, 1 closed, other all.</summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            // Delegates entirely to the shared sales helper; "FV" selects sales invoices as the
            // document kind.
            return RepositorioServicioVenta.LineasPersona(db, "FV", persona, estado);
        }

        /// <summary>The lines of the documents linked to the invoice.</summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            return RepositorioServicioVenta.LineasAsociadas(db, "FV", serie, numero);
        }

        /// <summary>
        /// The price lines of the filter. LineasPreciosConsultaDTO carries only the kind of
        /// document, no criteria to select lines by.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromFiltro(LineasPreciosConsultaDTO filter)
        {
            throw new NotImplementedException("GetLineasFromFiltro: the filter has no criteria besides the kind of document.");
        }

        /// <summary>
        /// The invoices of the condition's series and numbers with everything an export takes:
        /// lines with their lots and taxes, VAT and taxes.
        /// </summary>
        public ObjGlobal Facturas_venta_GetByIdIncludesExportacion(Condicion condicion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                var facturas = new List<Facturas_venta>();
                // A null series/number list is treated as empty, giving an empty, successful
                // result.
                foreach (SerieNumero doc in condicion.ListaSerieNumero ?? new List<SerieNumero>())
                {
                    // Dotted include paths also load each line's lots and line taxes. One query
                    // runs per requested invoice, and the results keep the input order.
                    Facturas_venta factura = db.Facturas_venta.Include("Facturas_venta_lineas.Facturas_venta_lineas_lotes").Include("Facturas_venta_lineas.Facturas_venta_lineas_impuestos")
                        .Include("Facturas_venta_ivas").Include("Facturas_venta_impuestos").FirstOrDefault(x => x.Serie == doc.Serie && x.Numero == doc.Numero);
                    // Series/number pairs with no invoice are skipped without any error, so the
                    // result can be shorter than the request.
                    if (factura != null) facturas.Add(factura);
                }
                resultado.Serializa(facturas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// The advance-payment invoices of every customer not yet settled by a final invoice: of the
        /// advance-payment series of Parametros, with no final invoice series. Nothing defines what
        /// movimientoApertura filters, so it filters nothing.
        /// </summary>
        public List<FacturaMinificadaDTO> GetFacturasCobroAvanzadoPendientes(string movimientoApertura)
        {
            // The advance-payment series is read from the first Parametros row.
            string serie = db.Parametros.Select(x => x.Serie_facturas_cobros_anticipados).FirstOrDefault();
            // "Not settled" means no final-invoice series, either NULL or empty. The results are
            // sorted by date, then series, then number.
            return db.Facturas_venta.Where(x => x.Factura_cobro_anticipado && x.Serie == serie && (x.Serie_factura_final == null || x.Serie_factura_final == ""))
                .OrderBy(x => x.Fecha_hora).ThenBy(x => x.Serie).ThenBy(x => x.Numero)
                .Select(x => new FacturaMinificadaDTO { Serie = x.Serie, Numero = x.Numero, Fecha_hora = x.Fecha_hora, Importe_total_factura = x.Total_factura })
                .ToList();
        }

        /// <summary>
        /// The invoices of the customer dated within the last NumberYears years (as
        /// Previsiones_GetCabecerasByClienteNumberYears does for forecasts).
        /// </summary>
        public ObjGlobal Facturas_venta_GetCabecerasByClienteNumberYears(DTO_Estadistica_Filtro filtro)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // The limit keeps the current time of day. With NumberYears = 2, it is exactly two
                // years before now, so an invoice dated earlier on the same calendar day two years
                // ago is excluded.
                DateTime limite = DateTime.Now.AddYears(-filtro.NumberYears);
                string cliente = filtro.Codigo_persona;
                // Invoices without Fecha_hora are left out, and only the four listed fields are
                // projected.
                List<EstadisticaFacturaVenta> facturas = db.Facturas_venta
                    .Where(x => x.Codigo_cliente == cliente && x.Fecha_hora.HasValue && x.Fecha_hora >= limite)
                    .Select(x => new EstadisticaFacturaVenta { Fecha_hora = x.Fecha_hora, Serie = x.Serie, Numero = x.Numero, Total_factura = x.Total_factura })
                    .ToList();
                resultado.Serializa(facturas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// One row per invoice of the conditions with its withholding and its VAT bases and quotas
        /// at 4, 10, 12, 21 and 0 percent (as Liquidaciones_GetLineasZaltalin).
        /// </summary>
        public ObjGlobal Fac_venta_GetLineasZaltalin(List<FacturacionCondicion> ListCondiciones)
        {
            ObjGlobal og = new ObjGlobal();
            try
            {
                // Null conditions become an empty list. The chosen invoices are identified by
                // series and number, with duplicates removed across the conditions.
                var documentos = GetListaSerieNumeroByCondiciones(ListCondiciones ?? new List<FacturacionCondicion>());
                var parametros = new List<SqlParameter>();
                // The joined Facturas_venta_ivas tables also have Serie and Numero columns. The
                // Replace calls qualify the filter's column references with alias F, so SQL Server
                // does not reject them as ambiguous.
                string filtro = ListadosVentaServicio.FiltroSerieNumero(documentos, parametros).Replace("WHERE Serie", "WHERE F.Serie").Replace("CAST(Numero", "CAST(F.Numero");
                // Each VAT rate has its own left join filtered by Valor_iva. This expects at most
                // one VAT row per invoice and rate; otherwise the invoice repeats once per
                // combination. Rates other than 0, 4, 10, 12 and 21 appear in no column.
                // datos_irpf sums the withholding base and quota across all of the invoice's VAT
                // rows and averages their rates.
                string sql = @"select 
                            F.Serie,F.Numero
                            ,P.NombreCompleto as Cliente
                            ,P.Identificacion as Nif_cliente
                            ,F.Fecha_hora as Fecha_factura
                            ,F.Su_referencia
                            ,F.Total_factura
	                        ,datos_irpf.birpf 
	                        ,datos_irpf.tirpf
	                        ,datos_irpf.cirpf
	                        ,IVASR.Importe_base as base_iva_4
	                        ,IVASR.Importe_iva as cuota_iva_4
	                        ,IVAR.Importe_base as base_iva_10
	                        ,IVAR.Importe_iva as cuota_iva_10
	                        ,IVAN.Importe_base as base_iva_21
	                        ,IVAN.Importe_iva as cuota_iva_21
	                        ,IVAE.Importe_base as base_iva_12
	                        ,IVAE.Importe_iva as cuota_iva_12
	                        ,SINIVA.Importe_base as bexenta_iva
                            ,SINIVA.Importe_iva as cuota_exenta_iva
                            from Facturas_venta F
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_cliente = P.Codigo
                            LEFT JOIN Facturas_venta_ivas IVAN ON IVAN.Valor_iva=21 AND IVAN.Serie = F.Serie AND IVAN.Numero = F.Numero
                            LEFT JOIN Facturas_venta_ivas IVAR ON IVAR.Valor_iva=10 AND IVAR.Serie = F.Serie AND IVAR.Numero = F.Numero
                            LEFT JOIN Facturas_venta_ivas IVASR ON IVASR.Valor_iva=4 AND IVASR.Serie = F.Serie AND IVASR.Numero = F.Numero
                            LEFT JOIN Facturas_venta_ivas SINIVA ON SINIVA.Valor_iva=0 AND SINIVA.Serie = F.Serie AND SINIVA.Numero = F.Numero
                            LEFT JOIN Facturas_venta_ivas IVAE ON IVAE.Valor_iva=12 AND IVAE.Serie = F.Serie AND IVAE.Numero = F.Numero
                            LEFT JOIN ( 
	                          SELECT Serie, Numero
                                ,SUM(Importe_base_irpf) AS birpf
	                            ,SUM(Importe_irpf) As cirpf
	                            ,AVG(Valor_irpf) As tirpf
	                          FROM Facturas_venta_ivas
	                          GROUP BY Serie, Numero
  	                            ) as datos_irpf
	                          ON datos_irpf.Serie = F.Serie AND datos_irpf.Numero = F.Numero
                            " + filtro + @"
                            ORDER BY F.Fecha_hora ASC";
                // ExecuteStoreQuery maps result columns to DTO_Fac_venta_zaltalin properties by
                // name, so every column alias in the SQL must match a property of that class.
                List<DTO_Fac_venta_zaltalin> lineas = db.ExecuteStoreQuery<DTO_Fac_venta_zaltalin>(sql, parametros.ToArray()).ToList();
                og.Serializa(lineas);
                og.Estado = true;
            }
            catch (Exception ex)
            {
                og.Estado = false;
                // Unlike the other methods here, the error goes into LiteralList as a message
                // rather than being attached as an exception. A missing inner exception leaves
                // only a trailing "\r".
                og.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                og.LiteralList.AddError(og.Mensaje);
            }
            return og;
        }

        /// <summary>
        /// The invoices that meet the conditions: invoices, lines, VAT, parameters and VAT types
        /// (as GetDataSetConsultaAlbVenta does for delivery notes).
        /// </summary>
        public DataSet Facturas_venta_GetDatasetFacturas(List<FacturacionCondicion> ListCondiciones)
        {
            var documentos = GetListaSerieNumeroByCondiciones(ListCondiciones ?? new List<FacturacionCondicion>());
            // With no matching invoices this returns a DataSet with no tables, so callers must not
            // index Tables[0] without checking.
            if (!documentos.Any()) return new DataSet();
            var parametros = new List<SqlParameter>();
            string filtro = ListadosVentaServicio.FiltroSerieNumero(documentos, parametros);
            // One batch of five statements: the same filter text and parameters narrow the header,
            // line and VAT views. It also returns the first Parametros row and every Ivas row,
            // which results are read by position.
            string sql = "SELECT * FROM FacturasVenta " + filtro + ";SELECT * FROM FacturasVentaLineas " + filtro
                + ";SELECT * FROM FacturasVentaIvas " + filtro + ";SELECT TOP 1 * FROM Parametros;SELECT * FROM Ivas;";
            DataSet dataSet = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            // Tables are renamed only when all five came back and at least one invoice matched;
            // otherwise the names the query layer gave them remain.
            if (dataSet.Tables.Count == 5 && dataSet.Tables[0].Rows.Count != 0)
            {
                dataSet.Tables[0].TableName = "FacturasVenta";
                dataSet.Tables[1].TableName = "FacturasVentaLineas";
                dataSet.Tables[2].TableName = "FacturasVentaIvas";
                dataSet.Tables[3].TableName = "Parametros";
                dataSet.Tables[4].TableName = "Ivas";
            }
            return dataSet;
        }

        /// <summary>
        /// ABC study of the sales by customer (g1) and article (g2) of the invoices or delivery
        /// notes, over up to three periods, as GetDataSetAbcVentasRepresentantePersonaORepresentanteArticulo
        /// does by representative. obj carries the conditions and, as Aux, the parameters.
        /// </summary>
        public DataSet GetDataSetAbcVentas(ObjGlobal obj)
        {
            var condiciones = obj.DeSerializa<List<FacturacionCondicion>>();
            var parametros = obj.DeSerializaAux<AbcVentasParametros>();
            // Albaranes selects the delivery-note-plus-simplified-invoice view; any other option
            // selects the invoice lines view.
            TipoObjeto tipoTabla = parametros.TipoAbcFacturasOAlbaranes == TipoAbcAlbaranesOFacturas.Albaranes ? TipoObjeto.Alb_Venta : TipoObjeto.Facturas_Venta;
            string vista = tipoTabla == TipoObjeto.Alb_Venta ? "V_VentasAlbVentaFacSimplLineas" : "V_VentasFacVentaLineas";
            var lista = new List<ClaseDataSetAbcVentas>();
            // Only the first condition's dates drive the periods.
            DateTime inicio = condiciones[0].FechaInicio.ToDateTime();
            DateTime fin = condiciones[0].FechaFin.ToDateTime();
            // A null NumPeriodos means one period, and values above 3 are capped at 3. A value
            // below 1 runs no query and leaves the line table empty.
            int periodos = Math.Min(parametros.NumPeriodos ?? 1, 3);
            for (int periodo = 1; periodo <= periodos; periodo++)
            {
                if (periodo == 2)
                {
                    // Period 2 uses its own dates when they are valid dates; otherwise it uses
                    // period 1 shifted back one year. For example, 1 March to 31 May becomes the
                    // same days a year earlier.
                    inicio = condiciones[0].FechaInicioPeriodo2.IsDate() ? condiciones[0].FechaInicioPeriodo2.ToDateTime() : inicio.AddYears(-1);
                    fin = condiciones[0].FechaFinPeriodo2.IsDate() ? condiciones[0].FechaFinPeriodo2.ToDateTime() : fin.AddYears(-1);
                }
                else if (periodo == 3)
                {
                    // Period 3 without its own dates shifts from period 2's values, whether those
                    // were explicit or derived, so it falls two years before period 1 by default.
                    inicio = condiciones[0].FechaInicioPeriodo3.IsDate() ? condiciones[0].FechaInicioPeriodo3.ToDateTime() : inicio.AddYears(-1);
                    fin = condiciones[0].FechaFinPeriodo3.IsDate() ? condiciones[0].FechaFinPeriodo3.ToDateTime() : fin.AddYears(-1);
                }
                // Rows are grouped by customer (g1) and article (g2). Packages are worked out per
                // line as quantity divided by units per package, rounded to 2 decimals and 0 when
                // either is 0, then summed. A line of 25 units at 12 per package adds 2.08.
                string sql = @"select L.Codigo_cliente as Codigo_g1, PN.NombreCompleto as Nombre_g1, L.Fk_articulo as Codigo_g2, A.Descripcion as Nombre_g2,
                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ," + SqlCamposQuilosLitros_NUEVO((condiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + @"
                                ,CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                                FROM " + vista + @" L 
                                INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Codigo_cliente=PN.Codigo
                                WHERE 1=1 " + GetSqlFilterABCVentasByCondiciones_NUEVO(condiciones, tipoTabla, inicio, fin)
                                + " GROUP BY L.Codigo_cliente,PN.NombreCompleto,L.Fk_articulo,A.Descripcion";
                // The query carries no parameters. Each period's rows are merged into the shared
                // list under that period's number only when there are any.
                var valores = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
                if (valores.Any())
                    AñadeDatosAColumnaAbcVentasGenerico(ref lista, valores, periodo);
            }
            // Sorting happens once after all periods are merged, using the requested OrdenAbc.
            OrdenaListaDataSet(ref lista, parametros.OrdenAbc);

            // The table names LineasAbcVentas and Grupo1 to Grupo3 are those of the ABC report
            // DataSet.
            DataSet ds = lista.ToDataSet<ClaseDataSetAbcVentas>();
            ds.Tables[0].TableName = "LineasAbcVentas";
            // Grupo1 holds every person, and Grupo2 below holds every article, each with Detalle
            // true, not just those found in the study.
            var clientes = db.V_Personas.Select(x => new { Codigo = x.Codigo, Descripcion = x.NombreCompleto, Detalle = true }).ToList().ToDataTable();
            clientes.TableName = "Grupo1";
            ds.Tables.Add(clientes);
            var articulos = db.Articulos.Select(x => new { Codigo = x.Codigo, Descripcion = x.Descripcion, Detalle = true }).ToList().ToDataTable();
            articulos.TableName = "Grupo2";
            ds.Tables.Add(articulos);
            // Grupo3 has no rows; it only provides the third group table's columns.
            var grupo3 = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable();
            grupo3.TableName = "Grupo3";
            ds.Tables.Add(grupo3);
            return ds;
        }

        /// <summary>
        /// Documents with their state for electronic invoicing: DocumentosEstado carries no
        /// fields and nothing tells which state is meant. The service passes false for the kind
        /// between albaranes and contratos (taken here as facturas).
        /// </summary>
        public List<DocumentosEstado> Facturas_venta_GetDocumentosEstados(string cliente, string serie, string articulo, int? centro, decimal numeroDesde, decimal numeroHasta,
            DateTime fechaDesde, DateTime fechaHasta, bool isVenta, bool presupuestos, bool pedidos, bool albaranes, bool facturas, bool contratos = false, bool hojasCarga = false)
        {
            throw new NotImplementedException("Facturas_venta_GetDocumentosEstados");
        }
    }

    /// <summary>An invoice row of the Zaltalin export: withholding and VAT bases and quotas by rate.</summary>
    public class DTO_Fac_venta_zaltalin
    {
        /// <summary>
        /// These properties receive the Fac_venta_GetLineasZaltalin columns by matching name, so
        /// renaming any of them means renaming its SQL alias too.
        /// </summary>
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Cliente { get; set; }
        public string Nif_cliente { get; set; }
        public DateTime? Fecha_factura { get; set; }
        public string Su_referencia { get; set; }
        public decimal? Total_factura { get; set; }
        /// <summary>
        /// birpf and cirpf are the withholding base and quota summed over the invoice's VAT rows;
        /// tirpf is the average withholding rate of those rows.
        /// </summary>
        public decimal? birpf { get; set; }
        public decimal? tirpf { get; set; }
        public decimal? cirpf { get; set; }
        /// <summary>
        /// Each base/quota pair comes from the single VAT row at that rate, and stays null when the
        /// invoice has none.
        /// </summary>
        public decimal? base_iva_4 { get; set; }
        public decimal? cuota_iva_4 { get; set; }
        public decimal? base_iva_10 { get; set; }
        public decimal? cuota_iva_10 { get; set; }
        public decimal? base_iva_21 { get; set; }
        public decimal? cuota_iva_21 { get; set; }
        public decimal? base_iva_12 { get; set; }
        public decimal? cuota_iva_12 { get; set; }
        /// <summary>
        /// The "exenta" pair holds the VAT row with rate 0.
        /// </summary>
        public decimal? bexenta_iva { get; set; }
        public decimal? cuota_exenta_iva { get; set; }
    }
}
