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
    }
}
