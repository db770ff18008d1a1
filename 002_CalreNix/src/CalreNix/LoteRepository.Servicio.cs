using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of LoteRepository that the service (005) calls.
namespace CalreNix
{
    public partial class LoteRepository
    {
        /// <summary>
        /// CalculoPonderadoVariedades from a service payload: the lots taken (List&lt;LoteDTO&gt;) in
        /// the main slot and the date in the auxiliary one (today when it is not sent).
        /// </summary>
        public ObjGlobal CalculoPonderadoVariedades(ObjGlobal obj)
        {
            List<LoteDTO> entradas = obj.DeSerializa<List<LoteDTO>>() ?? new List<LoteDTO>();
            DateTime fecha = obj.MemStreamAux != null ? obj.DeSerializaAux<DateTime>() : DateTime.Now;
            return CalculoPonderadoVariedades(entradas, fecha);
        }

        /// <summary>True when the lot code is already used in the centre, by a stock movement or a production order.</summary>
        public bool ExisteCentroLote(int centro, string lote)
        {
            Entities contexto = (Entities)Context;
            return contexto.Movimientos.Any(x => x.Fk_centro == centro && x.Lote == lote)
                || contexto.Ops.Any(x => x.Fk_centro == centro && x.Lote == lote);
        }
    }
}
