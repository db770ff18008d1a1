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

        /// <summary>The order line of the id while it has quantity pending (V_DocLinEstados); null otherwise.</summary>
        public Ped_venta_lineas Ped_venta_lineas_GetLineaPedidoPendiente(Guid id)
        {
            Entities contexto = (Entities)Context;
            bool pendiente = contexto.V_DocLinEstados.Any(x => x.Id == id && x.Cantidad_pendiente > 0);
            return pendiente ? ObjectSet.FirstOrDefault(x => x.Id == id) : null;
        }

        /// <summary>The lines of the centre's sales orders that have quantity pending, by order and line.</summary>
        public List<Ped_venta_lineas> Ped_venta_lineas_GetLineasPedidosPendientes(int centro)
        {
            Entities contexto = (Entities)Context;
            List<Guid> pendientes = contexto.V_DocLinEstados.Where(x => x.Fk_centro == centro && x.Cantidad_pendiente > 0).Select(x => x.Id).ToList();
            return (from l in ObjectSet
                    join c in contexto.Ped_venta on new { l.Serie, l.Numero } equals new { c.Serie, c.Numero }
                    where c.Fk_centro == centro && pendientes.Contains(l.Id)
                    orderby l.Serie, l.Numero, l.Linea
                    select l).ToList();
        }
    }
}
