using Globales;
using System.Data.SqlClient;

// Members of V_OpOperacionesOperariosEstadoRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_OpOperacionesOperariosEstadoRepository
    {
        /// <summary>The operations given to the operator (Op_operaciones_operarios) that are not closed yet, with their state, in order.</summary>
        public ObjGlobal GetOperacionesPendientes(string operario)
        {
            return FilasServicio.DataSetGlobal(variablesConexion, "V_OpOperacionesOperariosEstado",
                @"SELECT E.* FROM V_OpOperacionesOperariosEstado E INNER JOIN Op_operaciones_operarios P ON P.Id = E.Id
                  INNER JOIN Op_operaciones O ON O.Id = P.Fk_op_operaciones
                  WHERE P.Fk_operario = @operario AND O.Fecha_cerrada IS NULL
                  ORDER BY P.Fecha_inicio, P.Orden",
                new SqlParameter("@operario", operario ?? string.Empty));
        }
    }
}
