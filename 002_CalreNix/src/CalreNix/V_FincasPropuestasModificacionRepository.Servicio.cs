using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// Members of V_FincasPropuestasModificacionRepository that the service (005) calls: the listing of
// the proposals and the checks of the farms they change.
namespace CalreNix
{
    public partial class V_FincasPropuestasModificacionRepository
    {
        /// <summary>The proposals of modification of farms, by entity and date.</summary>
        public DataSet GetDataSetPropuestas()
        {
            return new ConsultaServicio("SELECT * FROM V_FincasPropuestasModificacion").Orden("Fk_entidad, Fecha").DataSet(variablesConexion, "Propuestas");
        }

        /// <summary>The farms in force (Fincas) of the proposals: same entity and SIGPAC code as Sigpac_old.</summary>
        private List<Tuple<V_FincasPropuestasModificacion, Finca>> FincasDePropuestas(List<V_FincasPropuestasModificacion> propuestas)
        {
            propuestas = propuestas ?? new List<V_FincasPropuestasModificacion>();
            List<string> entidades = propuestas.Select(x => x.Fk_entidad).Distinct().ToList();
            List<Finca> fincas = ((Entities)Context).Fincas.Where(x => entidades.Contains(x.Fk_entidad) && x.Fecha_baja == null).ToList();
            return propuestas.SelectMany(p => fincas.Where(f => f.Fk_entidad == p.Fk_entidad && f.Sigpac == p.Sigpac_old)
                .Select(f => Tuple.Create(p, f))).ToList();
        }

        /// <summary>The proposals whose farm has no municipality or one that is not in Municipios.</summary>
        public List<V_FincasPropuestasModificacion> ObtenerErroresPoblacion(List<V_FincasPropuestasModificacion> propuestas)
        {
            var pares = FincasDePropuestas(propuestas);
            List<Guid?> municipios = pares.Select(x => x.Item2.Codigo_municipio).Where(x => x.HasValue).Distinct().ToList();
            List<Guid?> existentes = ((Entities)Context).Municipios.Where(x => municipios.Contains(x.Id)).Select(x => (Guid?)x.Id).ToList();
            return pares.Where(x => !x.Item2.Codigo_municipio.HasValue || !existentes.Contains(x.Item2.Codigo_municipio))
                .Select(x => x.Item1).Distinct().ToList();
        }

        /// <summary>The proposals whose farm has no polygon.</summary>
        public List<V_FincasPropuestasModificacion> ObtenerErroresPoligono(List<V_FincasPropuestasModificacion> propuestas)
        {
            return FincasDePropuestas(propuestas).Where(x => string.IsNullOrWhiteSpace(x.Item2.Poligono)).Select(x => x.Item1).Distinct().ToList();
        }

        /// <summary>The proposals whose farm has a plot in force with no variety.</summary>
        public List<V_FincasPropuestasModificacion> ObtenerErroresVariedades(List<V_FincasPropuestasModificacion> propuestas)
        {
            var pares = FincasDePropuestas(propuestas);
            List<int> codigos = pares.Select(x => x.Item2.Codigo).Distinct().ToList();
            List<int> sinVariedad = ((Entities)Context).Fincas_parcelas
                .Where(x => codigos.Contains(x.Id_finca) && x.Fecha_baja == null && (x.Fk_variedad == null || x.Fk_variedad == ""))
                .Select(x => x.Id_finca).Distinct().ToList();
            return pares.Where(x => sinVariedad.Contains(x.Item2.Codigo)).Select(x => x.Item1).Distinct().ToList();
        }
    }
}
