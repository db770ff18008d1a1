/*
 * Response type that adds two lists to ApiResp; both start empty rather than null unless a caller
 * assigns them.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class FincasEtiquetasPolParRespDto : ApiResp
    {
        public List<Fincas_etiquetas_pol_par_auxDto> Fincas_etiquetas_pol_par_aux { get; set; } = new List<Fincas_etiquetas_pol_par_auxDto>();
        public List<V_PersonasSoloNombreDto> V_PersonasSoloNombre { get; set; } = new List<V_PersonasSoloNombreDto>();
    }
}
