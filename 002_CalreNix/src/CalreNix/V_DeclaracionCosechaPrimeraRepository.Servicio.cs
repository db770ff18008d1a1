using Globales;
using System.Data;

// Members of V_DeclaracionCosechaPrimeraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_DeclaracionCosechaPrimeraRepository
    {
        /// <summary>The first harvest declarations of the season (Año) and entities (ListClientes) of the condition; all with no condition.</summary>
        public DataSet GetDataSetDeclaraciones(Condicion condicion)
        {
            ConsultaServicio consulta = new ConsultaServicio("SELECT * FROM V_DeclaracionCosechaPrimera");
            if (condicion != null)
            {
                if (condicion.Año.HasValue)
                    consulta.Y("Fk_campaña={0}", condicion.Año.Value);
                consulta.En("Fk_entidad", condicion.ListClientes);
            }
            return consulta.Orden("Fk_campaña, Fk_entidad").DataSet(variablesConexion, "Declaraciones");
        }
    }
}
