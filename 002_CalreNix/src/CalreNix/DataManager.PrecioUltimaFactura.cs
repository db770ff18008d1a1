/*
 * Finds the most recent invoiced price of an article for one party on or before a given date. It
 * reads purchase invoices for purchase tariffs and sales invoices otherwise, joining headers to
 * lines on series and number.
 */
using System;
using System.Linq;
using System.Transactions;
using BelteFen;


namespace CalreNix
{
    public partial class DataManager
    {        
        /// <summary>
        /// Returns PVP only when tarifaIvaIncluido is true; false or null both give the gross
        /// price. With no matching line, callers get an empty PrecioTarifa, never null.
        /// </summary>
        private BelteFen.PrecioTarifa getPrecioUltimaFactura(string articulo, string cliente, DateTime fecha, BelteFen.TipoTarifaEnum tipoTarifa, bool? tarifaIvaIncluido)
        {
            // Any tariff type other than Compra reads sales invoices. The date bound is inclusive,
            // and lines with zero or negative gross price are skipped.
            if (tipoTarifa == BelteFen.TipoTarifaEnum.Compra)
                return (from c in db.Fac_compra
                        join l in db.Fac_compra_lineas on new { serie = c.Serie, numero = c.Numero } equals new { serie = l.Serie, numero = l.Numero }
                        where c.Codigo_persona == cliente
                            && c.Fecha_hora <= fecha
                            && l.Fk_articulo == articulo
                            && l.Precio_bruto > 0
                        orderby c.Fecha_hora descending
                        select new PrecioTarifa() { Precio = tarifaIvaIncluido == true ? (decimal)l.PVP : (decimal)l.Precio_bruto, TarifaIvaIncluido = tarifaIvaIncluido, Fecha = c.Fecha_hora }).FirstOrDefault() ?? new PrecioTarifa();
            else
                return (from c in db.Facturas_venta
                        join l in db.Facturas_venta_lineas on new { serie = c.Serie, numero = c.Numero } equals new { serie = l.Serie, numero = l.Numero }
                        where c.Codigo_cliente == cliente
                            && c.Fecha_hora <= fecha
                            && l.Articulo == articulo
                            && l.Precio_bruto > 0
                        orderby c.Fecha_hora descending
                        select new PrecioTarifa() { Precio = tarifaIvaIncluido == true ? (decimal)l.PVP : (decimal)l.Precio_bruto, TarifaIvaIncluido = tarifaIvaIncluido, Fecha = c.Fecha_hora }).FirstOrDefault() ?? new PrecioTarifa();
        }

    }

}
