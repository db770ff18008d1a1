using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Ped_venta_lineasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Ped_venta_lineasRepository
    {
        /// <summary>The lines of the order of the series and number, in line order.</summary>
        public List<Ped_venta_lineas> Ped_venta_lineas_GetBySerieNumero(string serie, long numero)
        {
            return ObjectSet.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
        }

        /// <summary>The order line with the id; null when there is none.</summary>
        public Ped_venta_lineas GetPedidoVentaLineaById(Guid id)
        {
            return ObjectSet.FirstOrDefault(x => x.Id == id);
        }
    }
}
