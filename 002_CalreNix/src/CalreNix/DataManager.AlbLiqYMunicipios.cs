/*
 * Reads, updates and deletes Alb_liq delivery notes, creates missing Tipos_secciones rows, looks
 * up Municipio rows several ways, and builds monthly sales and new-customer figures for charts.
 * Most members work on the shared `db` context. The update and delete methods save through that
 * context, so any changes still pending on it from earlier calls are saved with them. Update and
 * delete report their outcome in a ClsEstado with Estado, Mensaje and Tag instead of throwing,
 * while the read methods rethrow. VentasInforme_GetByMes opens its own Entities from
 * Variables.CadenaConexio, and GetTAM_NuevosClientes works on whatever context it is given.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Globales.EnumColecciones;

namespace CalreNix
{
    public partial class DataManager
    {
        #region Albaranes de Liquidación

        /// <summary>
        /// Returns every delivery note ordered by Serie and then Numero.
        /// </summary>
        public List<Alb_liq> GetListAlbLiq()
        {
            try
            {
                return db.Alb_liq.OrderBy(obj => obj.Serie).ThenBy(obj => obj.Numero).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Alb_liq GetAlbLiq(string Serie, long Numero)
        {
            try
            {
                // First throws when no row has this Serie and Numero, so a missing note reaches
                // the caller as an exception rather than as null.
                return db.Alb_liq.Where(obj => obj.Serie == Serie && obj.Numero == Numero).OrderBy(obj => obj.Serie).ThenBy(obj => obj.Numero).First();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public long GetNumeroSerieAlbLiq(string SerieAlbLiq)
        {
            try
            {
                // The next free number is the series' last used number plus one, so Ultimo_numero
                // 41 gives 42.
                Series_albaranes_liq ser = db.Series_albaranes_liq.Where(obj => obj.Serie == SerieAlbLiq).First();
                return ser.Ultimo_numero.Value + 1;
            }
            catch (Exception)
            {
                // A missing series, a null Ultimo_numero (where .Value throws) or a database error
                // all end here, so 0 means no number could be worked out.
                return 0;
            }
        }

        public ClsEstado<Alb_liq> UpdateAlbLiq(Alb_liq alb)
        {
            ClsEstado<Alb_liq> ret = new ClsEstado<Alb_liq>();
            try
            {
                // ApplyChanges merges the tracked changes of the passed note into the context, and
                // SaveChanges writes them. A concurrency conflict is answered with the short
                // message "Concurrencia".
                db.Alb_liq.ApplyChanges(alb);
                db.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Albarán actualizado correctamente";
                ret.Tag = null;
                return ret;
            }
            catch (OptimisticConcurrencyException)
            {
                ret.Estado = false;
                ret.Mensaje = "Concurrencia";
                ret.Tag = null;
                return ret;
            }
            catch (Exception ex)
            {
                // The message is joined to the inner exception's message with " - " when there is
                // one, because the outer message alone often hides the database cause.
                String ret_s = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                ret.Estado = false;
                ret.Mensaje = ret_s;
                ret.Tag = null;
                return ret;
            }
        }

        public ClsEstado<Alb_liq> DelAlbLiq(Alb_liq obj)
        {
            ClsEstado<Alb_liq> ret = new ClsEstado<Alb_liq>();
            try
            {
                // The note is attached to the "Alb_liq" set and marked deleted, but its row is
                // only removed at SaveChanges.
                db.AttachTo("Alb_liq", obj);
                db.DeleteObject(obj);
                // El albaran en peso ha podido crear asociaciones en Alb_compra, tenemos que eliminarla antes de eliminar el albaran en peso
                db.ExecuteStoreCommand("UPDATE Alb_compra SET Asociacion_cosecha = NULL WHERE Asociacion_cosecha = {0}", $"AL-{obj.Serie}/{obj.Numero}");
                // A null Serie is sent as "" so that the SQL parameter is never null.
                db.ExecuteStoreCommand("DELETE FROM Calidad WHERE SerieTipoDoc={0} AND SerieTipoMov={1} AND NumeroMov={2}", "AL", obj.Serie ?? "", obj.Numero);
                db.SaveChanges();
                ret.Estado = true;
                ret.Mensaje = "Eliminado correctamente";
                ret.Tag = null;
                return ret;
            }
            catch (OptimisticConcurrencyException)
            {
                ret.Estado = false;
                ret.Mensaje = "El registro de modificó después de que usted lo recuperara. Revise los cambios.";
                ret.Tag = null;
                return ret;
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                ret.Mensaje = ex.Message;
                ret.Tag = null;
                return ret;
            }
        }

        #endregion

        #region Tipos_secciones

        /// <summary>
        /// Each of the seven codes is queried separately and added only when FirstOrDefault finds
        /// nothing. A repeated call therefore adds no duplicates, and when all codes already exist
        /// it saves nothing new.
        /// </summary>
        public void Tipos_secciones_CreaSiNoExisten()
        {
            // Creamos, si no existen, todos los tipos de secciones 
            // Los necesitamos para poder almacenar la Combinacion actual de las líneas de Calidad

            // La AL: Almazara
            Tipos_secciones tipo = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "AL");
            if (tipo == null)
            {
                tipo = new Tipos_secciones() { Codigo = "AL", Descripcion = "Almazara" };
                db.Tipos_secciones.ApplyChanges(tipo);
            }

            // La BO: Bodega
            tipo = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "BO");
            if (tipo == null)
            {
                tipo = new Tipos_secciones() { Codigo = "BO", Descripcion = "Bodega" };
                db.Tipos_secciones.ApplyChanges(tipo);
            }

            // La CE: Cereals
            tipo = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "CE");
            if (tipo == null)
            {
                tipo = new Tipos_secciones() { Codigo = "CE", Descripcion = "Cereals" };
                db.Tipos_secciones.ApplyChanges(tipo);
            }

            // La FD: Fruta dulce
            tipo = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "FD");
            if (tipo == null)
            {
                tipo = new Tipos_secciones() { Codigo = "FD", Descripcion = "Fruta dulce" };
                db.Tipos_secciones.ApplyChanges(tipo);
            }

            // La FS: Fruta seca
            tipo = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "FS");
            if (tipo == null)
            {
                tipo = new Tipos_secciones() { Codigo = "FS", Descripcion = "Fruta seca" };
                db.Tipos_secciones.ApplyChanges(tipo);
            }

            // La HU: Huerta
            tipo = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "HU");
            if (tipo == null)
            {
                tipo = new Tipos_secciones() { Codigo = "HU", Descripcion = "Huerta" };
                db.Tipos_secciones.ApplyChanges(tipo);
            }

            // La SU: Suministros
            tipo = db.Tipos_secciones.FirstOrDefault(x => x.Codigo == "SU");
            if (tipo == null)
            {
                tipo = new Tipos_secciones() { Codigo = "SU", Descripcion = "Suministros" };
                db.Tipos_secciones.ApplyChanges(tipo);
            }

            // One SaveChanges persists every section type added above in a single call.
            db.SaveChanges();
        }

        #endregion

        #region Municipios

        public bool Municipio_Existe(String provincia, String nombremunicipio)
        {
            try
            {
                // True as soon as at least one municipality matches both the province code and the
                // exact name.
                if (db.Municipios.Where(obj => (obj.Codigo_provincia == provincia && obj.Descripcion == nombremunicipio)).Count() > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public Municipio Municipio_GetMunicipioByNombre(String provincia, String nombremunicipio)
        {
            try
            {
                // When several municipalities share a province and name, the first one returned is
                // used. Count and First each run their own query.
                IQueryable<Municipio> qry = db.Municipios.Where(obj => (obj.Codigo_provincia == provincia && obj.Descripcion == nombremunicipio));
                if (qry.Count() > 0)
                {
                    return qry.First();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public String Municipio_GetDescripcion(Guid Codigo)
        {
            try
            {
                // Returns an empty string rather than null when no municipality has this Id.
                Municipio m = db.Municipios.Where(obj => obj.Id == Codigo).FirstOrDefault();
                if (m != null) { return m.Descripcion.ToString(); } else { return ""; };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Busca en codigos postales, el primero que coincida
        /// </summary>
        /// <param name="codigopostal"></param>
        /// <returns></returns>
        public Municipio Municipio_GetByPrimerCodigoPostal(string codigopostal)
        {
            try
            {
                // Only the first postal-code row is used, even if the code maps to several
                // municipalities. The result is null when the code is unknown or its Id_municipio
                // matches no Municipio.
                var qry = db.Codigos_postales.Where(obj => obj.Codigo_postal == codigopostal).FirstOrDefault();
                if (qry != null)
                {
                    return db.Municipios.Where(x=>x.Id == qry.Id_municipio).FirstOrDefault();
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public Municipio Municipio_GetByCodigoIne(string codigoIne) 
        {
            // Any and First run two queries. The result is null when no municipality has this Ine
            // code.
            IQueryable<Municipio> qry = db.Municipios.Where(obj => obj.Ine == codigoIne);
            if (qry.Any())
            {
                return qry.First();
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Informes en gráficas

        /// <summary>
        /// Returns one entry per month, newest first, going back from `month` of the current year.
        /// For example, with month 3 in 2024 and a month count of 12, the list runs from March 2024
        /// back to April 2023.
        /// </summary>
        public List<VentasInforme> VentasInforme_GetByMes(int month)
        {
            using (Entities entities = new Entities(Variables.CadenaConexio))
            {
                List<VentasInforme> ventasInformes = new List<VentasInforme>();

                // Averiguamos los últimos meses que queremos ver reflejados en la gráfica
                byte? numMeses = entities.Parametros.FirstOrDefault()?.Num_meses_grafico_ventas ?? 12;
                // Partimos de la fecha actual
                DateTime dtActual = DateTime.Today;
                // Y las establecemos a día 1 del mes recibido como parámetro
                DateTime dtMesFinal = new DateTime(dtActual.Year, month, 1);

                for (int i = 0; i < numMeses; i++)
                {
                    // Vamos retrocediendo meses de uno en uno
                    DateTime dt = dtMesFinal.AddMonths(-i);
                    // The `month` parameter is reused as the loop month. Each Sum runs its query
                    // right away with the current month and year. A month with no invoices sums to
                    // null, which GetValueOrDefault turns into 0.
                    month = dt.Month;
                    int year = dt.Year;

                    // Sacamos cuanto hemos facturado en ese mes
                    decimal? ventasMes = entities.FacturasVentas.Where(x => x.Fecha_hora.HasValue && x.Fecha_hora.Value.Month == month && x.Fecha_hora.Value.Year == year).Sum(x => x.Importe_base);

                    // Sacamos cuanto hemos facturado en ese mes del año anterior
                    decimal? ventasMesPreviousYear = entities.FacturasVentas.Where(x => x.Fecha_hora.HasValue && x.Fecha_hora.Value.Month == month && x.Fecha_hora.Value.Year == year - 1).Sum(x => x.Importe_base);

                    // Componemos el objeto a enviar
                    VentasInforme informe = new VentasInforme()
                    {
                        Mes = month,
                        MesDescripcion = EnumColecciones.GetDescripcionMes(month),
                        Year = year,
                        VentasMes = ventasMes.GetValueOrDefault(),
                        VentasMesPreviousYear = ventasMesPreviousYear.GetValueOrDefault()
                    };

                    ventasInformes.Add(informe);
                }

                // Calculamos la TAM de los meses, son los últimos 12 meses naturales, de fecha a fecha
                foreach (VentasInforme informesItem in ventasInformes)
                {
                    // The twelve-month window ends on the month's last day at 23:59:59 and starts
                    // on the first day eleven months earlier at 00:00:01. For example, March 2024
                    // covers 2023-04-01 00:00:01 through 2024-03-31 23:59:59.
                    DateTime dtFinal = new DateTime(informesItem.Year, informesItem.Mes, DateTime.DaysInMonth(informesItem.Year, informesItem.Mes), 23, 59, 59);
                    DateTime dt = dtFinal.AddMonths(-11);
                    DateTime fechaDesde = new DateTime(dt.Year, dt.Month, 1, 0, 0, 1);

                    // Restamos 11 meses para obtener los 12 meses
                    decimal? tam = entities.FacturasVentas.Where(x => x.Fecha_hora.HasValue && x.Fecha_hora.Value <= dtFinal && x.Fecha_hora.Value >= fechaDesde).Sum(x => x.Importe_base);

                    informesItem.TAM = tam.GetValueOrDefault();
                }

                return ventasInformes;
            }
        }

        /// <summary>
        /// Computes new customers per month and a twelve-month rolling total for the newest
        /// numMeses months. The `db` parameter hides the class field, so all queries run on the
        /// context passed in.
        /// </summary>
        private List<PeriodicidadClientes> GetTAM_NuevosClientes(Entities db, int month, byte numMeses)
        {
            List<PeriodicidadClientes> periodos = new List<PeriodicidadClientes>();

            // Partimos del día 1 del mes recibido como parámetro
            DateTime dtMesFinal = new DateTime(DateTime.Today.Year, month, 1);

            // Necesitamos 12 meses más de histórico para poder calcular la TAM
            int totalMeses = numMeses + 12;
            // The loop covers numMeses + 12 months so that even the oldest charted month has its
            // eleven earlier months available. A numMeses of 6 loops over 18 months.
            for (int i = 0; i < totalMeses; i++)
            {
                // Fecha is the first of the month at midnight. It is also the cutoff for "an
                // earlier invoice", so a customer counts as new only if their first invoice falls
                // in this month.
                DateTime Fecha = dtMesFinal.AddMonths(-i);
                month = Fecha.Month;
                int year = Fecha.Year;

                // Clientes con factura en el mes que no tenían ninguna factura anterior
                int nuevos = db.Personas
                    .Where(x => db.Facturas_venta.Any(y => y.Fecha_hora.HasValue && y.Fecha_hora.Value.Month == month && y.Fecha_hora.Value.Year == year && y.Codigo_cliente == x.Codigo)
                             && !db.Facturas_venta.Any(y => y.Fecha_hora.HasValue && y.Fecha_hora.Value < Fecha && y.Codigo_cliente == x.Codigo))
                    .Select(x => x.Codigo)
                    .Distinct()
                    .Count();

                PeriodicidadClientes periodo = new PeriodicidadClientes() { Year = year, Mes = month, Fecha = Fecha, ClientesNuevos = nuevos };
                periodos.Add(periodo);
            }

            // The list is sorted newest first, so indexes 0 to numMeses-1 are the months that will
            // be charted.
            periodos = periodos.OrderByDescending(x => x.Fecha).ToList();

            for (int n = 0; n < numMeses; n++)
            {
                PeriodicidadClientes cliente = periodos[n];
                // The window covers months after dtInicio and before this one, plus the month
                // itself: the 11 previous months plus the current month, so 12 in total.
                DateTime dtInicio = cliente.Fecha.AddMonths(-12);
                // For Fecha 2024-03-01, dtInicio is 2023-03-01, so this sums the months April 2023
                // through February 2024.
                decimal anteriores = periodos.Where(x => x.Fecha > dtInicio && x.Fecha < cliente.Fecha).Sum(x => x.ClientesNuevos);
                cliente.ClientesTAM = anteriores + cliente.ClientesNuevos;
            }

            // The twelve extra months were only history for the rolling sums and are dropped here.
            return periodos.Take(numMeses).ToList();
        }

        #endregion
    }
}
