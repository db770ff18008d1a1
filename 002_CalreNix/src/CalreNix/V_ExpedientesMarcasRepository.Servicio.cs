using System.Data;

// Members of V_ExpedientesMarcasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_ExpedientesMarcasRepository
    {
        /// <summary>The rows of V_ExpedientesMarcas where every word of the text is found in some column, and'ed with sqlAnd.</summary>
        public DataTable Buscar(string texto, string sqlAnd)
        {
            return ConsultaServicio.BusquedaGeneral(variablesConexion, "V_ExpedientesMarcas", texto, sqlAnd);
        }
    }
}
