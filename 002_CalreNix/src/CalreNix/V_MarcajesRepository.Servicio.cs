using Globales;
using System.Data.SqlClient;

// Members of V_MarcajesRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_MarcajesRepository
    {
        /// <summary>
        /// The operations the operator is working on: those on which the operator has registered
        /// (Op_operaciones_registro) and that are not closed yet, with their state.
        /// </summary>
        public ObjGlobal GetOperacionesEnCurso(string operario)
        {
            return FilasServicio.DataSetGlobal(variablesConexion, "V_OpOperacionesEstado",
                @"SELECT E.* FROM V_OpOperacionesEstado E INNER JOIN Op_operaciones O ON O.Id = E.Id
                  WHERE O.Fecha_cerrada IS NULL
                    AND O.Id IN (SELECT R.Fk_op_operaciones FROM Op_operaciones_registro R WHERE R.Fk_operario = @operario)
                  ORDER BY O.Fk_op, O.Orden",
                new SqlParameter("@operario", operario ?? string.Empty));
        }
    }
}
