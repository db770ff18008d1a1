using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// Members of Ped_ventaRepository, Pres_ventaRepository and PedidosVentaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Ped_ventaRepository
    {
        /// <summary>
        /// The order of the series and number; null when there is none. The model gives the
        /// order no navigation to its lines, which are read apart (Ped_venta_lineas_GetBySerieNumero).
        /// </summary>
        public Ped_venta Ped_venta_GetByIdIncludeLineas(string serie, long numero)
        {
            return ObjectSet.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>The order lines of the person (customer or representative): 0 pending, 1 closed, other all.</summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            return RepositorioServicioVenta.LineasPersona((Entities)Context, "PV", persona, estado);
        }

        /// <summary>The lines of the documents linked to the order.</summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            return RepositorioServicioVenta.LineasAsociadas((Entities)Context, "PV", serie, numero);
        }

        /// <summary>The order line of the series, number and line; null when there is none.</summary>
        public Ped_venta_lineas Ped_venta_lineas_GetSerieNumeroLinea(SerieNumeroLinea linea)
        {
            return ((Entities)Context).Ped_venta_lineas.FirstOrDefault(x => x.Serie == linea.Serie && x.Numero == linea.Numero && x.Linea == linea.Linea);
        }

        /// <summary>
        /// The orders of the list for a loading sheet: the orders in the result, their lines
        /// (by order and line) in the auxiliary result.
        /// </summary>
        public ObjGlobal GetPed_venta_ParaHojaCargaIdIncludeLineas(List<SerieNumero> documentos)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Entities contexto = (Entities)Context;
                List<Ped_venta> encontrados = new List<Ped_venta>();
                foreach (SerieNumero doc in documentos ?? new List<SerieNumero>())
                {
                    Ped_venta pedido = ObjectSet.FirstOrDefault(x => x.Serie == doc.Serie && x.Numero == doc.Numero);
                    if (pedido != null) encontrados.Add(pedido);
                }
                List<Ped_venta_lineas> lineas = new List<Ped_venta_lineas>();
                foreach (Ped_venta pedido in encontrados)
                    lineas.AddRange(contexto.Ped_venta_lineas.Where(x => x.Serie == pedido.Serie && x.Numero == pedido.Numero).OrderBy(x => x.Linea).ToList());
                resultado.Serializa(encontrados);
                resultado.SerializaAux(lineas);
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
        /// Series and numbers of the sales orders that meet any of the conditions (dates,
        /// customers, payment methods, series, number range), each once.
        /// </summary>
        public List<SerieNumero> GetListaSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> documentos = new List<SerieNumero>();
            foreach (FacturacionCondicion cond in ListCondiciones ?? new List<FacturacionCondicion>())
            {
                var c = new CondicionVenta(cond);
                var encontrados = ObjectSet
                    .Where(x => (c.Desde == null || x.Fecha_hora >= c.Desde) && (c.Hasta == null || x.Fecha_hora <= c.Hasta)
                        && (!c.HayClientes || c.Clientes.Contains(x.Codigo_cliente))
                        && (!c.HayFormasPago || (x.Forma_pago != null && c.FormasPago.Contains(x.Forma_pago.Value)))
                        && (!c.HaySeries || c.Series.Contains(x.Serie))
                        && (c.NumeroDesde == null || x.Numero >= c.NumeroDesde) && (c.NumeroHasta == null || x.Numero <= c.NumeroHasta))
                    .Select(x => new { x.Serie, x.Numero }).ToList();
                foreach (var doc in encontrados)
                    if (!documentos.Any(y => y.Serie == doc.Serie && y.Numero == doc.Numero))
                        documentos.Add(new SerieNumero { Serie = doc.Serie, Numero = doc.Numero });
            }
            return documentos;
        }

        /// <summary>The orders that meet the conditions: orders, lines, VAT, parameters and VAT types.</summary>
        public DataSet GetDataSetConsultaPedVenta(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> documentos = GetListaSerieNumeroByCondiciones(ListCondiciones);
            if (!documentos.Any()) return new DataSet();
            var parametros = new List<System.Data.SqlClient.SqlParameter>();
            string filtro = ListadosVentaServicio.FiltroSerieNumero(documentos, parametros);
            string sql = "SELECT * FROM PedidosVenta " + filtro + ";SELECT * FROM PedidosVentaLineas " + filtro
                + ";SELECT * FROM PedidosVentaIvas " + filtro + ";SELECT TOP 1 * FROM Parametros;SELECT * FROM Ivas;";
            DataSet dataSet = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            if (dataSet.Tables.Count == 5 && dataSet.Tables[0].Rows.Count != 0)
            {
                dataSet.Tables[0].TableName = "PedidosVenta";
                dataSet.Tables[1].TableName = "PedidosVentaLineas";
                dataSet.Tables[2].TableName = "PedidosVentaIvas";
                dataSet.Tables[3].TableName = "Parametros";
                dataSet.Tables[4].TableName = "Ivas";
            }
            return dataSet;
        }
    }

    public partial class Pres_ventaRepository
    {
        /// <summary>The quote of the series and number; null when there is none (its lines are read apart).</summary>
        public Pres_venta Pres_venta_GetByIdIncludeLineas(string serie, long numero)
        {
            return ObjectSet.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>The quote lines of the person (customer or representative): 0 pending, 1 closed, other all.</summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            return RepositorioServicioVenta.LineasPersona((Entities)Context, "PR", persona, estado);
        }

        /// <summary>The lines of the documents linked to the quote.</summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            return RepositorioServicioVenta.LineasAsociadas((Entities)Context, "PR", serie, numero);
        }

        /// <summary>The journal of the quotes that meet the conditions.</summary>
        public DataSet GetDataSetConsultaDiarioPresVenta(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> documentos = new List<SerieNumero>();
            foreach (FacturacionCondicion cond in ListCondiciones ?? new List<FacturacionCondicion>())
            {
                var c = new CondicionVenta(cond);
                var encontrados = ((Entities)Context).Pres_venta
                    .Where(x => (c.Desde == null || x.Fecha_hora >= c.Desde) && (c.Hasta == null || x.Fecha_hora <= c.Hasta)
                        && (!c.HayClientes || c.Clientes.Contains(x.Codigo_cliente))
                        && (!c.HayFormasPago || (x.Forma_pago != null && c.FormasPago.Contains(x.Forma_pago.Value)))
                        && (!c.HaySeries || c.Series.Contains(x.Serie))
                        && (c.NumeroDesde == null || x.Numero >= c.NumeroDesde) && (c.NumeroHasta == null || x.Numero <= c.NumeroHasta))
                    .Select(x => new { x.Serie, x.Numero }).ToList();
                foreach (var doc in encontrados)
                    if (!documentos.Any(y => y.Serie == doc.Serie && y.Numero == doc.Numero))
                        documentos.Add(new SerieNumero { Serie = doc.Serie, Numero = doc.Numero });
            }
            bool detallado = ListCondiciones != null && ListCondiciones.Any() && ListCondiciones[0].Detallado;
            return ListadosVentaServicio.DataSetDiario(variablesConexion, ListadosEnum.PresupuestosVenta, ListadosEnum.LinPresupuestosVenta, documentos, detallado);
        }
    }

    public partial class PedidosVentaRepository
    {
        /// <summary>The journal of the sales orders that meet the conditions.</summary>
        public DataSet GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> documentos = new Ped_ventaRepository(Context, variablesConexion).GetListaSerieNumeroByCondiciones(ListCondiciones);
            bool detallado = ListCondiciones != null && ListCondiciones.Any() && ListCondiciones[0].Detallado;
            return ListadosVentaServicio.DataSetDiario(variablesConexion, ListadosEnum.PedidosVenta, ListadosEnum.LinPedidosVenta, documentos, detallado);
        }

        /// <summary>
        /// The sample-record dataset (table ActaMuestras) of the sales orders of the list, as
        /// PedidosCompraRepository.GetDatasetActaMuestras does for purchase orders.
        /// </summary>
        public DataSet GetDatasetActaMuestras(List<SerieNumero> listaSerieNumero)
        {
            var parametros = new List<System.Data.SqlClient.SqlParameter>();
            string filtro = ListadosVentaServicio.FiltroSerieNumero(listaSerieNumero ?? new List<SerieNumero>(), parametros);
            string sql = @"SELECT 0 AS TipoVenta0Compra1, Serie,Numero,NULL AS Fk_empresa,Codigo_cliente AS Codigo_persona,Cantidad,
Nombre_cliente as Nombre_persona,Acta_m_fecha,Acta_m_rep_vendedor,Acta_m_rep_comprador,Conductor_nombre,Conductor_dni,Nombre_transportista,Matricula,Acta_m_observaciones
 FROM PedidosVenta " + filtro;
            DataSet dataset = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            dataset.Tables[0].TableName = "ActaMuestras";
            return dataset;
        }
    }
}
