using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Hoja_carga_cabeceraRepository, Ped_venta_lineasRepository and PedidosVentaLineaRepository
// (loading sheets and pending order lines) that the service (005) calls.
namespace CalreNix
{
    public partial class Hoja_carga_cabeceraRepository
    {
        /// <summary>
        /// The pending loading sheets of the centre; with a person, only those bound for her or
        /// loading any line of hers, by priority and date.
        /// </summary>
        public ObjGlobal GetHojasCargaPendientes(int centro, string codigoPersona)
        {
            var resultado = new ObjGlobal();
            try
            {
                Entities contexto = (Entities)Context;
                int pendiente = (int)Constantes.ESTADOS.PENDIENTE;
                IQueryable<Hoja_carga_cabecera> hojas = ObjectSet.Where(x => x.Fk_centro == centro && x.Estado == pendiente);
                if (!string.IsNullOrEmpty(codigoPersona))
                    hojas = hojas.Where(x => x.Fk_destinatario == codigoPersona || contexto.Hoja_carga_linea.Any(l => l.Fk_cabecera == x.Id && l.Fk_cliente == codigoPersona));
                resultado.Serializa(hojas.OrderBy(x => x.Prioridad).ThenBy(x => x.Fecha_carga).ThenBy(x => x.Serie).ThenBy(x => x.Numero).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>Lines of the carrier file (Aragonesas) of the sheet: the file's record layout is known nowhere in the tree.</summary>
        public ObjGlobal GetLineasFicheroAragonesByHojaCarga(Guid idHojaCarga)
        {
            throw new NotImplementedException("GetLineasFicheroAragonesByHojaCarga");
        }

        /// <summary>Lines of the carrier file (Redur) of the sheet: the file's record layout is known nowhere in the tree.</summary>
        public ObjGlobal GetLineasFicheroRedurByHojaCarga(Guid idHojaCarga)
        {
            throw new NotImplementedException("GetLineasFicheroRedurByHojaCarga");
        }
    }

    public partial class Ped_venta_lineasRepository
    {
        /// <summary>
        /// The lines of the loading sheet that load the order line, whose quantities (to load,
        /// prepared, loaded) tell its state on the sheet.
        /// </summary>
        public List<Hoja_carga_linea> Ped_venta_lineas_GetEstadoLineaPedidoHojaCarga(string serieHojaCarga, long numeroHojaCarga, string seriePedido, long numeroPedido, int lineaPedido)
        {
            Entities contexto = (Entities)Context;
            short linea = (short)lineaPedido;
            Guid? idLinea = ObjectSet.Where(x => x.Serie == seriePedido && x.Numero == numeroPedido && x.Linea == linea).Select(x => (Guid?)x.Id).FirstOrDefault();
            return (from l in contexto.Hoja_carga_linea
                    join c in contexto.Hoja_carga_cabecera on l.Fk_cabecera equals c.Id
                    where c.Serie == serieHojaCarga && c.Numero == numeroHojaCarga
                          && ((idLinea != null && l.Fk_linea_ped_asociado == idLinea)
                              || (l.Serie_pedido == seriePedido && l.Numero_pedido == numeroPedido && l.Linea_pedido == linea))
                    orderby l.Orden
                    select l).ToList();
        }
    }

    public partial class PedidosVentaLineaRepository
    {
        /// <summary>The customer's sales order lines with quantity pending (V_DocLinEstadosPedVenta), by order and line.</summary>
        public List<PedidosVentaLinea> GetLienasPendientesCliente(string codigoCliente)
        {
            Entities contexto = (Entities)Context;
            return ObjectSet.Where(x => x.Codigo_cliente == codigoCliente && contexto.V_DocLinEstadosPedVenta.Any(e => e.Id == x.Id && e.Cantidad_pendiente > 0))
                .OrderBy(x => x.Serie).ThenBy(x => x.Numero).ThenBy(x => x.Linea).ToList();
        }
    }
}
