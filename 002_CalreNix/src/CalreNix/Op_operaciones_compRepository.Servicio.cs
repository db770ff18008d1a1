using Globales;
using System;
using System.Data.SqlClient;

// Members of Op_operaciones_compRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Op_operaciones_compRepository
    {
        /// <summary>The components (Op_operaciones_comp) of the operation of the order whose id is sent (main slot), in order.</summary>
        public ObjGlobal GetListOpOperacionesComponentesByIdOperacion(ObjGlobal obj)
        {
            return FilasServicio.DataSetGlobal(variablesConexion, "Op_operaciones_comp",
                "SELECT * FROM Op_operaciones_comp WHERE Fk_op_operaciones = @id ORDER BY Orden",
                new SqlParameter("@id", obj.DeSerializa<Guid>()));
        }
    }
}
