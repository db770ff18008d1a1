/*
 * Builds a parameterised SQL query over the V_AlbLiqLinTotal view and returns the text together
 * with its Dapper parameters, adding one condition for each filter that is set. The two small row
 * classes give Dapper targets whose property names it matches to result columns.
 */
using BelteFen;
using ZaldeVel.DataModels;
using ZaldeVel.ServiciosExplotacion;
using ZaldeVel.Services;
using AppFunciones;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using RestSharp;
using System.Text;
using System.Xml.Serialization;
using static ZaldeVel.DataModels.PyrusContext;
using static AppFunciones.Extensores;
using ClaseFuncionalidad;
using UG.Licencias;
using Microsoft.AspNetCore.Http.HttpResults;
using System.Linq.Expressions;
using System.Text.Json;
using Microsoft.Extensions.Configuration;


namespace ZaldeVel.Controllers
{
    [Authorize]
    public partial class OperacionesEspecialesController : ControllerBase
    {

        #region v_AlbLiqLinTotal

        /// <summary>
        /// The query starts with "WHERE 1=1" so that every optional filter can simply append " AND
        /// …". Each parameter name matches its placeholder in the SQL.
        /// </summary>
        private static (string Sql, DynamicParameters Params) ConstruirSql_V_AlbLiqLinTotal(
            IEnumerable<string> personasChunk, CondicionAlbLiqLinTotal cond)
        {
            var sql = new StringBuilder("SELECT DISTINCT * FROM V_AlbLiqLinTotal WHERE 1=1");
            var p = new DynamicParameters();

            if (((Condicion)cond).FechaInicio.HasValue)
            {
                sql.Append(" AND Fecha >= @fechaInicio");
                // Taking .Date drops the time of day, so the whole first day is included from
                // midnight.
                p.Add("fechaInicio", ((Condicion)cond).FechaInicio.Value.Date);
            }

            if (((Condicion)cond).FechaFin.HasValue)
            {
                sql.Append(" AND Fecha <= @fechaFin");
                // This moves the bound to the last instant of the end day. For example, day D at
                // 15:00 becomes D 23:59:59.997, which keeps the bound below the next midnight even
                // at datetime's roughly 3 ms precision.
                p.Add("fechaFin", ((Condicion)cond).FechaFin.Value.Date.AddDays(1).AddMilliseconds(-3));
            }

            // A null or a 0 both mean "no bound", so a number bound of 0 cannot be set.
            if (cond.NumeroDesde is not null and not 0)
            {
                sql.Append(" AND Numero >= @numeroDesde");
                p.Add("numeroDesde", cond.NumeroDesde.Value);
            }

            if (cond.NumeroHasta is not null and not 0)
            {
                sql.Append(" AND Numero <= @numeroHasta");
                p.Add("numeroHasta", cond.NumeroHasta.Value);
            }

            if (cond.seccion.HasValue)
            {
                sql.Append(" AND Fk_seccion = @seccion");
                p.Add("seccion", cond.seccion.Value);
            }

            if (cond.campaña.HasValue)
            {
                sql.Append(" AND Fk_campana = @campana");
                p.Add("campana", cond.campaña.Value);
            }

            if (cond.TipoLiquidacion.HasValue)
            {
                sql.Append(" AND Tipo_liq = @tipoLiq");
                p.Add("tipoLiq", cond.TipoLiquidacion.Value);
            }

            // Dapper expands the list into one parameter per element. An empty list is skipped, so
            // it does not filter at all.
            if (cond.ListSeries != null && cond.ListSeries.Any())
            {
                sql.Append(" AND Serie IN @series");
                p.Add("series", cond.ListSeries);
            }

            // Unlike the other lists, this filter is added whenever the collection is non-null,
            // even if it is empty.
            if (personasChunk != null)
            {
                sql.Append(" AND Persona IN @personas");
                p.Add("personas", personasChunk);
            }

            if (((Condicion)cond).ListArticulos != null && ((Condicion)cond).ListArticulos.Any())
            {
                sql.Append(" AND Articulo IN @articulos");
                p.Add("articulos", ((Condicion)cond).ListArticulos);
            }

            if (!string.IsNullOrWhiteSpace(cond.Id_Filtro))
            {
                sql.Append(" AND Id_filtro = @idFiltro");
                p.Add("idFiltro", cond.Id_Filtro);
            }

            // A null or false value both exclude lines already linked, as document type "AL", to
            // an invoice line or a sales delivery-note line for the same customer as the line's
            // Persona.
            if (cond.IncluirFacturados != true)
            {
                sql.Append(@" AND NOT EXISTS (SELECT 1 FROM Facturas_venta_lineas fvl
                                INNER JOIN Facturas_venta fv ON fv.Serie = fvl.Serie AND fv.Numero = fvl.Numero
                                WHERE fvl.Tipo_doc_asociado = @tipoAlbCosecha AND fvl.Id_doc_asociado = V_AlbLiqLinTotal.Id_alb_liq_lin
                                AND fv.Codigo_cliente = V_AlbLiqLinTotal.Persona)");
                sql.Append(@" AND NOT EXISTS (SELECT 1 FROM Alb_venta_lineas avl
                                INNER JOIN Alb_venta av ON av.Serie = avl.Serie AND av.Numero = avl.Numero
                                WHERE avl.Tipo_doc_asociado = @tipoAlbCosecha AND avl.Id_doc_asociado = V_AlbLiqLinTotal.Id_alb_liq_lin
                                AND av.Codigo_cliente = V_AlbLiqLinTotal.Persona)");
                // This single parameter serves both NOT EXISTS subqueries.
                p.Add("tipoAlbCosecha", "AL");
            }

            return (sql.ToString(), p);
        }

        #endregion

        #region Sincroniza presupuesto de venta a pedido de venta
        /// <summary>
        /// Dapper maps result columns to these properties by name, so they must match the query's
        /// column aliases.
        /// </summary>
        private class PmpLoteRow { public string Articulo { get; set; } public string Lote { get; set; } public decimal? Pmp_lote { get; set; } }
        private class PmpArticuloRow { public string Articulo { get; set; } public decimal? Pmp { get; set; } }
        #endregion
    }
}
