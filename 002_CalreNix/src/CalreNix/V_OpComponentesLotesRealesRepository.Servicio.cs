using Globales;
using System;
using System.Linq;

// Members of V_OpComponentesLotesRealesRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_OpComponentesLotesRealesRepository
    {
        /// <summary>The real component lots of the order whose id is sent (main slot), those of its series and number.</summary>
        public ObjGlobal GetListByOp(ObjGlobal obj)
        {
            var resultado = new ObjGlobal();
            try
            {
                Guid idOp = obj.DeSerializa<Guid>();
                Op op = ((Entities)Context).Ops.First(x => x.Id == idOp);
                resultado.Serializa(ObjectSet.Where(x => x.Fk_serie == op.Fk_serie && x.Numero == op.Numero).ToList());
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
