/*
 * Reads document due dates (vencimientos) and the sample-record dataset of loading/unloading
 * documents, and wraps outcomes for the caller. GetV_VencimientosDescripcionesByFiltro gets its
 * WHERE clause from GetSqlFiltro, which returns the SQL text and also fills the parameter list it
 * is given. The list is then passed to the store query, so text and parameters must come from the
 * same call. GetDatasetActaMuestras follows the same pattern with
 * ListadosVentaServicio.FiltroSerieNumero and returns the raw DataSet with its first table
 * renamed.
 */
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Vencimientos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of V_VencimientosDescripcionesRepository, V_VencimientosDescripcionesLineasRepository,
// V_CargaDescargaRepository and Movimientos_N43Repository that the service (005) calls.
namespace CalreNix
{
    public partial class V_VencimientosDescripcionesRepository
    {
        /// <summary>The due dates of the document (kind, series and number), by due date.</summary>
        public List<V_VencimientosDescripciones> GetVencimientosLineasDocumento(VencimientoDTO documento)
        {
            // A row must match all three parts of the document key: kind, series and number.
            return ObjectSet.Where(x => x.SerieTipoDoc == documento.SerieTipoDoc && x.serie_documento == documento.Serie && x.numero_documento == documento.Numero)
                .OrderBy(x => x.fecha_vencimiento).ToList();
        }

        /// <summary>
        /// The due dates of the filter (as program 1's V_VencimientosDescripciones search): dates
        /// of the document (Tipo 0) or of the due date, collection/payment, person, state, kind of
        /// document, series, number and file.
        /// </summary>
        public ObjGlobal GetV_VencimientosDescripcionesByFiltro(FiltroBusquedaServicio filtro)
        {
            // Errors do not escape this method: the catch turns them into Estado false, a message
            // and the stored exception.
            var resultado = new ObjGlobal();
            try
            {
                var parametros = new List<SqlParameter>();
                // GetSqlFiltro runs while this string is built, so the parameter list is filled
                // before the query below uses it.
                string sql = "SELECT * FROM V_VencimientosDescripciones " + GetSqlFiltro(filtro, parametros) + " ORDER BY fecha_vencimiento";
                // ExecuteStoreQuery maps result columns to V_VencimientosDescripciones properties
                // by name, and the SqlParameters are passed as plain objects.
                List<V_VencimientosDescripciones> vencimientos = ((Entities)Context)
                    .ExecuteStoreQuery<V_VencimientosDescripciones>(sql, parametros.Cast<object>().ToArray()).ToList();
                resultado.Serializa(vencimientos);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // The message joins outer and inner text. For example, "Error A" with inner "Error
                // B" gives "Error A - Error B".
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Adds one "AND …" line for each filter that is set. "WHERE 1=1" lets every condition
        /// start with AND, and with no filter set it matches every row. Filter values go into the
        /// parameter list, while the state clauses are fixed text.
        /// </summary>
        private static string GetSqlFiltro(FiltroBusquedaServicio filtro, List<SqlParameter> parametros)
        {
            // With no EstadoVencimientos, the state stays at the enum's zero value. The state
            // checks below add a clause only for the four named states.
            TipoVencimientoEnum tipoVencimiento = 0;
            if (filtro.EstadoVencimientos.HasValue)
                tipoVencimiento = (TipoVencimientoEnum)filtro.EstadoVencimientos;

            var str = new System.Text.StringBuilder();
            str.AppendLine("WHERE 1=1");
            // Tipo 0 filters on the document date, and any other Tipo filters on the due date.
            // Both bounds use the same column and are inclusive.
            string campoFecha = filtro.Tipo == 0 ? "fecha_documento" : "fecha_vencimiento";
            if (Funciones.IsDate(filtro.FechaInicio))
            {
                str.AppendLine("AND " + campoFecha + " >= @FechaInicio");
                // The start bound goes through FechaConHoraMinima and the end bound through
                // FechaConHoraMaxima before being sent.
                parametros.Add(new SqlParameter("@FechaInicio", Funciones.FechaConHoraMinima(filtro.FechaInicio.ToDateTime())));
            }
            if (Funciones.IsDate(filtro.FechaFin))
            {
                str.AppendLine("AND " + campoFecha + " <= @FechaFin");
                parametros.Add(new SqlParameter("@FechaFin", Funciones.FechaConHoraMaxima(filtro.FechaFin.ToDateTime())));
            }
            // With Aux_bool false, the value is compared directly with cobro_pago. With Aux_bool
            // true, value 1 also takes rows with cobro_pago 0 and a negative amount, and value 0
            // the reverse. For example, with Aux_bool true and value 1, a row with cobro_pago 0
            // and amount -50 is included. Any other value with Aux_bool true adds no clause.
            if (filtro.TipoVencimientos.HasValue)
            {
                if (!filtro.Aux_bool.ToBool())
                {
                    str.AppendLine("AND cobro_pago = @TipoVencimientos");
                    parametros.Add(new SqlParameter("@TipoVencimientos", (int)filtro.TipoVencimientos.Value));
                }
                else if (filtro.TipoVencimientos.Value == 1)
                    str.AppendLine("AND (cobro_pago=1 OR (Cobro_pago=0 AND Importe_vencimiento<0))");
                else if (filtro.TipoVencimientos.Value == 0)
                    str.AppendLine("AND (cobro_pago=0 OR (Cobro_pago=1 AND Importe_vencimiento<0))");
            }
            // A null or empty person adds no condition.
            if (!string.IsNullOrEmpty(filtro.Persona))
            {
                str.AppendLine("AND Fk_persona=@Persona");
                parametros.Add(new SqlParameter("@Persona", filtro.Persona));
            }
            // Pendiente keeps rows not yet integrated in the accounts. PendienteCobroPago also
            // requires the row to be open and without a SEPA header. ClientesCobrados and
            // ClientesSinCobrar test only Cerrado.
            if (tipoVencimiento == TipoVencimientoEnum.Pendiente)
                str.AppendLine("AND Fecha_integracion_contable IS NULL");
            else if (tipoVencimiento == TipoVencimientoEnum.PendienteCobroPago)
                str.AppendLine("AND Cerrado = 0 AND Fk_sepa_cabecera IS NULL AND Fecha_integracion_contable is NULL");
            else if (tipoVencimiento == TipoVencimientoEnum.ClientesCobrados)
                str.AppendLine("AND Cerrado = 1");
            else if (tipoVencimiento == TipoVencimientoEnum.ClientesSinCobrar)
                str.AppendLine("AND Cerrado = 0");
            if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
            {
                str.AppendLine("AND SerieTipoDoc = @SerieTipoDoc");
                parametros.Add(new SqlParameter("@SerieTipoDoc", filtro.SerieTipoDoc));
            }
            // Both series filters test serie_documento. When both are given with different values,
            // no row can match.
            if (!string.IsNullOrEmpty(filtro.SerieFacVenta))
            {
                str.AppendLine("AND serie_documento = @SerieFacVenta");
                parametros.Add(new SqlParameter("@SerieFacVenta", filtro.SerieFacVenta));
            }
            if (!string.IsNullOrEmpty(filtro.SerieFacCompra))
            {
                str.AppendLine("AND serie_documento = @SerieFacCompra");
                parametros.Add(new SqlParameter("@SerieFacCompra", filtro.SerieFacCompra));
            }
            // Numero is nullable, and a null compared with > 0 is false, so a null or non-positive
            // number adds nothing.
            if (filtro.Numero > 0)
            {
                str.AppendLine("AND numero_documento = @Numero");
                parametros.Add(new SqlParameter("@Numero", filtro.Numero.Value));
            }
            // Both parts are needed, and the match is a substring. For example, series "EX" and
            // number 12 searches for '%EX/12%', which also matches "EX/123".
            if (!string.IsNullOrEmpty(filtro.Expediente_serie) && filtro.Expediente_numero > 0)
            {
                str.AppendLine("AND Expedientes LIKE '%' + @Expediente + '%'");
                parametros.Add(new SqlParameter("@Expediente", filtro.Expediente_serie + "/" + filtro.Expediente_numero));
            }
            return str.ToString();
        }
    }

    public partial class V_VencimientosDescripcionesLineasRepository
    {
        /// <summary>The due-date lines of a file (expediente): V_VencimientosDescripcionesLineas has no fields in the model.</summary>
        public List<V_VencimientosDescripcionesLineas> GetVencimientosLineasExpediente(Guid idExpediente)
        {
            throw new NotImplementedException("GetVencimientosLineasExpediente");
        }
    }

    public partial class V_CargaDescargaRepository
    {
        /// <summary>
        /// The sample-record dataset (table ActaMuestras) of the loading/unloading documents of
        /// the list, read from the V_CargaDescarga view.
        /// </summary>
        public DataSet GetDatasetActaMuestras(List<SerieNumero> listaSerieNumero)
        {
            var parametros = new List<SqlParameter>();
            // A null list is passed on as an empty one, and the helper fills parametros for the
            // clause it returns.
            string filtro = ListadosVentaServicio.FiltroSerieNumero(listaSerieNumero ?? new List<SerieNumero>(), parametros);
            DataSet dataset = RepositorioServicio.DataSetConsulta(variablesConexion, "SELECT * FROM V_CargaDescarga " + filtro, parametros.ToArray());
            // Callers find the table by the name ActaMuestras.
            dataset.Tables[0].TableName = "ActaMuestras";
            return dataset;
        }
    }

    public partial class Movimientos_N43Repository
    {
        /// <summary>Bank statement (N43) movements of an entity: Movimientos_N43 and V_MovimientosN43Descripciones have no fields in the model.</summary>
        public List<V_MovimientosN43Descripciones> GetByEntidad(string entidad, bool isAutomatic)
        {
            throw new NotImplementedException("Movimientos_N43 GetByEntidad");
        }

        /// <summary>Matching an N43 movement with a payment and its entry: Movimientos_N43 has no fields in the model.</summary>
        public ClsEstado<Movimientos_N43> UpdateMovimientoVencimientos(Movimientos_N43 n43, cartera_pagos p, Asientos_cabecera c)
        {
            throw new NotImplementedException("UpdateMovimientoVencimientos");
        }
    }
}
