using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Asientos_lineaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Asientos_lineaRepository
    {
        /// <summary>The accounting entry line of the id; null when there is none.</summary>
        public Asientos_linea Asientos_Linea_GetByIdIncludesTotal(Guid id)
        {
            return ObjectSet.FirstOrDefault(x => x.id == id);
        }
    }
}
