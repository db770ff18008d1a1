using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Movs_monederoRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Movs_monederoRepository
    {
        /// <summary>The wallet movements of the terminal between the dates (each bound when given), in date order.</summary>
        public List<Movs_monedero> Movs_monedero_GetByTerminalFecha(short? terminal, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            IQueryable<Movs_monedero> consulta = ObjectSet;
            if (terminal.HasValue) consulta = consulta.Where(x => x.Terminal == terminal);
            if (fechaDesde.HasValue)
            {
                DateTime desde = Funciones.FechaConHoraMinima(fechaDesde.Value);
                consulta = consulta.Where(x => x.Fecha >= desde);
            }
            if (fechaHasta.HasValue)
            {
                DateTime hasta = Funciones.FechaConHoraMaxima(fechaHasta.Value);
                consulta = consulta.Where(x => x.Fecha <= hasta);
            }
            return consulta.OrderBy(x => x.Fecha).ToList();
        }
    }
}
