using Globales;
using System;

// Members of Alb_liq_linRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Alb_liq_linRepository
    {
        /// <summary>
        /// Updates a harvest note line from the marking screens. What the screens send
        /// (DTO_Albaran_lin_marcajes) is defined nowhere in the tree, so there is nothing to build it on.
        /// </summary>
        public ObjGlobal Marcajes_ActualizarAlbaranLin(DTO_Albaran_lin_marcajes linea)
        {
            throw new NotImplementedException("Marcajes_ActualizarAlbaranLin: los datos de la línea enviada desde marcajes no están definidos en el código");
        }
    }
}
