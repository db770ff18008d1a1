/*
 * Looks up an article's price on the latest delivery note for one party dated at or before a given
 * date. It reads purchase notes when the tariff type is Compra and sales notes otherwise. Header
 * and line rows are joined on series and number, and lines with a gross price of zero or less are
 * skipped. The note with the newest header date wins, and the result carries its price, the VAT
 * flag passed in and that note's date.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        // RECUPERAR PRECIO
        #region Precio invariante

        private PrecioTarifa getPrecioUltimoAlbaran(string articulo, string cliente, DateTime fecha, TipoTarifaEnum tipoTarifa,bool? tarifaIvaIncluido)
        {
            PrecioTarifa precio = new PrecioTarifa();
            List<bn<Alb_compra, Alb_compra_lineas>> query;

            // Compra matches the party against Codigo_persona on purchase notes; every other
            // tariff type matches Codigo_cliente on sales notes.
            if (tipoTarifa == TipoTarifaEnum.Compra)
            {
                var qAlbcompra = db.Alb_compra.Where(c => (c.Codigo_persona == cliente) && (c.Fecha_hora <= fecha))
                                .Join(
                                db.Alb_compra_lineas.Where(l => l.Fk_articulo == articulo),
                                    c => new { numSerie = c.Serie, numFactura = c.Numero },
                                    l => new { numSerie = l.Serie, numFactura = l.Numero },
                                    (c, l) => new bn<Alb_compra, Alb_compra_lineas> { c = c, l = l });

                // Notes dated exactly at fecha are included; if several qualifying lines share the
                // newest timestamp, which one Take(1) keeps is left to the database.
                query = qAlbcompra.Where(cl => cl.l.Precio_bruto > 0).OrderByDescending(cl => cl.c.Fecha_hora).Take<bn<Alb_compra, Alb_compra_lineas>>(1).ToList();
                if (query != null)
                {
                    // When tarifaIvaIncluido converts to true the PVP column is taken, otherwise
                    // Precio_bruto; the flag itself is copied unchanged into the result.
                    precio = query.Select(cl => new PrecioTarifa { Precio = tarifaIvaIncluido.ToBool() ? cl.l.PVP.Value : cl.l.Precio_bruto.Value, TarifaIvaIncluido = tarifaIvaIncluido, Fecha = cl.c.Fecha_hora }).FirstOrDefault();
                }
            }
            else
            {
                var qAlbventa = db.Alb_venta.Where(c => (c.Codigo_cliente == cliente) && (c.Fecha_hora <= fecha))
                                .Join(
                                    db.Alb_venta_lineas.Where(l => l.Fk_articulo == articulo),
                                    c => new { numSerie = c.Serie, numFactura = c.Numero },
                                    l => new { numSerie = l.Serie, numFactura = l.Numero },
                                    (c, l) => new bn<Alb_venta, Alb_venta_lineas> { c = c, l = l });

                var queryVenta = qAlbventa.Where(cl => cl.l.Precio_bruto > 0).OrderByDescending(cl => cl.c.Fecha_hora).Take<bn<Alb_venta, Alb_venta_lineas>>(1).ToList();
                if (queryVenta != null)
                    precio = queryVenta.Select(cl => new PrecioTarifa { Precio = tarifaIvaIncluido.ToBool() ? cl.l.PVP.Value : cl.l.Precio_bruto.Value, TarifaIvaIncluido = tarifaIvaIncluido, Fecha = cl.c.Fecha_hora }).FirstOrDefault();
            }
            // When no line qualifies, FirstOrDefault yields null and an empty PrecioTarifa is
            // returned instead, so callers never receive null.
            return precio ?? new PrecioTarifa();
        }
        #endregion Precio invariante
    }
}
