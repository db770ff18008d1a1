/*
 * Reads the first row of Parametros and derives values from it: customer statistics per month
 * (distinct buyers, repeat buyers, inactive customers), a closing cut-off date for each document
 * type, and the database update timestamp. The statistics method opens its own Entities context
 * from Variables.CadenaConexio and disposes it when done. The other methods use the class's db
 * context. The readers that order rows take the lowest Codigo. Missing rows or dates fall back to
 * fixed defaults instead of failing, except in the update method, which rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using static Globales.EnumColecciones;
using Globales;
using System.Security.Permissions;
using CalreNix;
using Mapster;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Data;
using System.Drawing.Printing;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class DataManager

    {
        /// <summary>
        /// Takes the month entries built by GetTAM_NuevosClientes and adds buyer counts, inactive
        /// counts and a month description to each. month is passed straight to that helper together
        /// with the chart length.
        /// </summary>
        public List<PeriodicidadClientes> Estadisticas_GetPeriodicidadClientes(int month)
        {
            using (Entities db = new Entities(Variables.CadenaConexio))
            {
                Parametro param = db.Parametros.FirstOrDefault();
                // With no Parametros row, or with null columns, both windows default to 12 months.
                byte numMesGrafico = (param?.Num_meses_grafico_clientes) ?? (byte) 12;
                byte numMesInactivo = (param?.Num_meses_cliente_inactivo) ?? (byte) 12;

                //año máximo (ya debería venir con el año máximo de ls que se eligieron en el filtro) y los seis meses anteriores
                //Muestro los clientes que han comprado x mes, y cuantos son nuevos y cuantos no, y de lo que compraba antes, los que están inactivos

                List<PeriodicidadClientes> _periodicidad = GetTAM_NuevosClientes(db, month, numMesGrafico);

                // Each entry already carries Fecha, Mes, Year and ClientesNuevos from the helper.
                // The loop only adds the remaining figures, so it runs two count queries per
                // month.
                for (int i = 0; i < _periodicidad.Count; i++)
                {
                    PeriodicidadClientes period = _periodicidad[i];
                    // fechaMax anchors the inactivity window. The buyer count just below filters
                    // on Mes and Year instead, so it covers the whole calendar month whatever the
                    // day in Fecha. Distinct on Codigo_cliente means a customer with several
                    // invoices in the month counts once.
                    DateTime fechaMax = period.Fecha;
                    //todos los clientes que han comprado en el mes
                    int clientesCompradores = db.FacturasVentas
				.Where(x=> x.Fecha_hora.HasValue && x.Fecha_hora.Value.Month == period.Mes && x.Fecha_hora.Value.Year == period.Year) //Para que me cuenten solo los del mes x del año y
                     .Select(x => x.Codigo_cliente)
                     .Distinct()
                     .Count();

                    // maxFecha is the last second of the month of Fecha: a Fecha in April gives
                    // day 30, and one in February gives 28 or 29, so invoices late on the final
                    // day still fall inside the window.
                    int day = DateTime.DaysInMonth(fechaMax.Year, fechaMax.Month);
                    DateTime maxFecha = new DateTime(fechaMax.Year, fechaMax.Month, day, 23, 59, 59);
                    // minFecha keeps the day and time of Fecha, not the month start, and AddMonths
                    // clamps the day when it lands in a shorter month. The inactive query below
                    // counts a customer only when there is an invoice before minFecha and none
                    // from minFecha through maxFecha. A customer who never bought is not counted,
                    // and neither is one who bought inside the window. Empty customer codes are
                    // ignored in both checks.
                    DateTime minFecha = fechaMax.AddMonths(-numMesInactivo);

                    //son clientes que han comprado, pero no en este mes
                    //con la fecha del parámetro que me dice el nº de meses que no han comprado (El mes actual menos los meses del parámetro = n meses que no han comprado)
                    int clientesInactivos = db.Personas
                                           .Where(x => db.Facturas_venta.Where(y => (!String.IsNullOrEmpty(y.Codigo_cliente)) && y.Codigo_cliente == x.Codigo
                                            && y.Fecha_hora.HasValue
                                            && y.Fecha_hora.Value < minFecha).Any()
                                            &&
                                            !db.Facturas_venta.Where(z => (!String.IsNullOrEmpty(z.Codigo_cliente)) && z.Codigo_cliente == x.Codigo
                                                  && z.Fecha_hora.HasValue 
                                                  && z.Fecha_hora.Value >= minFecha && z.Fecha_hora <= maxFecha)                                                 
                                                  .Any()
                                            )
                                           .Select(s => s.Codigo)
                                           .Distinct()
                                           .Count();

                    // Repeat buyers are all distinct buyers of the month minus those the helper
                    // marked as new: 40 buyers with 15 new gives 25.
                    period.ClientesComprado = clientesCompradores - period.ClientesNuevos;
                    period.ClientesInactivos = clientesInactivos;
                    // MesDescripcion is looked up from the month number through
                    // EnumColecciones.GetDescripcionMes.
                    period.MesDescripcion = EnumColecciones.GetDescripcionMes(period.Mes);
                }

                // The return happens inside the using block, so the context is disposed only after
                // every count has been stored in the entries.
                return _periodicidad;
            }
        }

        #region Varios
        /// <summary>
        /// When the table is empty, FirstOrDefault yields null and reading Fecha_act_bd throws. The
        /// catch turns that, and any query failure, into a null result.
        /// </summary>
        public DateTime? Parametros_GetFechaActualizacionBD()
        {
            try
            {
                return db.Parametros.OrderBy(obj => obj.Codigo).FirstOrDefault().Fecha_act_bd;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Returns the closing date for received invoices as the last second of its stored day, so
        /// &lt;= comparisons include every document dated that day. For example, a stored 10:15
        /// becomes 23:59:59 of the same day. The other Cierre getters below repeat these steps on
        /// their own column.
        /// </summary>
        public DateTime Parametros_Get_Cierre_fact_recibidas()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_fact_recibidas).FirstOrDefault();
            // An empty table and a null column both arrive here as null, because FirstOrDefault on
            // the projected nullable column returns null. Either way the fixed fallback instant is
            // returned.
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                // Values rejected by the EsFechaValida extension also get the fallback, so callers
                // always receive a DateTime and never null.
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }
        /// <summary>
        /// Same steps as the received-invoice getter, reading Cierre_fact_emitidas.
        /// </summary>
        public DateTime Parametros_Get_Cierre_fact_emitidas()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_fact_emitidas).FirstOrDefault();
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }
        /// <summary>
        /// Same steps on Cierre_ped_compra.
        /// </summary>
        public DateTime Parametros_Get_Cierre_ped_compra()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_ped_compra).FirstOrDefault();
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }
        /// <summary>
        /// Same steps on Cierre_alb_compra.
        /// </summary>
        public DateTime Parametros_Get_Cierre_alb_compra()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_alb_compra).FirstOrDefault();
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }
        /// <summary>
        /// Same steps on Cierre_pres_venta.
        /// </summary>
        public DateTime Parametros_Get_Cierre_pres_venta()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_pres_venta).FirstOrDefault();
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }
        /// <summary>
        /// Same steps on Cierre_ped_venta.
        /// </summary>
        public DateTime Parametros_Get_Cierre_ped_venta()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_ped_venta).FirstOrDefault();
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }
        /// <summary>
        /// Same steps on Cierre_alb_venta.
        /// </summary>
        public DateTime Parametros_Get_Cierre_alb_venta()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_alb_venta).FirstOrDefault();
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }
        /// <summary>
        /// Same steps, but the column read is Fecha_cierre_incidencias, whose name does not follow
        /// the Cierre_ pattern of its siblings.
        /// </summary>
        public DateTime Parametros_Get_Cierre_incidencias()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Fecha_cierre_incidencias).FirstOrDefault();
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }
        /// <summary>
        /// Same steps on Cierre_asientos.
        /// </summary>
        public DateTime Parametros_Get_Cierre_asientos()
        {
            DateTime? fechaFinal = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_asientos).FirstOrDefault();
            if (fechaFinal == null)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!((DateTime?)fechaFinal).EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }

                DateTime fecha = ((DateTime)fechaFinal);

                return new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            }
        }

        /// <summary>
        /// Stores the given timestamp in the lowest-Codigo row. When the table is empty, it first
        /// builds a row with Codigo 1 and a fixed Descripcion, then saves immediately.
        /// </summary>
        public void Parametros_UpdateFechaActualizacionBD(DateTime fecha)
        {
            try
            {
                Parametro parametros = db.Parametros.OrderBy(obj => obj.Codigo).FirstOrDefault();
                if (parametros == null)
                {
                    parametros = new Parametro();
                    parametros.Codigo = 1;
                    parametros.Descripcion = "Solrelor";
                }
                parametros.Fecha_act_bd = fecha;

                // Both the newly built row and a loaded one go through ApplyChanges before
                // SaveChanges writes them.
                db.Parametros.ApplyChanges(parametros);
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                // Errors are rethrown unchanged with their stack trace, unlike the readers in this
                // region, which return null or a default instead.
                throw;
            }

        }

        /// <summary>
        /// Loads the first row with its Divisa1 navigation included in the same query. It returns
        /// null both for an empty table and for any exception, so callers cannot tell the two
        /// apart.
        /// </summary>
        public Parametro Parametros_RefrescaParametros()
        {
            try
            {
                return db.Parametros.Include("Divisa1").FirstOrDefault();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion






    }


}
