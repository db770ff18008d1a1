using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of FT_articulosRepository that the service (005) calls.
namespace CalreNix
{
    public partial class FT_articulosRepository
    {
        /// <summary>The technical sheet of the code; null when there is none.</summary>
        public FT_articulos FT_Articulos_GetById(string codigoFT)
        {
            return ObjectSet.FirstOrDefault(x => x.Codigo_FT == codigoFT);
        }

        /// <summary>The technical sheet of the code; null when there is none.</summary>
        public FT_articulos FT_Articulos_GetByIdIncludesBasic(string codigoFT)
        {
            return ObjectSet.FirstOrDefault(x => x.Codigo_FT == codigoFT);
        }
    }
}
