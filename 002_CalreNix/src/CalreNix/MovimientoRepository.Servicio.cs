using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of MovimientoRepository that the service (005) calls.
namespace CalreNix
{
    public partial class MovimientoRepository
    {
        /// <summary>The next free movement number of the movement type (above its counter and its movements).</summary>
        public long GetNumeroLibreByTipoMovimiento(string tipoMovimiento)
        {
            Entities contexto = (Entities)Context;
            long maximoMovimientos = contexto.Movimientos.Where(x => x.Tipo_movimiento == tipoMovimiento).Max(x => x.Movimiento1) ?? 0;
            long contador = contexto.Tipos_movimientos.Where(x => x.Codigo == tipoMovimiento).Select(x => x.Ultimo_numero).FirstOrDefault() ?? 0;
            return Math.Max(maximoMovimientos, contador) + 1;
        }

        /// <summary>
        /// Stock movements that share a date and time get 10 ms more each (in document and line
        /// order) so that every movement has its own instant. Returns the movements moved.
        /// </summary>
        public ObjGlobal AddMillisecondsMovements()
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                int filas = Context.ExecuteStoreCommand(@"
;WITH C AS (
    SELECT Fecha_hora, ROW_NUMBER() OVER (PARTITION BY Fecha_hora ORDER BY SerieTipoDoc, Tipo_movimiento, Movimiento, Linea, Id) - 1 AS N
    FROM Movimientos WHERE Fecha_hora IS NOT NULL
)
UPDATE C SET Fecha_hora = DATEADD(ms, N * 10, Fecha_hora) WHERE N > 0");
                resultado.Serializa(filas);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
