using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of ParametroRepository that the service (005) calls.
namespace CalreNix
{
    public partial class ParametroRepository
    {
        /// <summary>
        /// True once a day: when the automatic printing has not run today, its date is set to now
        /// (saved) and true comes back; otherwise false.
        /// </summary>
        public bool UpdateFechaIfHasToPrintAutomatico()
        {
            Parametro parametro = ObjectSet.FirstOrDefault();
            if (parametro == null) return false;
            DateTime hoy = DateTime.Today;
            if (parametro.Fecha_ultima_impresion_auto != null && parametro.Fecha_ultima_impresion_auto.Value >= hoy) return false;
            Context.ExecuteStoreCommand("UPDATE Parametros SET Fecha_ultima_impresion_auto = {0} WHERE Codigo = {1}", DateTime.Now, parametro.Codigo);
            return true;
        }
    }
}
