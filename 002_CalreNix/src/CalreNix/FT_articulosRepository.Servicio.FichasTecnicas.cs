using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of FT_articulosRepository that the service (005) calls: technical sheets of an article.
namespace CalreNix
{
    public partial class FT_articulosRepository
    {
        /// <summary>
        /// The code of the next technical sheet of the article: the article's code followed by a
        /// four-digit number (as the sheets generated per centre), one more than the highest in use.
        /// </summary>
        public string FT_Articulos_GetNewId(string codigoArticulo)
        {
            int maximo = 0;
            foreach (string codigo in ObjectSet.Where(x => x.Fk_articulo == codigoArticulo && x.Codigo_FT.StartsWith(codigoArticulo)).Select(x => x.Codigo_FT).ToList())
            {
                string resto = codigo.Substring(codigoArticulo.Length);
                int numero;
                if (resto.Length > 0 && resto.All(char.IsDigit) && int.TryParse(resto, out numero) && numero > maximo)
                    maximo = numero;
            }
            return codigoArticulo + Funciones.GetFilledStringByLeft((maximo + 1).ToString(), 4, '0');
        }

        /// <summary>The technical sheets of the article; of its centre only (usual centre) when one is sent.</summary>
        public List<FT_articulos> GetFichasTecnicasDeArticulo(ArticuloCentroDTO articuloCentro)
        {
            IQueryable<FT_articulos> fichas = ObjectSet.Where(x => x.Fk_articulo == articuloCentro.Articulo);
            if (articuloCentro.Centro.HasValue)
            {
                int centro = articuloCentro.Centro.Value;
                fichas = fichas.Where(x => x.Fk_centro_habitual == centro);
            }
            return fichas.OrderBy(x => x.Codigo_FT).ToList();
        }

        /// <summary>The listing of the technical sheets of the article (the FT_articulos rows).</summary>
        public DataSet GetDataSetFichaTecnica(string articulo)
        {
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion,
                "SELECT * FROM FT_articulos WHERE Fk_articulo = @articulo ORDER BY Codigo_FT", new SqlParameter("@articulo", articulo ?? string.Empty));
            ds.Tables[0].TableName = "FT_articulos";
            return ds;
        }
    }
}
