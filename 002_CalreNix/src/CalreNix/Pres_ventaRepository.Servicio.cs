using System;
using System.Collections.Generic;
using System.Linq;

// Members of Pres_ventaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Pres_ventaRepository
    {
        /// <summary>The lines of Pres_venta with the ids of the list.</summary>
        public List<Pres_venta_lineas> Pres_venta_lineas_GetByIds(List<Guid> ids)
        {
            ids = ids ?? new List<Guid>();
            return ((Entities)Context).Pres_venta_lineas.Where(x => ids.Contains(x.Id)).ToList();
        }
    }
}
