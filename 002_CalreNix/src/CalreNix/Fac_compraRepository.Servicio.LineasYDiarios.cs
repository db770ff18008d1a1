/*
 * Gathers purchase invoice data for the service: the supplier's lines, associated lines, the
 * accounting export, spreadsheet rows per invoice, an ABC study over up to three periods, and the
 * journals. Several methods first turn the conditions into series and number pairs with
 * Fac_compra_getListSerieNumeroByCondiciones. They then hand those pairs, with the connection
 * variables, to the shared listing helpers or to SQL filtered by them. The queries that answer an
 * ObjGlobal catch their errors into it, with Estado false and the message also added as an error
 * literal. The DataSet builders let exceptions through.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

// Members of Fac_compraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Fac_compraRepository
    {
        /// <summary>
        /// The lines of the invoices of the supplier: estado 0 the pending ones (Estado P of the
        /// FacturasCompra view), 1 the closed ones (C), any other value all of them.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            // Example: estado 2 sets todas, so the state test is skipped and estadoFactura, then
            // "C", plays no part; estado 0 filters on "P" and estado 1 on "C".
            bool todas = estado != 0 && estado != 1;
            string estadoFactura = estado == 0 ? "P" : "C";
            // Only series and number come from the database, oldest invoice first; the tuples are
            // built in memory after ToList.
            var documentos = db.FacturasCompras.Where(x => x.Codigo_persona == persona && (todas || x.Estado == estadoFactura))
                .OrderBy(x => x.Fecha_hora).Select(x => new { x.Serie, x.Numero }).ToList().Select(x => Tuple.Create(x.Serie, x.Numero));
            return DocumentosCompraServicio.LineasPersona(db, variablesConexion, "FC", documentos, 2);
        }

        /// <summary>The lines of the delivery notes and orders the invoice comes from.</summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            return DocumentosCompraServicio.Asociadas(db, variablesConexion, "FC", serie, numero);
        }

        /// <summary>
        /// The invoices of the condition's dates (and centre, when given) with their lines and
        /// VAT, for the export to accounting.
        /// </summary>
        public ObjGlobal Facturas_compra_GetByIdIncludesExportacion(Condicion condicion)
        {
            ObjGlobal og = new ObjGlobal();
            try
            {
                // A missing bound, or a missing centre, turns its test in the query into true, so
                // an empty condition exports every invoice.
                DateTime? desde = condicion.FechaInicio.HasValue ? Funciones.FechaConHoraMinima(condicion.FechaInicio.Value) : (DateTime?)null;
                DateTime? hasta = condicion.FechaFin.HasValue ? Funciones.FechaConHoraMaxima(condicion.FechaFin.Value) : (DateTime?)null;
                int? centro = condicion.Centro;
                // The Include calls load the lines and VAT rows in the same query, so the
                // serialized invoices carry them.
                List<Fac_compra> facturas = db.Fac_compra.Include("Fac_compra_lineas").Include("Fac_compra_ivas")
                    .Where(x => (desde == null || x.Fecha_hora >= desde) && (hasta == null || x.Fecha_hora <= hasta) && (centro == null || x.Fk_centro == centro))
                    .OrderBy(x => x.Fecha_hora).ToList();
                og.Serializa(facturas);
                og.Estado = true;
            }
            catch (Exception ex)
            {
                og.Estado = false;
                // With no inner exception the null-conditional yields null, and the message just
                // ends in the carriage return.
                og.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                og.LiteralList.AddError(og.Mensaje);
            }
            return og;
        }

        /// <summary>
        /// The invoice lines for the spreadsheet export (OperacionEspecial.Fac_compra_GetLineasSiurana
        /// is the value of BRARIRIX_GET_DTO_FAC_COMPRA_PARA_EXCEL): the same rows as Fac_compra_GetLineasBraririx.
        /// </summary>
        public ObjGlobal Fac_compra_GetLineasSiurana(List<FacturacionCondicion> ListCondiciones)
        {
            // Delegates entirely; the conditions go in and the answer comes back as they are.
            return Fac_compra_GetLineasBraririx(ListCondiciones);
        }

        /// <summary>
        /// One row per invoice of the conditions with its withholding and its VAT bases and quotas
        /// at 4, 10, 12, 21 and 0 percent (as Liquidaciones_GetLineasZaltalin).
        /// </summary>
        public ObjGlobal Fac_compra_GetLineasZaltalin(List<FacturacionCondicion> ListCondiciones)
        {
            ObjGlobal og = new ObjGlobal();
            try
            {
                // The conditions are reduced to series and number pairs before the SQL is built,
                // so the filter works on documents and not on the conditions' fields.
                var documentos = Fac_compra_getListSerieNumeroByCondiciones(ListCondiciones).Select(x => Tuple.Create(x.Serie, x.Numero)).ToList();
                var parametros = new List<SqlParameter>();
                // The filter's parameters are added to parametros. The "F." prefix aims the
                // filter's columns at the invoice alias, and the filter text sits between the
                // joins and the ORDER BY.
                string filtro = ListadosCompraServicio.FiltroSerieNumero(documentos, parametros, "F.");
                // Each rate has its own join to Fac_compra_ivas on Valor_iva, so a rate the
                // invoice lacks leaves its base and quota NULL. datos_irpf sums the withholding
                // bases and quotas over all VAT rows of the invoice and averages their rates.
                string sql = @"select 
                            F.Serie,F.Numero
                            ,P.NombreCompleto as Cliente
                            ,P.Identificacion as Nif_cliente
                            ,FORMAT (F.Fecha_hora, 'dd/MM/yyyy') as Fecha_factura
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
                            from Fac_compra F
                            LEFT OUTER JOIN V_Personas P ON F.Codigo_persona = P.Codigo
                            LEFT JOIN Fac_compra_ivas IVAN ON IVAN.Valor_iva=21 AND IVAN.Serie = F.Serie AND IVAN.Numero = F.Numero
                            LEFT JOIN Fac_compra_ivas IVAR ON IVAR.Valor_iva=10 AND IVAR.Serie = F.Serie AND IVAR.Numero = F.Numero
                            LEFT JOIN Fac_compra_ivas IVASR ON IVASR.Valor_iva=4 AND IVASR.Serie = F.Serie AND IVASR.Numero = F.Numero
                            LEFT JOIN Fac_compra_ivas SINIVA ON SINIVA.Valor_iva=0 AND SINIVA.Serie = F.Serie AND SINIVA.Numero = F.Numero
                            LEFT JOIN Fac_compra_ivas IVAE ON IVAE.Valor_iva=12 AND IVAE.Serie = F.Serie AND IVAE.Numero = F.Numero
                            LEFT JOIN ( 
	                          SELECT Serie, Numero
                                ,SUM(Importe_base_irpf) AS birpf
	                            ,SUM(Importe_irpf) As cirpf
	                            ,AVG(Valor_irpf) As tirpf
	                          FROM Fac_compra_ivas
	                          GROUP BY Serie, Numero
  	                            ) as datos_irpf
	                          ON datos_irpf.Serie = F.Serie AND datos_irpf.Numero = F.Numero
                            " + filtro + @"
                            ORDER BY F.Fecha_hora ASC";

                // ExecuteStoreQuery maps the columns to DTO_Fac_compra_zaltalin properties by
                // name, so renaming an alias in the SQL breaks the mapping.
                List<DTO_Fac_compra_zaltalin> lst = db.ExecuteStoreQuery<DTO_Fac_compra_zaltalin>(sql, parametros.ToArray()).ToList();
                og.Serializa(lst);
                og.Estado = true;
            }
            catch (Exception ex)
            {
                og.Estado = false;
                og.Mensaje = ex.Message + "\r" + ex.InnerException?.Message;
                og.LiteralList.AddError(og.Mensaje);
            }
            return og;
        }

        /// <summary>
        /// ABC study of the purchases: quantities and amounts by supplier (g1) and article (g2) of
        /// the invoices or delivery notes (AbcVentasParametros.TipoAbcFacturasOAlbaranes), over up
        /// to three periods: the conditions' dates, then FechaInicioPeriodo2/3 (a year earlier
        /// each when not given). obj carries the conditions and, as Aux, the parameters.
        /// </summary>
        public DataSet GetDataSetAbc(ObjGlobal obj)
        {
            var condiciones = obj.DeSerializa<List<FacturacionCondicion>>();
            var parametros = obj.DeSerializaAux<AbcVentasParametros>();
            bool albaranes = parametros.TipoAbcFacturasOAlbaranes == TipoAbcAlbaranesOFacturas.Albaranes;
            if (albaranes)
            {
                // Delivery notes have no invoice state to filter on.
                foreach (var c in condiciones) c.EstadoFactura = EstadoFacturasVentaEnum.Todas;
            }
            // The SELECT below uses C and L, so both sources keep those aliases.
            string origen = albaranes
                ? "Alb_compra C WITH(NOLOCK) INNER JOIN Alb_compra_lineas L WITH(NOLOCK) ON C.Serie = L.Serie AND C.Numero = L.Numero"
                : "FacturasCompra C WITH(NOLOCK) INNER JOIN Fac_compra_lineas L WITH(NOLOCK) ON C.Serie = L.Serie AND C.Numero = L.Numero";

            var lista = new List<ClaseDataSetAbcVentas>();
            // The sales repository is reused over this context to merge each period's rows into
            // the ABC table.
            var ventas = new Facturas_ventaRepository(db, variablesConexion);
            // The first condition must exist, because it alone supplies every period's dates.
            DateTime inicio = condiciones[0].FechaInicio.ToDateTime();
            DateTime fin = condiciones[0].FechaFin.ToDateTime();
            // A null NumPeriodos gives one period, and values above 3 are cut to 3; for example, 5
            // runs periods 1, 2 and 3.
            int periodos = Math.Min(parametros.NumPeriodos ?? 1, 3);
            for (int periodo = 1; periodo <= periodos; periodo++)
            {
                if (periodo == 2)
                {
                    // A missing period date steps the previous period's date back a year. With
                    // period 1 in year Y and no dates for periods 2 and 3, those periods cover the
                    // same days of Y-1 and Y-2.
                    inicio = condiciones[0].FechaInicioPeriodo2.IsDate() ? condiciones[0].FechaInicioPeriodo2.ToDateTime() : inicio.AddYears(-1);
                    fin = condiciones[0].FechaFinPeriodo2.IsDate() ? condiciones[0].FechaFinPeriodo2.ToDateTime() : fin.AddYears(-1);
                }
                else if (periodo == 3)
                {
                    inicio = condiciones[0].FechaInicioPeriodo3.IsDate() ? condiciones[0].FechaInicioPeriodo3.ToDateTime() : inicio.AddYears(-1);
                    fin = condiciones[0].FechaFinPeriodo3.IsDate() ? condiciones[0].FechaFinPeriodo3.ToDateTime() : fin.AddYears(-1);
                }
                // The NULL casts for Codigo_g3, Quilos and Litros fill columns that
                // AbcVentasGenerico has but this purchase query neither groups nor sums.
                string sql = "SELECT C.Codigo_persona AS Codigo_g1, L.Fk_articulo AS Codigo_g2, CAST(NULL AS nvarchar(50)) AS Codigo_g3,"
                    + " SUM(L.Cantidad) AS Unidades, SUM(L.Importe_base) AS Importe, SUM(L.Bultos) AS Bultos,"
                    + " CAST(NULL AS decimal(18,6)) AS Quilos, CAST(NULL AS decimal(18,6)) AS Litros"
                    + " FROM " + origen + " WHERE 1=1" + GetSqlFilterABCComprasByCondiciones(condiciones, inicio, fin)
                    + " GROUP BY C.Codigo_persona, L.Fk_articulo";
                var valores = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
                // Periods with no rows are not passed on to the merge.
                if (valores.Any())
                    ventas.AñadeDatosAColumnaAbcVentasGenerico(ref lista, valores, periodo);
            }

            DataSet ds = lista.ToDataSet<ClaseDataSetAbcVentas>();
            ds.Tables[0].TableName = "LineasAbcCompras";
            return ds;
        }

        /// <summary>Journal of the invoices of the conditions; the lines when the first condition is Detallado.</summary>
        public DataSet Facturas_compra_GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            // A null or empty list gives an empty DataSet before any query runs.
            if (ListCondiciones == null || !ListCondiciones.Any()) return new DataSet();
            var documentos = Fac_compra_getListSerieNumeroByCondiciones(ListCondiciones).Select(x => Tuple.Create(x.Serie, x.Numero)).ToList();
            // Detallado on the later conditions is ignored.
            return ListadosCompraServicio.DataSetDiario(variablesConexion, ListadosEnum.FacturasCompra, ListadosEnum.LinFacturasCompra, "",
                documentos, ListCondiciones[0].Detallado);
        }

        /// <summary>The invoices of the conditions and their analytic distribution lines (FacturasCompraLineasRepartos).</summary>
        public DataSet Facturas_compra_GetDatasetDiarioAnalitico(List<FacturacionCondicion> ListCondiciones)
        {
            // A null list is treated as empty, and when no documents match, an empty DataSet comes
            // back without querying.
            var documentos = Fac_compra_getListSerieNumeroByCondiciones(ListCondiciones ?? new List<FacturacionCondicion>())
                .Select(x => Tuple.Create(x.Serie, x.Numero)).ToList();
            if (!documentos.Any()) return new DataSet();
            var parametros = new List<SqlParameter>();
            string filtro = ListadosCompraServicio.FiltroSerieNumero(documentos, parametros);
            // Both statements run in one batch and reuse the same filter text and parameters, so
            // each table covers the same invoices.
            string sql = "SELECT * FROM FacturasCompra AS F " + filtro + ";SELECT * FROM FacturasCompraLineasRepartos AS F " + filtro;
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            // The tables are named only when both came back and invoices were found; otherwise
            // they keep their default names.
            if (ds.Tables.Count == 2 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "FacturasCompra";
                ds.Tables[1].TableName = "FacturasCompraLineasRepartos";
            }
            return ds;
        }
    }
}
