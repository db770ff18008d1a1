using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of ArticuloRepository that the service (005) calls.
namespace CalreNix
{
    public partial class ArticuloRepository
    {
        private Entities dbServicio => (Entities)Context;

        /// <summary>True when the article carries the seals of the designation of origin.</summary>
        public bool EsUnSello(string codigo)
        {
            return dbServicio.Articulos.Where(x => x.Codigo == codigo).Select(x => x.Art_sello_do).FirstOrDefault();
        }

        /// <summary>The next article code that starts with the prefix.</summary>
        public string GetNextCodigoByStart(string inicio)
        {
            inicio = inicio ?? "";
            return RepositorioServicio.SiguienteCodigo(dbServicio.Articulos.Where(x => x.Codigo.StartsWith(inicio)).Select(x => x.Codigo).ToList(), inicio);
        }

        /// <summary>The article with its centres, groups and kit components loaded; null when there is none.</summary>
        public Articulo GetByIdIncludeDefault(string codigo)
        {
            return dbServicio.Articulos.Include("Articulos_centros").Include("Articulos_agrupaciones").Include("Articulos_kits")
                .FirstOrDefault(x => x.Codigo == codigo);
        }

        /// <summary>The article with the auxiliary code; null when there is none.</summary>
        public Articulo GetByAuxCodigo(string auxCodigo)
        {
            return dbServicio.Articulos.FirstOrDefault(x => x.Aux_codigo == auxCodigo);
        }

        /// <summary>The articles of the list.</summary>
        public List<Articulo> Articulos_GetByIds(List<string> codigos)
        {
            codigos = codigos ?? new List<string>();
            return dbServicio.Articulos.Where(x => codigos.Contains(x.Codigo)).ToList();
        }

        /// <summary>The article's theoretical weight; 0 when it has none.</summary>
        public decimal Articulo_GetPesoTeoricoById(string codigo)
        {
            return dbServicio.Articulos.Where(x => x.Codigo == codigo).Select(x => x.Peso_teorico).FirstOrDefault() ?? 0;
        }
    }
}
