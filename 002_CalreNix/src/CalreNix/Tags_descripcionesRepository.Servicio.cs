using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Tags_descripcionesRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Tags_descripcionesRepository
    {
        /// <summary>The descriptions of every tag, in order.</summary>
        public List<string> Tags_descripciones_GetDesc()
        {
            return ObjectSet.OrderBy(x => x.Descripcion).Select(x => x.Descripcion).ToList();
        }
    }
}
