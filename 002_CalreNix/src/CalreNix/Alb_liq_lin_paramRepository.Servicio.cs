using Globales;
using System;
using System.Linq;

// Members of Alb_liq_lin_paramRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Alb_liq_lin_paramRepository
    {
        /// <summary>The parameters of the harvest note line of the id (its series, number and line), by parameter.</summary>
        public ObjGlobal ALB_LIQ_LIN_PARAM_GET_BY_ID_LINEA(Guid idLinea)
        {
            var resultado = new ObjGlobal();
            try
            {
                Entities contexto = (Entities)Context;
                Alb_liq_lin linea = contexto.Alb_liq_lin.FirstOrDefault(x => x.Id == idLinea);
                if (linea == null)
                {
                    resultado.Mensaje = "La línea del albarán no existe";
                    return resultado;
                }
                resultado.Serializa(ObjectSet.Where(x => x.Serie == linea.Serie && x.Numero == linea.Numero && x.Linea == linea.Linea)
                    .OrderBy(x => x.Parametro).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }
    }
}
