/*
 * Builds clocking reports as DataSets over the V_Fichajes view and edits single clockings in the
 * Fichajes table. Every report starts from ConsultaFichajes, which puts the condition's date,
 * centre and operator filters on a ConsultaServicio; each report then adds its own filter, order
 * and table name. Every edit runs inside Resultado, which serializes the returned value into an
 * ObjGlobal and turns any exception into Estado false with its message. Edits that change or
 * create a clocking stamp it through Marcar before SaveChanges.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// Members of V_FichajesRepository that the service (005) calls: the clocking reports (datasets over
// V_Fichajes) and the edits of one clocking (table Fichajes).
namespace CalreNix
{
    public partial class V_FichajesRepository
    {
        /// <summary>
        /// The clockings of the condition: entry dates between FechaInicio and FechaFin (whole days),
        /// the centre and the operators of ListClientes.
        /// </summary>
        private static ConsultaServicio ConsultaFichajes(Condicion condicion, string select = "SELECT * FROM V_Fichajes")
        {
            ConsultaServicio consulta = new ConsultaServicio(select);
            // With no condition the bare select is returned, so the report covers every clocking
            // of the view.
            if (condicion == null)
                return consulta;
            consulta.Fechas("FechaFiltro", condicion.FechaInicio, condicion.FechaFin);
            if (condicion.Centro.HasValue)
                consulta.Y("Fk_centro={0}", condicion.Centro.Value);
            consulta.En("Fk_operario", condicion.ListClientes);
            return consulta;
        }

        /// <summary>Clockings with an incident, by operator and entry.</summary>
        public DataSet GetDataSet_Informe_Incidencias(Condicion condicion)
        {
            // Incidencia=1 is added after the shared filters, so it narrows them. Ordering by
            // operator then entry keeps each operator's incidents together.
            return ConsultaFichajes(condicion).Y("Incidencia=1").Orden("Fk_operario, Fecha_hora_entrada").DataSet(variablesConexion, "Incidencias");
        }

        /// <summary>Clockings of each worker, by operator and entry.</summary>
        public DataSet GetDataSet_Informe_Trabajador(Condicion condicion)
        {
            return ConsultaFichajes(condicion).Orden("Fk_operario, Fecha_hora_entrada").DataSet(variablesConexion, "Trabajador");
        }

        /// <summary>Clocking sheets: the clockings by operator, day and entry.</summary>
        public DataSet GetDataSetHojasFichajes(Condicion condicion)
        {
            // FechaFiltro sits between operator and entry, so each operator's sheet is split by
            // day before the clockings are put in time order.
            return ConsultaFichajes(condicion).Orden("Fk_operario, FechaFiltro, Fecha_hora_entrada").DataSet(variablesConexion, "HojasFichajes");
        }

        /// <summary>
        /// Clocking sheets with the planning: the clockings and, as a second table, the operators'
        /// calendar days (V_CalendariosOperariosLineas) of the dates.
        /// </summary>
        public DataSet GetDataSetHojasFichajesPlanificacionAusencias(Condicion condicion)
        {
            DataSet ds = GetDataSetHojasFichajes(condicion);
            ConsultaServicio planificacion = new ConsultaServicio("SELECT V.* FROM V_CalendariosOperariosLineas V INNER JOIN Calendarios_operarios_lineas L ON L.Id=V.Id INNER JOIN Calendarios_operarios C ON C.Id=L.Fk_cabecera");
            // With a null condition the planning is read without filters, matching the unfiltered
            // clockings.
            if (condicion != null)
            {
                // Dates filter the calendar line (L) and operators filter its header (C), because
                // the operator is held on the header.
                planificacion.Fechas("L.Fecha", condicion.FechaInicio, condicion.FechaFin);
                planificacion.En("C.Fk_operario", condicion.ListClientes);
            }
            DataTable tabla = planificacion.Orden("C.Fk_operario, L.Fecha").DataSet(variablesConexion, "Planificacion").Tables[0];
            // A DataTable can belong to only one DataSet, so it is taken out of the one
            // DataSet(...) created; otherwise ds.Tables.Add would throw.
            tabla.DataSet.Tables.Remove(tabla);
            ds.Tables.Add(tabla);
            return ds;
        }

        /// <summary>Number of clockings of each operator with each calculation profile.</summary>
        public DataSet GetDataSet_FICHAJES_INFORME_NUM_PERFILES(Condicion condicion)
        {
            // ISNULL makes a missing minutes value count as zero, while COUNT(*) still counts that
            // clocking. Example: three clockings of one profile with 60, null and 30 minutes give
            // Num_fichajes 3 and Minutos_efectivos 90.
            ConsultaServicio consulta = ConsultaFichajes(condicion, "SELECT Fk_operario, Nombre, Fk_perfil_calculo, COUNT(*) AS Num_fichajes, SUM(ISNULL(Minutos_efectivos,0)) AS Minutos_efectivos FROM V_Fichajes");
            // GROUP BY is appended to the built WHERE text, so ConsultaFichajes must not add an
            // ORDER BY of its own. The grouped SQL is therefore run by hand with the filter's
            // parameters.
            string sql = consulta.Sql + " GROUP BY Fk_operario, Nombre, Fk_perfil_calculo ORDER BY Fk_operario, Fk_perfil_calculo";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, consulta.Parametros);
            ds.Tables[0].TableName = "NumPerfiles";
            return ds;
        }

        /// <summary>The clockings (V_Fichajes) of the days FechaInicio to FechaFin of the operator Persona (or ListaPersonas) and centre.</summary>
        public ObjGlobal GetFichajesDias(FiltroBusquedaServicio filtro)
        {
            return Resultado(() =>
            {
                IQueryable<V_Fichajes> fichajes = ObjectSet;
                if (filtro.FechaInicio.HasValue)
                {
                    // Only the day is kept. Example: FechaInicio 3 March 10:45 and FechaFin 5
                    // March 08:00 give FechaFiltro >= 3 March 00:00 and < 6 March 00:00, so all of
                    // 5 March is included.
                    DateTime desde = filtro.FechaInicio.Value.Date;
                    fichajes = fichajes.Where(x => x.FechaFiltro >= desde);
                }
                if (filtro.FechaFin.HasValue)
                {
                    DateTime hasta = filtro.FechaFin.Value.Date.AddDays(1);
                    fichajes = fichajes.Where(x => x.FechaFiltro < hasta);
                }
                // When both Persona and ListaPersonas are given, both filters apply, so only an
                // operator in both is returned.
                if (!string.IsNullOrEmpty(filtro.Persona))
                    fichajes = fichajes.Where(x => x.Fk_operario == filtro.Persona);
                if (filtro.ListaPersonas != null && filtro.ListaPersonas.Any())
                {
                    List<string> operarios = filtro.ListaPersonas;
                    fichajes = fichajes.Where(x => operarios.Contains(x.Fk_operario));
                }
                if (filtro.Centro.HasValue)
                {
                    int centro = filtro.Centro.Value;
                    fichajes = fichajes.Where(x => x.Fk_centro == centro);
                }
                // ToList runs the query inside Resultado, so database errors are reported in the
                // ObjGlobal instead of escaping.
                return fichajes.OrderBy(x => x.Fk_operario).ThenBy(x => x.Fecha_hora_entrada).ToList();
            });
        }

        /// <summary>Deletes the clocking.</summary>
        public ObjGlobal DelFichajeById(Guid id)
        {
            return Resultado(() =>
            {
                Entities db = (Entities)Context;
                // First throws when no clocking has the id. Resultado returns that as Estado false
                // with the message.
                Fichaje fichaje = db.Fichajes.First(x => x.id == id);
                db.Fichajes.DeleteObject(fichaje);
                db.SaveChanges();
                return id;
            });
        }

        /// <summary>Copies the clocking under a new id; returns the copy.</summary>
        public ObjGlobal DuplicarFichajeById(Guid id)
        {
            return Resultado(() =>
            {
                Entities db = (Entities)Context;
                Fichaje origen = db.Fichajes.First(x => x.id == id);
                Fichaje copia = new Fichaje();
                // Only plain readable and writable properties of value type or string are copied.
                // Related entities and collections are left behind, so the copy has no links to
                // the original's related objects.
                foreach (var propiedad in typeof(Fichaje).GetProperties().Where(x => x.CanRead && x.CanWrite && x.GetIndexParameters().Length == 0
                    && (x.PropertyType.IsValueType || x.PropertyType == typeof(string))))
                    propiedad.SetValue(copia, propiedad.GetValue(origen, null), null);
                // The copied key is replaced, and the creation stamps are set to now and the app
                // user. Marcar then sets the modification stamps too.
                copia.id = Guid.NewGuid();
                copia.Fecha_creacion = DateTime.Now;
                copia.Usuario_creacion = variablesConexion.UsuarioApp;
                db.Fichajes.AddObject(copia);
                Marcar(copia);
                db.SaveChanges();
                return copia;
            });
        }

        /// <summary>
        /// Joins two clockings of one operator into the first: the earlier entry and the later
        /// exit of the two; the second is deleted. Returns the joined one.
        /// </summary>
        public ObjGlobal UnirDosFichajesById(Guid id1, Guid id2)
        {
            return Resultado(() =>
            {
                Entities db = (Entities)Context;
                Fichaje primero = db.Fichajes.First(x => x.id == id1);
                Fichaje segundo = db.Fichajes.First(x => x.id == id2);
                // Clockings of different operators are refused before any field changes, so
                // nothing is saved.
                if (primero.Fk_operario != segundo.Fk_operario)
                    throw new InvalidOperationException("Los fichajes son de operarios distintos.");
                // Menor and Mayor skip a missing side. Example: first 08:00 to no exit and second
                // 07:30 to 15:00 give a joined clocking of 07:30 to 15:00.
                primero.Fecha_entrada = Menor(primero.Fecha_entrada, segundo.Fecha_entrada);
                primero.Fecha_entrada_ofi = Menor(primero.Fecha_entrada_ofi, segundo.Fecha_entrada_ofi);
                primero.Fecha_salida = Mayor(primero.Fecha_salida, segundo.Fecha_salida);
                primero.Fecha_salida_ofi = Mayor(primero.Fecha_salida_ofi, segundo.Fecha_salida_ofi);
                // The joined clocking keeps an incident if either clocking had one.
                primero.Incidencia = primero.Incidencia || segundo.Incidencia;
                Marcar(primero);
                // The deletion and the update go out in the same SaveChanges call.
                db.Fichajes.DeleteObject(segundo);
                db.SaveChanges();
                return primero;
            });
        }

        /// <summary>Swaps the entry and the exit (real and official) of the clocking. Returns it.</summary>
        public ObjGlobal IntercambiaESFichajeById(Guid id)
        {
            return Resultado(() =>
            {
                Entities db = (Entities)Context;
                Fichaje fichaje = db.Fichajes.First(x => x.id == id);
                // The old entry is held so the swap doesn't lose it. A null entry or exit is
                // swapped like any other value.
                DateTime? entrada = fichaje.Fecha_entrada;
                fichaje.Fecha_entrada = fichaje.Fecha_salida;
                fichaje.Fecha_salida = entrada;
                DateTime? entradaOfi = fichaje.Fecha_entrada_ofi;
                fichaje.Fecha_entrada_ofi = fichaje.Fecha_salida_ofi;
                fichaje.Fecha_salida_ofi = entradaOfi;
                Marcar(fichaje);
                db.SaveChanges();
                return fichaje;
            });
        }

        private void Marcar(Fichaje fichaje)
        {
            fichaje.Fecha_modificacion = DateTime.Now;
            fichaje.Usuario_modificacion = variablesConexion.UsuarioApp;
        }

        /// <summary>
        /// A null counts as missing, not as the lowest value. Menor(null, 09:00) is 09:00, and two
        /// nulls give null. Mayor works the same way for the highest value.
        /// </summary>
        private static DateTime? Menor(DateTime? a, DateTime? b) => !a.HasValue ? b : !b.HasValue ? a : (a < b ? a : b);

        private static DateTime? Mayor(DateTime? a, DateTime? b) => !a.HasValue ? b : !b.HasValue ? a : (a > b ? a : b);

        private static ObjGlobal Resultado<TValor>(Func<TValor> operacion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                resultado.Serializa(operacion());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // The inner exception's message is joined after a carriage return, so the client
                // sees both causes. The full exception is also kept through AddException.
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
