using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Libros_movimientosRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Libros_movimientosRepository
    {
        /// <summary>The next free order number of the book.</summary>
        public long GetNumOrdenLibre(int fkLibro)
        {
            return (ObjectSet.Where(x => x.Fk_libro == fkLibro).Max(x => x.Orden) ?? 0) + 1;
        }
    }
}
