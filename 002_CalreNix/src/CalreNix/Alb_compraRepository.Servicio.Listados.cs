using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

// Members of Alb_compraRepository that the service (005) calls.
namespace CalreNix
{
    /// <summary>Filters and listings of the purchase documents by FacturacionCondicion.</summary>
    internal static class ListadosCompraServicio
    {
        /// <summary>
        /// Series and numbers of the purchase documents that meet any of the conditions (dates,
        /// suppliers, payment methods, series, number range), each once.
        /// </summary>
        public static List<Tuple<string, long>> SerieNumeroByCondiciones(IQueryable<Alb_compra> documentos, List<FacturacionCondicion> condiciones)
        {
            var lista = new List<Tuple<string, long>>();
            foreach (FacturacionCondicion cond in condiciones ?? new List<FacturacionCondicion>())
            {
                List<string> personas = cond.ListClientes ?? new List<string>();
                List<int> formasPago = cond.ListFormasPago ?? new List<int>();
                List<string> series = cond.ListSeries ?? new List<string>();
                bool hayPersonas = personas.Any(), hayFormasPago = formasPago.Any(), haySeries = series.Any();
                DateTime? desde = cond.FechaInicio, hasta = cond.FechaFin;
                long? numeroDesde = cond.NumeroDesde, numeroHasta = cond.NumeroHasta;
                var encontrados = documentos
                    .Where(x => (desde == null || x.Fecha_hora >= desde) && (hasta == null || x.Fecha_hora <= hasta)
                        && (!hayPersonas || personas.Contains(x.Codigo_persona))
                        && (!hayFormasPago || (x.Forma_pago != null && formasPago.Contains(x.Forma_pago.Value)))
                        && (!haySeries || series.Contains(x.Serie))
                        && (numeroDesde == null || x.Numero >= numeroDesde)
                        && (numeroHasta == null || x.Numero <= numeroHasta))
                    .Select(x => new { x.Serie, x.Numero }).ToList();
                foreach (var doc in encontrados)
                    if (!lista.Any(y => y.Item1 == doc.Serie && y.Item2 == doc.Numero))
                        lista.Add(Tuple.Create(doc.Serie, doc.Numero));
            }
            return lista;
        }

        /// <summary>
        /// " WHERE alias.Serie + '/' + alias.Numero IN (...)" over the documents, each key as a
        /// parameter (alias empty for unaliased queries).
        /// </summary>
        public static string FiltroSerieNumero(IEnumerable<Tuple<string, long>> documentos, List<SqlParameter> parametros, string alias = "")
        {
            var marcas = new List<string>();
            foreach (var doc in documentos)
            {
                string nombre = "@sn" + parametros.Count;
                parametros.Add(new SqlParameter(nombre, doc.Item1 + "/" + doc.Item2));
                marcas.Add(nombre);
            }
            if (!marcas.Any()) return Environment.NewLine + " WHERE 1=0";
            return Environment.NewLine + " WHERE " + alias + "Serie + '/' + CAST(" + alias + "Numero AS varchar(30)) IN (" + string.Join(",", marcas) + ")";
        }

        /// <summary>
        /// The journal dataset of a kind of purchase document (tables Cabecera,
        /// LineasIvasImpuestos, Lineas and ResumenImportes, as Facturas_venta_GetDatasetDiario),
        /// the lines only when detallado.
        /// </summary>
        public static DataSet DataSetDiario(VariablesServicio variables, ListadosEnum tipo, ListadosEnum tipoLineas, string aliasLineas,
            List<Tuple<string, long>> documentos, bool detallado)
        {
            if (!documentos.Any()) return new DataSet();
            var parametros = new List<SqlParameter>();
            string filtro = FiltroSerieNumero(documentos, parametros);
            string filtroLineas = detallado ? filtro.Replace(" WHERE Serie", " WHERE " + aliasLineas + "Serie").Replace("CAST(Numero", "CAST(" + aliasLineas + "Numero") : " WHERE 1=0";
            var sql = new StringBuilder();
            sql.AppendLine(Facturas_ventaRepository.GetSQLConsultaDiario(tipo) + filtro + ";");
            sql.AppendLine(Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(tipo) + filtro + ";");
            sql.AppendLine(Facturas_ventaRepository.GetSQLConsultaLineasDiario(tipoLineas) + filtroLineas + ";");
            sql.AppendLine(Facturas_ventaRepository.GetSQLConsultaResumenImportes(tipo) + filtro + ";");
            DataSet ds = RepositorioServicio.DataSetConsulta(variables, sql.ToString(), parametros.ToArray());
            if (ds.Tables.Count == 4 && ds.Tables[0].Rows.Count != 0)
            {
                ds.Tables[0].TableName = "Cabecera";
                ds.Tables[1].TableName = "LineasIvasImpuestos";
                ds.Tables[2].TableName = "Lineas";
                ds.Tables[3].TableName = "ResumenImportes";
            }
            return ds;
        }
    }

    public partial class Alb_compraRepository
    {
        /// <summary>The lines of the delivery notes of the supplier (estado 0 open, 1 closed, other all).</summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            var documentos = ObjectSet.Where(x => x.Codigo_persona == persona).OrderBy(x => x.Fecha_hora)
                .Select(x => new { x.Serie, x.Numero }).ToList().Select(x => Tuple.Create(x.Serie, x.Numero));
            return DocumentosCompraServicio.LineasPersona((Entities)Context, variablesConexion, "AC", documentos, estado);
        }

        /// <summary>The lines of the invoices made of the delivery note and of the orders it comes from.</summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            return DocumentosCompraServicio.Asociadas((Entities)Context, variablesConexion, "AC", serie, numero);
        }

        /// <summary>
        /// The delivery notes, with their lines, of the series, dates and suppliers of the
        /// condition (a list left empty does not filter).
        /// </summary>
        public ObjGlobal Alb_compra_GetAllBySerieFechaClientes(FacturacionCondicion condicion)
        {
            ObjGlobal og = new ObjGlobal();
            try
            {
                List<string> series = condicion.ListSeries ?? new List<string>();
                List<string> personas = condicion.ListClientes ?? new List<string>();
                bool haySeries = series.Any(), hayPersonas = personas.Any();
                DateTime? desde = condicion.FechaInicio, hasta = condicion.FechaFin;
                List<Alb_compra> albaranes = ObjectSet.Include("Alb_compra_lineas")
                    .Where(x => (desde == null || x.Fecha_hora >= desde) && (hasta == null || x.Fecha_hora <= hasta)
                        && (!haySeries || series.Contains(x.Serie)) && (!hayPersonas || personas.Contains(x.Codigo_persona)))
                    .OrderBy(x => x.Fecha_hora).ThenBy(x => x.Serie).ThenBy(x => x.Numero).ToList();
                og.Serializa(albaranes);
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
        /// The delivery notes of the condition's dates (and centre, when given) with their lines,
        /// taxes and VAT, for the export to accounting.
        /// </summary>
        public ObjGlobal Alb_compra_GetByIdIncludesExportacion(Condicion condicion)
        {
            ObjGlobal og = new ObjGlobal();
            try
            {
                DateTime? desde = condicion.FechaInicio.HasValue ? Funciones.FechaConHoraMinima(condicion.FechaInicio.Value) : (DateTime?)null;
                DateTime? hasta = condicion.FechaFin.HasValue ? Funciones.FechaConHoraMaxima(condicion.FechaFin.Value) : (DateTime?)null;
                int? centro = condicion.Centro;
                List<Alb_compra> albaranes = ObjectSet.Include("Alb_compra_lineas").Include("Alb_compra_impuestos").Include("Alb_compra_ivas")
                    .Where(x => (desde == null || x.Fecha_hora >= desde) && (hasta == null || x.Fecha_hora <= hasta) && (centro == null || x.Fk_centro == centro))
                    .OrderBy(x => x.Fecha_hora).ToList();
                og.Serializa(albaranes);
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

        /// <summary>Saves the delivery notes of the list, as their change trackers record, in one transaction.</summary>
        public ObjGlobal Alb_compra_UpdateAlbaranes(List<Alb_compra> albaranes)
        {
            ObjGlobal og = new ObjGlobal();
            var db = (Entities)Context;
            try
            {
                using (var scope = new System.Transactions.TransactionScope())
                {
                    foreach (Alb_compra albaran in albaranes ?? new List<Alb_compra>())
                        db.Alb_compra.ApplyChanges(albaran);
                    db.SaveChanges();
                    scope.Complete();
                }
                og.Estado = true;
                og.Mensaje = "Actualizado correctamente";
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
        /// Dataset of the delivery notes of the conditions (as GetDataSetConsultaAlbVenta): the
        /// views of headers, lines, VAT, taxes, lots and line taxes, the parameters and the VAT list.
        /// </summary>
        public DataSet GetDataSetConsultaAlbCompra(List<FacturacionCondicion> ListCondiciones)
        {
            var documentos = ListadosCompraServicio.SerieNumeroByCondiciones(ObjectSet, ListCondiciones);
            if (!documentos.Any()) return new DataSet();
            var parametros = new List<SqlParameter>();
            string filtro = ListadosCompraServicio.FiltroSerieNumero(documentos, parametros);
            string[] tablas = { "AlbaranesCompra", "AlbaranesCompraLineas", "Alb_compra_ivas", "Alb_compra_impuestos", "V_AlbCompraLineasLotes", "Alb_compra_lineas_impuestos" };
            StringBuilder sql = new StringBuilder();
            foreach (string tabla in tablas)
                sql.Append("SELECT * FROM " + tabla + filtro + ";");
            sql.Append("SELECT TOP 1 * FROM Parametros;SELECT * FROM Ivas;");
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql.ToString(), parametros.ToArray());
            for (int i = 0; i < tablas.Length && i < ds.Tables.Count; i++)
                ds.Tables[i].TableName = tablas[i];
            if (ds.Tables.Count == tablas.Length + 2)
            {
                ds.Tables[tablas.Length].TableName = "Parametros";
                ds.Tables[tablas.Length + 1].TableName = "Ivas";
            }
            return ds;
        }

        /// <summary>Journal of the delivery notes of the conditions; the lines when the first condition is Detallado.</summary>
        public DataSet Alb_compra_GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            if (ListCondiciones == null || !ListCondiciones.Any()) return new DataSet();
            var documentos = ListadosCompraServicio.SerieNumeroByCondiciones(ObjectSet, ListCondiciones);
            return ListadosCompraServicio.DataSetDiario(variablesConexion, ListadosEnum.AlbaranesCompra, ListadosEnum.LinAlbaranCompra, "a.",
                documentos, ListCondiciones[0].Detallado);
        }
    }
}
