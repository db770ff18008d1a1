using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Alb_compra_previoRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Alb_compra_previoRepository
    {
        /// <summary>Page nPag (from 0) of the previous purchase notes that match the search.</summary>
        public List<Alb_compra_previo> GetWPagIncludes(ushort nPag, string sqlWhere, string sqlAnd)
        {
            return Busqueda(sqlWhere, sqlAnd).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG).ToList();
        }
    }
}
