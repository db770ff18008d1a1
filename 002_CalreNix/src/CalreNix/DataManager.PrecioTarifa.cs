/*
 * Finds the price of an article for a client, for sales or purchases. It can take the price from
 * the article's own recovery rule, from dated per-person tariff rows, or from the numbered general
 * tariff columns. It also checks for accounting entry headers tied to a value, and overwrites the
 * last number of a document series. The price lookup is a cascade that stops at the first hit: the
 * recovery mode first, then three Tarifas_articulo_persona queries from most to least specific,
 * then the requested or habitual numbered tariff. The three tariff-row queries share one quantity
 * and ordering clause and the same inclusive date window. Price queries use the shared db context,
 * while the series update opens its own.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace CalreNix
{
    //Gestor de la persistencia
    public partial class DataManager
    {
        #region TARIFAS

        /// <summary>
        /// Returns a PrecioTarifa whose Precio and TarifaIvaIncluido come from the first source
        /// that matches. When nothing matches, or any step throws, the object is returned as it
        /// stands, so callers see default values rather than an error. tipoTarifa selects both the
        /// Tipo_tarifa rows and which article and person fields are read.
        /// </summary>
        public PrecioTarifa Articulos_GetPrecioArticuloClienteTarifa(string articulo, string cliente, string representante, decimal? Cantidad, byte? tarifa,
            DateTime fecha, TipoTarifaEnum tipoTarifa, bool? tarifaIvaIncluido = null)
        {
            // Created up front so every early return and the catch hand back this same instance,
            // filled only by the branch that matched.
            PrecioTarifa result = new PrecioTarifa();

            try
            {
                byte? tarifa2 = null;

                DateTime fechaDesde = fecha.FechaConHoraMinima();
                DateTime fechaHasta = fecha.FechaConHoraMaxima();

                Tarifas_articulo_persona tarifa_artArticulo_cliente_representanteDesde = new Tarifas_articulo_persona();

                //RECUPERO EL TIPO DE RECUPERACION ESPECIFICO DEL ARTICULO SI LO TIENE

                var artPedido = db.Articulos.FirstOrDefault(x => x.Codigo == articulo);

                // This is the mode used when the article is missing or has no mode for this tariff
                // type. It matches none of the modes tested below, so it falls through to the
                // tariff lookups.
                TipoRecuperacionPrecioEnum tipoRecuperacionPrecioCompra = TipoRecuperacionPrecioEnum.DesdePrecioCompraArticuloYTarifa;

                // Sales read Tipo_recuperacion_precio_ventas and purchases read
                // Tipo_recuperacion_precio; the stored number is cast straight to the enum.
                if (tipoTarifa == TipoTarifaEnum.Venta && artPedido != null && artPedido.Tipo_recuperacion_precio_ventas != null)
                    tipoRecuperacionPrecioCompra = (TipoRecuperacionPrecioEnum)artPedido.Tipo_recuperacion_precio_ventas.Value;
                else if (TipoTarifaEnum.Compra == tipoTarifa && artPedido != null && artPedido.Tipo_recuperacion_precio != null)
                    tipoRecuperacionPrecioCompra = (TipoRecuperacionPrecioEnum)artPedido.Tipo_recuperacion_precio.Value;

                #region Busqueda precio

                // Returns the untouched result without querying any tariff table.
                if (tipoRecuperacionPrecioCompra == TipoRecuperacionPrecioEnum.NoRecuperarDePrecioConocido)
                    return result;

                if (tipoRecuperacionPrecioCompra == TipoRecuperacionPrecioEnum.DeUltimaFacturaAlbaranMenorPrecio)
                {
                    var precioUltFactura = getPrecioUltimaFactura(articulo, cliente, fecha, tipoTarifa, tarifaIvaIncluido);
                    var precioUltAlbaran = getPrecioUltimoAlbaran(articulo, cliente, fecha, tipoTarifa, tarifaIvaIncluido);

                    // Chooses by date, not by price. The invoice result wins only when both dates
                    // are set and the invoice is later. In every other case, including equal dates
                    // or a missing date on either side, the delivery note result is returned.
                    if (precioUltFactura.Fecha != null && precioUltAlbaran.Fecha != null && precioUltFactura.Fecha > precioUltAlbaran.Fecha)
                        return precioUltFactura;
                    else
                        return precioUltAlbaran;
                }

                if (tipoRecuperacionPrecioCompra == TipoRecuperacionPrecioEnum.DeUltimaFactura)
                    return getPrecioUltimaFactura(articulo, cliente, fecha, tipoTarifa, tarifaIvaIncluido);

                if (tipoRecuperacionPrecioCompra == TipoRecuperacionPrecioEnum.DeUltimoAlbaran)
                    return getPrecioUltimoAlbaran(articulo, cliente, fecha, tipoTarifa, tarifaIvaIncluido);

                string restoSQL = "";
                // Only the first Parametros row is read; its flags decide whether quantity breaks
                // apply to purchase and to sales tariffs.
                var param = db.Parametros.FirstOrDefault();

                // Clearing Cantidad when quantity tariffs are off for this type makes the three
                // lookups below consider only rows without a quantity threshold.
                if ((tipoTarifa == TipoTarifaEnum.Compra && !param.Tarifas_cantidad_compras.ToBool())
                    || (tipoTarifa == TipoTarifaEnum.Venta && !param.Tarifas_cantidad_ventas.ToBool()))
                    Cantidad = null;


                // With no quantity, only rows whose q_mayor_igual is null or 0 qualify, newest
                // Fecha_desde first. With a quantity, the highest threshold not above it wins,
                // then the newest. For Cantidad 12.5 and rows at 0, 10 and 20, the 20 row is
                // excluded and the 10 row is taken. The Replace turns a decimal comma from the
                // current culture into the point SQL expects.
                if (Cantidad == null || Cantidad == 0)
                    restoSQL = "AND ISNULL(q_mayor_igual,0)=0 ORDER BY Fecha_desde DESC";
                else
                    restoSQL = "AND ISNULL(q_mayor_igual,0)<=" + Cantidad.ToString().Replace(",", ".") + " ORDER BY ISNULL(q_mayor_igual,0) DESC, Fecha_desde DESC";


                // First and most specific level: a row for this article, client and representative
                // together. Tipo_tarifa is the enum's byte value, and the date must fall between
                // Fecha_desde and Fecha_hasta, both ends inclusive.
                if (representante.HasValue() && cliente.HasValue() && articulo.HasValue())
                {
                    StringBuilder sql = new StringBuilder();

                    sql.AppendLine("SELECT TOP 1 *");
                    sql.AppendLine("FROM Tarifas_articulo_persona");
                    sql.AppendLine("WHERE Fk_articulo=@articulo");
                    sql.AppendLine("AND Fk_persona=@cliente");
                    sql.AppendLine("AND Fk_representante=@representante");
                    sql.AppendLine("AND Tipo_tarifa=" + ((byte)tipoTarifa));
                    sql.AppendLine("AND Fecha_desde <= " + fecha.Date.DateOnlySqlServer());
                    sql.AppendLine("AND Fecha_hasta >= " + fecha.Date.DateOnlySqlServer());
                    sql.AppendLine(restoSQL);

                    // TOP 1 together with the ORDER BY appended from restoSQL makes the returned
                    // row the one with the best quantity break and, among equals, the latest start
                    // date.
                    Tarifas_articulo_persona tarifa_art_per_rep = db.ExecuteStoreQuery<Tarifas_articulo_persona>(sql.ToString(),
                        new SqlParameter("@articulo", articulo),
                        new SqlParameter("@cliente", cliente),
                        new SqlParameter("@representante", representante))
                   .ToList()
                   .FirstOrDefault();

                    if (tarifa_art_per_rep != null)
                    {
                        result.Precio = tarifa_art_per_rep.Precio.ToDecimal();
                        result.TarifaIvaIncluido = tarifa_art_per_rep.Tarifa_iva_incluido.ToBool();
                        return result;
                    }
                }

                // Second level, reached when the first found nothing or a representative was not
                // given. It matches only the client's row with no representative set, so a
                // representative-specific row never answers here.
                if (cliente.HasValue() && articulo.HasValue())
                {

                    StringBuilder sql = new StringBuilder();

                    sql.AppendLine("SELECT TOP 1 *");
                    sql.AppendLine("FROM Tarifas_articulo_persona");
                    sql.AppendLine("WHERE Fk_articulo=@articulo");
                    sql.AppendLine("AND Fk_persona=@cliente");
                    sql.AppendLine("AND ISNULL(Fk_representante,'')=''");
                    sql.AppendLine("AND Tipo_tarifa=" + ((byte)tipoTarifa));
                    sql.AppendLine("AND Fecha_desde <= " + Funciones.DateOnlySqlServer(fecha));
                    sql.AppendLine("AND Fecha_hasta >= " + Funciones.DateOnlySqlServer(fecha));
                    sql.AppendLine(restoSQL);

                    Tarifas_articulo_persona tarifa_art_per = db.ExecuteStoreQuery<Tarifas_articulo_persona>(sql.ToString(),
                        new SqlParameter("@articulo", articulo),
                        new SqlParameter("@cliente", cliente))
                   .ToList()
                   .FirstOrDefault();

                    if (tarifa_art_per != null)
                    {
                        result.Precio = tarifa_art_per.Precio.ToDecimal();
                        result.TarifaIvaIncluido = tarifa_art_per.Tarifa_iva_incluido.ToBool();
                        return result;
                    }
                }

                // Third level: the article's generic row with neither person nor representative,
                // which applies to any client.
                if (articulo.HasValue())
                {

                    StringBuilder sql = new StringBuilder();

                    sql.AppendLine("SELECT TOP 1 *");
                    sql.AppendLine("FROM Tarifas_articulo_persona");
                    sql.AppendLine("WHERE Fk_articulo=@articulo");
                    sql.AppendLine("AND ISNULL(Fk_persona,'')=''");
                    sql.AppendLine("AND ISNULL(Fk_representante,'')=''");
                    sql.AppendLine("AND Tipo_tarifa=" + ((byte)tipoTarifa));
                    sql.AppendLine("AND Fecha_desde <= " + fecha.Date.DateOnlySqlServer());
                    sql.AppendLine("AND Fecha_hasta >= " + fecha.Date.DateOnlySqlServer());
                    sql.AppendLine(restoSQL);

                    Tarifas_articulo_persona tarifa_art = db.ExecuteStoreQuery<Tarifas_articulo_persona>(sql.ToString(),
                        new SqlParameter("@articulo", articulo))
                   .ToList()
                   .FirstOrDefault();

                    if (tarifa_art != null)
                    {

                        result.Precio = tarifa_art.Precio.ToDecimal();
                        result.TarifaIvaIncluido = tarifa_art.Tarifa_iva_incluido.ToBool();
                        return result;
                    }

                }

                #region MIRO EN LAS TARIFAS GENERALES
                //hacemos esto porque si tarifas habituales esta vacio viene de la busqueda de un pedido y
                //esta recogiendo el campo Tarifa que esta a null!!!!!
                if (tarifa != null)
                    tarifa2 = tarifa;


                // Last resort: a numbered general tariff column on the article. An explicit tarifa
                // is used as given; only a tariff taken from the person record is range-checked.
                if (tipoTarifa == TipoTarifaEnum.Venta)
                {
                    if (tarifa2 == null)
                    {

                        byte? tarifaHabitualCliente = db.Personas.Where(x => x.Codigo == cliente).Select(x =>
                                                                                     new { TarifaHabitual = x.Tarifa_habitual })
                                                                                  .FirstOrDefault().TarifaHabitual;

                        // The client's habitual sales tariff is accepted only from 1 to 20. A
                        // value of 0 or above 20 leaves tarifa2 null, so no price is read and the
                        // result stays empty.
                        if (tarifaHabitualCliente != null && tarifaHabitualCliente > 0 && tarifaHabitualCliente <= 20)
                            tarifa2 = tarifaHabitualCliente;
                    }

                    if (tarifa2 != null)
                    {
                        // The column name is built from the number, so tarifa2 = 3 reads
                        // Articulos.Tarifa3. An unknown article yields no row, and
                        // GetValueOrDefault then gives 0.
                        result.Precio = db.ExecuteStoreQuery<decimal?>("SELECT TOP 1 Tarifa" + ((byte)tarifa2) + " FROM Articulos WHERE codigo=@articulo",
                            new SqlParameter("@articulo", articulo ?? "")).FirstOrDefault().GetValueOrDefault();

                        // The VAT-included flag is a setting per tariff number in Parametros, not
                        // per article; tarifa2 = 3 reads Tarifa3_iva_incluido.
                        result.TarifaIvaIncluido = db.ExecuteStoreQuery<bool?>("SELECT TOP 1 Tarifa" + ((byte)tarifa2) + "_iva_incluido FROM Parametros").FirstOrDefault().GetValueOrDefault();
                    }
                }
                else if (tipoTarifa == TipoTarifaEnum.Compra)
                {
                    if (tarifa2 == null)
                    {

                        byte? tarifaHabitualCliente = db.Personas.Where(x => x.Codigo == cliente).Select(x =>
                                                                                     new { TarifaHabitual = x.Tarifa_habitual_compras })
                                                                                  .FirstOrDefault().TarifaHabitual;
                        // For purchases the person's Tarifa_habitual_compras is accepted only as 1
                        // or 2.
                        if (tarifaHabitualCliente != null && tarifaHabitualCliente > 0 && tarifaHabitualCliente <= 2)
                            tarifa2 = tarifaHabitualCliente;
                    }

                    if (tarifa2 != null)
                    {
                        // Purchase prices sit in the _compra columns, so tarifa2 = 2 reads
                        // Tarifa2_compra. The VAT flag below still comes from the same Parametros
                        // column the sales branch reads.
                        result.Precio = db.ExecuteStoreQuery<decimal?>("SELECT TOP 1 Tarifa" + ((byte)tarifa2) + "_compra FROM Articulos WHERE codigo=@articulo",
                           new SqlParameter("@articulo", articulo ?? "")).FirstOrDefault().GetValueOrDefault();

                        result.TarifaIvaIncluido = db.ExecuteStoreQuery<bool?>("SELECT TOP 1 Tarifa" + ((byte)tarifa2) + "_iva_incluido FROM Parametros").FirstOrDefault().GetValueOrDefault();
                    }
                }

                // Also reached for a tipoTarifa that is neither sales nor purchase, in which case
                // the result is untouched.
                return result;

                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception ends here and the result is returned as filled so far, so a price
                // may be set while TarifaIvaIncluido keeps its default. The condition only guards
                // copying the message into a local.
                if (tarifa == null || tarifa != 0)
                {
                    string errr = ex.Message;
                }

                return result;
            }
        }
        #endregion TARIFAS



        /// <summary>
        /// Answers whether at least one Asientos_cabecera row has fk_ejercicio_contable equal to
        /// the value given; Any lets the database stop at the first match.
        /// </summary>
        public bool HasAsientoReferences(short idAsiento)
        {
            try
            {
                return db.Asientos_cabecera.Any(x => x.fk_ejercicio_contable == idAsiento);
            }
            catch
            {

                // Rethrowing with a bare throw keeps the original exception and stack trace for
                // the caller.
                throw;
            }
        }

        /// <summary>
        /// Overwrites the last number of a document series with the value given, without checking
        /// that it grows. Uses its own context so only this change is saved, independent of the
        /// pending changes on db. An unknown series code or type does nothing; any error is passed
        /// on to the caller.
        /// </summary>
        public void Series_ActualizaUltimoNumero(TipoSerie tipoSerie, string codigo, long ultimoNumero)
        {
            try
            {
                Entities tmpdb = new Entities(Variables.CadenaConexio);
                // Ten series types are handled; each case maps one type to its own table and
                // matches the code against the Serie column. For example, PedidosVenta with codigo
                // "A" and 150 writes 150 to Ultimo_numero of the Series_pedidos_venta row whose
                // Serie is "A".
                switch (tipoSerie)
                {
                    case TipoSerie.PedidosCompra:
                        var serpc = tmpdb.Series_pedidos_compra.FirstOrDefault(x => x.Serie == codigo);
                        // SaveChanges runs only after a row was found and changed, so no write
                        // happens for a code that no row has.
                        if (serpc != null)
                        {
                            serpc.Ultimo_numero = ultimoNumero;
                            // ApplyChanges records the edited entity's changes in tmpdb so the
                            // following SaveChanges writes them.
                            tmpdb.Series_pedidos_compra.ApplyChanges(serpc);
                            tmpdb.SaveChanges();
                        }
                        break;
                    case TipoSerie.AlbaranesCompra:
                        var seralc = tmpdb.Series_albaranes_compra.FirstOrDefault(x => x.Serie == codigo);
                        if (seralc != null)
                        {
                            seralc.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_albaranes_compra.ApplyChanges(seralc);
                            tmpdb.SaveChanges();
                        }
                        break;
                    case TipoSerie.FacturasCompra:
                        var serfc = tmpdb.Series_facturas_compra.FirstOrDefault(x => x.Serie == codigo);
                        if (serfc != null)
                        {
                            serfc.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_facturas_compra.ApplyChanges(serfc);
                            tmpdb.SaveChanges();
                        }
                        break;
                    // Liquidation delivery notes keep their numbering in Series_albaranes_liq.
                    case TipoSerie.AlbaranesLiquidacion:
                        var seralqc = tmpdb.Series_albaranes_liq.FirstOrDefault(x => x.Serie == codigo);
                        if (seralqc != null)
                        {
                            seralqc.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_albaranes_liq.ApplyChanges(seralqc);
                            tmpdb.SaveChanges();
                        }
                        break;
                    case TipoSerie.PresupuestosVenta:
                        var serpv1 = tmpdb.Series_presupuestos_venta.FirstOrDefault(x => x.Serie == codigo);
                        if (serpv1 != null)
                        {
                            serpv1.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_presupuestos_venta.ApplyChanges(serpv1);
                            tmpdb.SaveChanges();
                        }
                        break;
                    case TipoSerie.PedidosVenta:
                        var serpv = tmpdb.Series_pedidos_venta.FirstOrDefault(x => x.Serie == codigo);
                        if (serpv != null)
                        {
                            serpv.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_pedidos_venta.ApplyChanges(serpv);
                            tmpdb.SaveChanges();
                        }
                        break;
                    case TipoSerie.AlbaranesVenta:
                        var seralv = tmpdb.Series_albaranes_venta.FirstOrDefault(x => x.Serie == codigo);
                        if (seralv != null)
                        {
                            seralv.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_albaranes_venta.ApplyChanges(seralv);
                            tmpdb.SaveChanges();
                        }
                        break;
                    case TipoSerie.FacturasVenta:
                        var serfv = tmpdb.Series_facturas_venta.FirstOrDefault(x => x.Serie == codigo);
                        if (serfv != null)
                        {
                            serfv.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_facturas_venta.ApplyChanges(serfv);
                            tmpdb.SaveChanges();
                        }
                        break;
                    case TipoSerie.OtrosDocumentos:
                        var serod = tmpdb.Series_otros_documentos.FirstOrDefault(x => x.Serie == codigo);
                        if (serod != null)
                        {
                            serod.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_otros_documentos.ApplyChanges(serod);
                            tmpdb.SaveChanges();
                        }
                        break;
                    // Production orders keep their numbering in Series_op.
                    case TipoSerie.OrdenesProduccion:
                        var serop = tmpdb.Series_op.FirstOrDefault(x => x.Serie == codigo);
                        if (serop != null)
                        {
                            serop.Ultimo_numero = ultimoNumero;
                            tmpdb.Series_op.ApplyChanges(serop);
                            tmpdb.SaveChanges();
                        }
                        break;

                    // Types without a case fall here and leave every table unchanged.
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                // The bare throw passes errors from any query or save to the caller with their
                // stack trace intact.
                throw;
            }
        }
    }
}
