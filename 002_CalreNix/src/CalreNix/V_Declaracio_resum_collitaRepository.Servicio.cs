using BelteFen;
using Globales;
using System;
using System.Data;
using System.Linq;

// Members of V_Declaracio_resum_collitaRepository that the service (005) calls: the harvest summary
// declarations (table Declaracio_resum_collita: Entitat, Campaña, Data) and their listings.
namespace CalreNix
{
    public partial class V_Declaracio_resum_collitaRepository
    {
        private const string SelectResum = "SELECT V.* FROM V_Declaracio_resum_collita V INNER JOIN Declaracio_resum_collita D ON D.Id=V.Id";

        /// <summary>The declarations of the condition: season (Año), declaration dates and entities (ListClientes).</summary>
        public DataSet GetDataSetResum(Condicion condicion)
        {
            ConsultaServicio consulta = new ConsultaServicio(SelectResum);
            if (condicion != null)
            {
                if (condicion.Año.HasValue)
                    consulta.Y("D.Campaña={0}", condicion.Año.Value);
                consulta.Fechas("D.Data", condicion.FechaInicio, condicion.FechaFin);
                consulta.En("D.Entitat", condicion.ListClientes);
            }
            return consulta.Orden("D.Campaña, D.Entitat").DataSet(variablesConexion, "Resum");
        }

        /// <summary>The monthly entries and exits of every declaration, with its entity and season.</summary>
        public DataSet GetDataSetES()
        {
            return new ConsultaServicio("SELECT ES.*, D.Entitat, D.Campaña FROM Declaracio_resum_collita_ES ES INNER JOIN Declaracio_resum_collita D ON D.Id=ES.Declaracio_resum_collita")
                .Orden("D.Campaña, D.Entitat, ES.Mes").DataSet(variablesConexion, "ES");
        }

        /// <summary>The farms of the entities, the cancelled ones included, by entity and farm.</summary>
        public DataSet GetDataSetHistoricoFincas()
        {
            return new ConsultaServicio("SELECT * FROM Fincas").Y("Fk_entidad IS NOT NULL").Orden("Fk_entidad, Id_finca").DataSet(variablesConexion, "HistoricoFincas");
        }

        /// <summary>The declarations (as a table) of the entity Persona (or ListaPersonas) between the dates.</summary>
        public ObjGlobal GetV_Declaracio_resum_collitaByFiltro(FiltroBusquedaServicio filtro)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                ConsultaServicio consulta = new ConsultaServicio(SelectResum);
                if (!string.IsNullOrEmpty(filtro.Persona))
                    consulta.Y("D.Entitat={0}", filtro.Persona);
                consulta.En("D.Entitat", filtro.ListaPersonas);
                consulta.Fechas("D.Data", filtro.FechaInicio, filtro.FechaFin);
                resultado.Serializa(consulta.Orden("D.Data").DataSet(variablesConexion, "V_Declaracio_resum_collita").Tables[0]);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
