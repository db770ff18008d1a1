using System;
using System.Collections.Generic;
using System.Linq;

// Members of Ped_compraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Ped_compraRepository
    {
        /// <summary>The lines of Ped_compra with the ids of the list.</summary>
        public List<Ped_compra_lineas> Ped_compra_lineas_GetByIds(List<Guid> ids)
        {
            ids = ids ?? new List<Guid>();
            return ((Entities)Context).Ped_compra_lineas.Where(x => ids.Contains(x.Id)).ToList();
        }

        /// <summary>True when the document of the series and number exists.</summary>
        public bool Existe(string serie, long numero)
        {
            return ObjectSet.Any(x => x.Serie == serie && x.Numero == numero);
        }
    }
}
