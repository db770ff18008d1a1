using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of OP_control_pesos_cabeceraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class OP_control_pesos_cabeceraRepository
    {
        /// <summary>
        /// The weight control headers from the date on, by date; without traerCabecerasConPesos only
        /// those that have no weighing yet.
        /// </summary>
        public List<OP_control_pesos_cabecera> OP_control_pesos_cabecera_GetByFechaInicio(DateTime fechaInicio, bool traerCabecerasConPesos)
        {
            Entities contexto = (Entities)Context;
            DateTime desde = Funciones.FechaConHoraMinima(fechaInicio);
            IQueryable<OP_control_pesos_cabecera> cabeceras = ObjectSet.Where(x => x.Fecha >= desde);
            if (!traerCabecerasConPesos)
                cabeceras = cabeceras.Where(x => !contexto.OP_control_pesos_linea.Any(l => l.Fk_cabecera == x.Id));
            return cabeceras.OrderBy(x => x.Fecha).ToList();
        }

        /// <summary>The weighings (OP_control_pesos_linea) controlled between the two dates (whole days), by time.</summary>
        public List<OP_control_pesos_linea> GetPesosByFechas(DateTime desde, DateTime hasta)
        {
            DateTime inicio = Funciones.FechaConHoraMinima(desde);
            DateTime fin = Funciones.FechaConHoraMaxima(hasta);
            return ((Entities)Context).OP_control_pesos_linea.Where(x => x.Fecha_control >= inicio && x.Fecha_control <= fin)
                .OrderBy(x => x.Fecha_control).ToList();
        }
    }
}
