/*
 * Works out the next free document number within a series for many kinds of document, each kind
 * reading its own entity set through this context. Most kinds take the highest stored number in
 * the series plus one, or 1 when the series has no rows. A few kinds combine several sources: a
 * counter row for settlement delivery notes and simplified receipts, four tables for
 * inventory-type series, and an optional per-year limit for sales invoices. Purchase invoices are
 * handed to LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra. An exception raised inside the switch
 * gives 0.
 */
using BelteFen;
using ZaldeVel.DataModels;
using AppFunciones;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataContext;

public partial class AgrocoopDbContext : DbContext
{
    /// <summary>
    /// Returns the proposed next number for the series and kind, with 0 meaning an exception
    /// occurred or the kind has no case. The date is read only by the sales-invoice case, and only
    /// when numbering by year is switched on.
    /// </summary>
    public long GetNumeroLibreSeries(string serie, TipoSerie tipo, DateTime? fecha = null)
    {
        // This runs before the try block, so an exception here reaches the caller instead of
        // becoming 0. The null-forgiving operator assumes a parameters row exists.
        var parametros = GetParametrosAsNoTracking()!;
        long last = 0;
        try
        {
            switch (tipo)
            {
                case TipoSerie.FacturaVentaDefectoDAV:
                    // The Any check comes first because Max over an empty non-nullable column
                    // throws. For example, stored numbers 3 and 7 give 8, and an empty series
                    // gives 1.
                    last = Calidad.Any(x => x.Fk_serie == serie)
                        ? Calidad.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1
                        : 1;
                    return last;

                case TipoSerie.LiquidacionControlDefectoDAV:
                    last = Previsiones.Any(x => x.Serie == serie)
                        ? Previsiones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;
                    return last;

                case TipoSerie.PedidoCompraDefecto:
                    return Ped_compra.Any(x => x.Serie == serie)
                        ? Ped_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;

                case TipoSerie.ContratoCompraDefecto:
                    return Contratos_compra.Any(x => x.Serie == serie)
                        ? Contratos_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;

                case TipoSerie.ContratoVentaDefecto:
                    return Contratos_venta.Any(x => x.Serie == serie)
                        ? Contratos_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;

                case TipoSerie.AlbaranCompraDefecto:
                    last = Alb_compra.Any(x => x.Serie == serie)
                        ? Alb_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;
                    return last;

                case TipoSerie.FacturaCompraDefecto:
                    // Purchase invoices are numbered by the shared helper, not by a maximum taken
                    // here.
                    return LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(serie);

                case TipoSerie.AlbaranLiquidacionDefecto:
                    long last1 = Alb_liq.Any(x => x.Serie == serie)
                        ? Alb_liq.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;
                    // The series row keeps its own counter, and the result is the larger of that
                    // counter and the table maximum plus one.
                    var tmp = Series_albaranes_liq.FirstOrDefault(x => x.Serie == serie);
                    if (tmp != null)
                    {
                        var last2 = tmp.Ultimo_numero;

                        // Unlike the simplified-receipt case, the counter is returned without
                        // adding one. For example, a table maximum of 10 gives last1 = 11, so
                        // Ultimo_numero 15 returns 15 and Ultimo_numero 9 returns 11.
                        if (last2 != null && last2 > last1)
                            return last2.Value;
                        else return last1;
                    }
                    else return last1;

                case TipoSerie.PresupuestoVentaDefecto:
                    return Pres_venta.Any(x => x.Serie == serie)
                        ? Pres_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;

                case TipoSerie.PedidoVentaDefecto:
                    return Ped_venta.Any(x => x.Serie == serie)
                        ? Ped_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;

                case TipoSerie.AlbaranVentaDefecto:
                    last = Alb_venta.Any(x => x.Serie == serie)
                        ? Alb_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1
                        : 1;
                    return last;

                case TipoSerie.FacturaVentaDefecto:
                    last = 1;
                    // When this parameter is on, numbering restarts per calendar year of the given
                    // date.
                    if(parametros.Fac_venta_numero_por_serie_año.ToBool())
                    { //limite de numeros de facturas por año
                        var anyo = fecha.ToDateTime().Year;
                        // Casting to long? makes Max return null when there are no rows instead of
                        // throwing. For example, a highest number of 40 in that year gives 41.
                        var numero = Facturas_venta.Where(x => x.Serie == serie && x.Fecha_hora.Value.Year == anyo).Max(x => (long?)x.Numero);
                        if(numero != null)
                            return numero.ToLong() + 1;
                    }

                    // This is reached when numbering is not per year, or when the chosen year has
                    // no invoice yet. In that second case the series-wide maximum plus one is
                    // used.
                    if (Facturas_venta.Any(x => x.Serie == serie))
                    {
                        last = Facturas_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
                    }
                    return last;

                case TipoSerie.LiquidacionCompraDefecto:
                    return Liquidaciones.Any(x => x.Serie == serie) ? Liquidaciones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;

                case TipoSerie.LiquidacionTerceros:
                    return Liquidaciones_terceros.Any(x => x.Serie == serie) ? Liquidaciones_terceros.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;

                case TipoSerie.InventarioDefecto:
                    // Inventory headers, offers, quality records and RAEE documents share one
                    // numbering space. The result is the greatest "maximum plus one" across the
                    // four tables, with 1 as the floor.
                    long numeroInventario = 1, numeroLibre = 1;
                    last = numeroLibre;
                    if (Inventario_cabecera.Any(x => x.Serie == serie && x.Numero != null))
                    {
                        numeroInventario = Inventario_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero.Value) + 1;
                        last = numeroInventario;
                    }
                    if (Ofertas.Any(x => x.Serie == serie && x.Numero != null))
                    {
                        numeroInventario = Ofertas.Where(x => x.Serie == serie).Max(x => x.Numero.Value) + 1;
                        // For example, an inventory maximum of 4 gives 5 and an offer maximum of 9
                        // gives 10, so 10 is kept.
                        if (numeroInventario > last)
                            last = numeroInventario;
                    }
                    if (Ps_calidad.Any(x => x.Fk_serie == serie && x.Numero != null))
                    {
                        numeroInventario = Ps_calidad.Where(x => x.Fk_serie == serie).Max(x => x.Numero.Value) + 1;
                        if (numeroInventario > last)
                            last = numeroInventario;
                    }
                    if (Documentos_raee.Any(x => x.Serie == serie))
                    {
                        numeroInventario = Documentos_raee.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
                        if (numeroInventario > last)
                            last = numeroInventario;
                    }

                    return last;

                case TipoSerie.PagosDefecto:
                    return Pagos_cuenta.Any(x => x.Fk_serie == serie) ? Pagos_cuenta.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;

                case TipoSerie.OrdenPago:
                    return Op.Any(x => x.Fk_serie == serie) ? Op.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;

                case TipoSerie.PagosEntregasADelegado:
                    return Copages.Any(x => x.Fk_serie == serie) ? Copages.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;

                case TipoSerie.RecibosSimplificadosEntrega:
                    last = Facturas_simpl_cabecera.Any(x => x.Serie == serie) ? Facturas_simpl_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    // The null-conditional yields null when the series has no row in the counter
                    // table, and the table-based value is then used.
                    var ultimoEnSeries = Series_facturas_venta_simpl.FirstOrDefault(x => x.Serie == serie)?.Ultimo_numero;
                    if (ultimoEnSeries != null)
                        if (ultimoEnSeries + 1 > last)
                            return (ultimoEnSeries + 1).Value;
                        else
                            return last;
                    else
                        return last;

                case TipoSerie.HojaCarga:
                    return Hoja_carga_cabecera.Any(x => x.Serie == serie) ? Hoja_carga_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                case TipoSerie.FicherosSEPA:
                    return Sepa_cabecera.Any(x => x.Serie == serie) ? Sepa_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                case TipoSerie.TraspasosStock:
                    return Traspasos.Any(x => x.Fk_serie == serie) ? Traspasos.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;

                case TipoSerie.ExpedienteDefecto:
                    return Expediente.Any(x => x.Serie == serie) ? Expediente.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;

                case TipoSerie.CargasPesajes:
                    return Cargas_descargas.Any(x => x.Serie == serie) ? Cargas_descargas.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;


                case TipoSerie.DAV:
                    // For this kind, the number is taken from Numero_referencia rather than
                    // Numero.
                    return Dav.Any(x => x.Serie == serie) ? Dav.Where(x => x.Serie == serie).Max(x => x.Numero_referencia) + 1 : 1;
            }
        }
        catch (Exception) { return 0; }
        // Every case returns on its own, so this line is reached only when tipo matches no case.
        // It then returns the initial 0.
        return last;
    }
}
