using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Contratos_ventaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Contratos_ventaRepository
    {
        /// <summary>The contract lines with the ids of the list.</summary>
        public List<Contratos_venta_lineas> Contratos_venta_lineas_GetByIds(List<Guid> ids)
        {
            ids = ids ?? new List<Guid>();
            return ((Entities)Context).Contratos_venta_lineas.Where(x => ids.Contains(x.Id)).ToList();
        }
    }
}
