/*
 * Writes and reads a representative's visits for the service layer. The update loads the stored
 * visits of one calendar month and deletes those whose Id the incoming list lacks. It then updates
 * or adds one row per incoming visit and commits everything in a single SaveChanges. The outcome
 * is reported through a ClsEstado instead of an exception. The report runs one grouped SQL query
 * over the visits, joined twice to V_Personas for names, and maps each row to a
 * RepresentanteVisitasClienteService.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

// Members of Representante_visitaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Representante_visitaRepository
    {
        /// <summary>
        /// Saves the representative's visits of the month as the list gives them: visits of the
        /// month not in the list are deleted, the others updated, the new ones added.
        /// </summary>
        public ClsEstado<Representante_visita> Representante_visita_UpdateAll(string representante, int year, int month, IList<Representante_visita> listVisitas)
        {
            // Any exception while loading, deleting or saving ends in AddException, so callers
            // must check estado rather than catch. Estado is set true only after SaveChanges
            // returns.
            ClsEstado<Representante_visita> estado = new ClsEstado<Representante_visita>();
            try
            {
                // A null list counts as empty, which deletes every visit the representative has in
                // that month.
                List<Representante_visita> visitas = (listVisitas ?? new List<Representante_visita>()).ToList();
                List<Guid> ids = visitas.Select(x => x.Id).ToList();
                List<Representante_visita> actuales = Representante_visita_GetVisitasByIdRepresentante(representante, year, month);
                // Deletions are only queued in the context here; nothing reaches the database
                // until SaveChanges.
                foreach (Representante_visita actual in actuales.Where(x => !ids.Contains(x.Id)))
                    ObjectSet.DeleteObject(actual);
                foreach (Representante_visita visita in visitas)
                {
                    Guid id = visita.Id;
                    // The match is looked up first among the month's visits, then anywhere in the
                    // set. A visit whose Id exists under another month or representative is
                    // therefore updated and moved here. Guid.Empty skips the set lookup and marks
                    // a new visit.
                    Representante_visita guardada = actuales.FirstOrDefault(x => x.Id == id) ?? (id == Guid.Empty ? null : ObjectSet.FirstOrDefault(x => x.Id == id));
                    if (guardada == null)
                    {
                        // A new row keeps the caller's Id when one is given, so a Guid made by the
                        // client survives the save; Guid.Empty gets a fresh Guid.
                        guardada = new Representante_visita { Id = id == Guid.Empty ? Guid.NewGuid() : id };
                        ObjectSet.AddObject(guardada);
                    }
                    guardada.Fecha = visita.Fecha;
                    // The representative always comes from the parameter, whatever the incoming
                    // visit holds.
                    guardada.Fk_representante = representante;
                    guardada.Fk_cliente = visita.Fk_cliente;
                    guardada.Realizada = visita.Realizada;
                    guardada.Cliente_no_previsto = visita.Cliente_no_previsto;
                    guardada.Fk_expediente = visita.Fk_expediente;
                    guardada.Es_visita_prevista = visita.Es_visita_prevista;
                }
                Context.SaveChanges();
                estado.Estado = true;
            }
            catch (Exception ex)
            {
                estado.AddException(ex);
            }
            return estado;
        }

        /// <summary>
        /// Visits report: for each representative of the list (all when empty) and customer, the
        /// visits between the dates, how many were made and how many were planned, and the last one.
        /// </summary>
        public List<RepresentanteVisitasClienteService> Representante_visita_GetVisitasReportRepresentantesByFechas(List<string> listRepresentantes, DateTime fechaDesde, DateTime fechaHasta)
        {
            // LEFT JOIN keeps visits whose representative or customer has no V_Personas row, with
            // a null name. Example: 3 visits in range for one pair, 2 with Realizada=1 and 1 with
            // Es_visita_prevista=1, give Visitas 3, VisitasRealizadas 2 and VisitasPrevistas 1.
            ConsultaServicio consulta = new ConsultaServicio(
                "SELECT V.Fk_representante, R.NombreCompleto AS NombreRepresentante, V.Fk_cliente, C.NombreCompleto AS NombreCliente, " +
                "COUNT(*) AS Visitas, SUM(CASE WHEN V.Realizada=1 THEN 1 ELSE 0 END) AS VisitasRealizadas, " +
                "SUM(CASE WHEN V.Es_visita_prevista=1 THEN 1 ELSE 0 END) AS VisitasPrevistas, MAX(V.Fecha) AS UltimaVisita " +
                "FROM Representante_visita V LEFT JOIN V_Personas R ON R.Codigo=V.Fk_representante LEFT JOIN V_Personas C ON C.Codigo=V.Fk_cliente");
            consulta.Fechas("V.Fecha", fechaDesde, fechaHasta);
            consulta.En("V.Fk_representante", listRepresentantes);
            // GROUP BY and ORDER BY are appended only after consulta has added its date and
            // representative conditions, because SQL needs any WHERE clause before them.
            string sql = consulta.Sql + " GROUP BY V.Fk_representante, R.NombreCompleto, V.Fk_cliente, C.NombreCompleto ORDER BY V.Fk_representante, V.Fk_cliente";
            // ExecuteStoreQuery fills each result object by matching column aliases to property
            // names, so renaming an alias breaks the mapping.
            return Context.ExecuteStoreQuery<RepresentanteVisitasClienteService>(sql, consulta.Parametros.Cast<object>().ToArray()).ToList();
        }
    }
}
