using Globales;
using System;
using System.Data.SqlClient;

// Members of V_OpOperacionesEstadoRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_OpOperacionesEstadoRepository
    {
        /// <summary>The operations (with their state) of the same order that come before the operation given (a lower Orden), in order.</summary>
        public ObjGlobal GetOperacionesAnteriores(Guid idOpOperacion)
        {
            return FilasServicio.DataSetGlobal(variablesConexion, "V_OpOperacionesEstado",
                @"SELECT E.* FROM V_OpOperacionesEstado E INNER JOIN Op_operaciones A ON A.Id = E.Id
                  INNER JOIN Op_operaciones O ON O.Fk_op = A.Fk_op
                  WHERE O.Id = @id AND A.Orden < O.Orden
                  ORDER BY A.Orden",
                new SqlParameter("@id", idOpOperacion));
        }
    }
}
