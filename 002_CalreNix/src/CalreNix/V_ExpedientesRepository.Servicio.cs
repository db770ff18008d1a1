using System.Collections.Generic;
using System.Linq;

// Members of V_ExpedientesRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_ExpedientesRepository
    {
        /// <summary>
        /// The case files related to the text: those whose related file is the series (and number,
        /// as "serie-numero" or "serie numero") given, or whose alternative id or certificate number is it.
        /// </summary>
        public List<V_Expedientes> getRelacionados(string buscar)
        {
            string texto = (buscar ?? string.Empty).Trim();
            string[] partes = texto.Split(new[] { '-', '/', ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            long numero;
            if (partes.Length == 2 && long.TryParse(partes[1], out numero))
            {
                string serie = partes[0];
                return ObjectSet.Where(x => x.Serie_exp_relacionado == serie && x.Numero_exp_relacionado == numero).OrderBy(x => x.Serie).ThenBy(x => x.Numero).ToList();
            }
            return ObjectSet.Where(x => x.Serie_exp_relacionado == texto || x.Id_alternativo == texto || x.Numero_certificado == texto)
                .OrderBy(x => x.Serie).ThenBy(x => x.Numero).ToList();
        }
    }
}
