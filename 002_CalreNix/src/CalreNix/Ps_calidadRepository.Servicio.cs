using Globales;
using System.Data;

// Members of Ps_calidadRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Ps_calidadRepository
    {
        /// <summary>The quality records (V_PsCalidad) of the condition: dates, persons (ListClientes) and articles (ListArticulos).</summary>
        public DataSet GetDataSetPsCalidad(Condicion condicion)
        {
            ConsultaServicio consulta = new ConsultaServicio("SELECT V.* FROM V_PsCalidad V INNER JOIN Ps_calidad P ON P.Id=V.Id");
            if (condicion != null)
            {
                consulta.Fechas("P.Fecha", condicion.FechaInicio, condicion.FechaFin);
                consulta.En("P.Fk_persona", condicion.ListClientes);
                consulta.En("P.Fk_articulo", condicion.ListArticulos);
            }
            return consulta.Orden("P.Fk_serie, P.Numero").DataSet(variablesConexion, "PsCalidad");
        }
    }
}
