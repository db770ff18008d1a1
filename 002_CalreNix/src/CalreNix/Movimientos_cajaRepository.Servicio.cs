/*
 * Builds one query of cash movements, filtered by terminal and by date range, and returns the rows
 * sorted by date and then by code. Each filter is added only when its argument is given.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Movimientos_cajaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Movimientos_cajaRepository
    {
        /// <summary>The cash movements of the terminal between the dates (each optional), in date order.</summary>
        public List<Movimientos_caja> Movimientos_caja_GetByTerminalFecha(short? terminal, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            IQueryable<Movimientos_caja> movimientos = ObjectSet;
            if (terminal != null) movimientos = movimientos.Where(x => x.Terminal == terminal.Value);
            if (fechaDesde != null)
            {
                // The start date is moved back to the beginning of its day, so the whole first day
                // is included.
                DateTime desde = Funciones.FechaConHoraMinima(fechaDesde.Value);
                movimientos = movimientos.Where(x => x.Fecha >= desde);
            }
            if (fechaHasta != null)
            {
                // The end date is moved forward to the end of its day, so passing the same date
                // twice returns that whole day.
                DateTime hasta = Funciones.FechaConHoraMaxima(fechaHasta.Value);
                movimientos = movimientos.Where(x => x.Fecha <= hasta);
            }
            return movimientos.OrderBy(x => x.Fecha).ThenBy(x => x.Codigo).ToList();
        }
    }
}
