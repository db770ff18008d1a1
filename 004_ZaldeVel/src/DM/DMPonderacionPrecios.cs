using BelteFen;
using ZaldeVel.DataContext;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Weighting of the prices of a document's stock movements: the exits of the document are
    /// rebalanced (PMP of article and lot from their earliest exit date), then each entry of the
    /// document gets its price (forced price, recalculation template, value of the document's exits
    /// over its entries, or the last PMP) and the averages are rebuilt from its date. The work runs
    /// in the background on its own context; failures are logged, not returned.
    /// </summary>
    public class DMPonderacionPrecios
    {
        private const byte DecimalesPrecio = 6;

        private readonly IServiceScopeFactory scopes;
        private readonly ILogger<DMPonderacionPrecios> logger;

        public DMPonderacionPrecios(IServiceScopeFactory scopes, ILogger<DMPonderacionPrecios> logger)
        {
            this.scopes = scopes;
            this.logger = logger;
        }

        /// <summary>Starts the weighting of the document and returns at once.</summary>
        public void PonderarDocumentoEnSegundoPlano(string serieTipoDoc, string serie, long numero)
        {
            _ = Task.Run(() =>
            {
                try
                {
                    using var scope = scopes.CreateScope();
                    var db = scope.ServiceProvider.GetRequiredService<AgrocoopDbContext>();
                    PonderarDocumento(db.Database.GetDbConnection(), serieTipoDoc, serie, numero);
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "Ponderación de {SerieTipoDoc} {Serie}-{Numero}", serieTipoDoc, serie, numero);
                }
            });
        }

        public void PonderarDocumento(DbConnection db, string serieTipoDoc, string serie, long numero)
        {
            const string sqlMovs = "SELECT * FROM V_Movimientos WITH(NOLOCK) WHERE SerieTipoDoc=@SerieTipoDoc AND E_S_N=@ESN AND Serie_tipo_mov=@Serie AND Num_movimiento=@Numero";

            var salidas = db.Query<V_MovimientosDto>(sqlMovs, new { SerieTipoDoc = serieTipoDoc, ESN = "S", Serie = serie, Numero = numero }).ToList();
            // Exits are rebalanced first, from each article's (and lot's) earliest exit date, so
            // the averages read when pricing the entries are current.
            foreach (var art in salidas.GroupBy(x => x.Articulo))
            {
                ResaldaPmp(db, art.Key, art.Min(x => x.Fecha_hora));
            }
            foreach (var lote in salidas.GroupBy(x => new { x.Articulo, x.Lote }))
            {
                ResaldaPmpLote(db, lote.Key.Articulo, lote.Key.Lote, lote.Min(x => x.Fecha_hora));
            }

            var entradas = db.Query<V_MovimientosDto>(sqlMovs, new { SerieTipoDoc = serieTipoDoc, ESN = "E", Serie = serie, Numero = numero }).ToList();
            foreach (var mov in entradas)
            {
                PonderarEntrada(db, mov);
            }
        }

        private static void PonderarEntrada(DbConnection db, V_MovimientosDto mov)
        {
            decimal? precio = 0;
            bool plantilla = false;
            DateTime fecha = mov.Fecha_hora.ToDateTime();

            if (mov.Forzar_precio.ToBool())
            {
                precio = mov.Precio;
            }
            else
            {
                // A recalculation template applies when its dates cover the movement's day; the one
                // of the lot label first, else the article-wide one (no label).
                decimal? precioPlantilla = null;
                if (mov.Lote_etiqueta != null)
                {
                    precioPlantilla = db.QueryFirstOrDefault<decimal?>(
                        "SELECT Precio FROM Plantilla_precios_recalculo WITH(NOLOCK) WHERE Fecha_desde<=@Hasta AND Fecha_hasta>=@Desde AND Fk_articulo=@Articulo AND Lote_etiqueta=@LoteEtiqueta",
                        new { Hasta = fecha.FechaConHoraMaxima(), Desde = fecha.FechaConHoraMinima(), mov.Articulo, LoteEtiqueta = mov.Lote_etiqueta });
                }
                if (precioPlantilla == null)
                {
                    precioPlantilla = db.QueryFirstOrDefault<decimal?>(
                        "SELECT Precio FROM Plantilla_precios_recalculo WITH(NOLOCK) WHERE Fecha_desde<=@Hasta AND Fecha_hasta>=@Desde AND Fk_articulo=@Articulo AND ISNULL(Lote_etiqueta,'')=''",
                        new { Hasta = fecha.FechaConHoraMaxima(), Desde = fecha.FechaConHoraMinima(), mov.Articulo });
                }

                if (precioPlantilla != null)
                {
                    precio = precioPlantilla;
                    plantilla = true;
                }
                else
                {
                    precio = mov.Precio;

                    // Latest lot average and latest article average before this movement.
                    decimal? pmpLote = db.QueryFirstOrDefault<decimal?>(
                        "SELECT TOP 1 Pmp_lote FROM V_Movimientos_estoc WITH(NOLOCK) WHERE Articulo=@Articulo AND Lote=@Lote AND Fecha_hora<@Fecha ORDER BY Fecha_hora DESC",
                        new { mov.Articulo, mov.Lote, Fecha = fecha });
                    decimal? pmp = db.QueryFirstOrDefault<decimal?>(
                        "SELECT TOP 1 Pmp FROM V_Movimientos_estoc WITH(NOLOCK) WHERE Articulo=@Articulo AND Fecha_hora<@Fecha ORDER BY Fecha_hora DESC",
                        new { mov.Articulo, Fecha = fecha });

                    bool noPondera = false;
                    if (mov.SerieTipoDoc == "CP")
                    {
                        noPondera = db.QueryFirstOrDefault<bool?>("SELECT No_pondera_precio FROM Series_copages WHERE Serie=@Serie", new { Serie = mov.Serie_tipo_mov }) == true;
                        if (noPondera)
                        {
                            precio = UltimoPmp(pmpLote, pmp, precio);
                        }
                    }

                    if (!noPondera && mov.SerieTipoDoc == "TC")
                    {
                        // Value of the document's exits of the same article and lot over its
                        // entries of them.
                        var par = new { mov.SerieTipoDoc, Serie = mov.Serie_tipo_mov, Numero = mov.Num_movimiento, mov.Articulo, mov.Lote };
                        decimal importe = db.QueryFirstOrDefault<decimal?>(
                            "SELECT SUM(ISNULL(-Cantidad,0) * ISNULL(Pmp_lote,0)) FROM V_Movimientos_estoc WITH(NOLOCK) WHERE SerieTipoDoc=@SerieTipoDoc AND E_S_N='S' AND Serie_tipo_mov=@Serie AND Num_movimiento=@Numero AND Articulo=@Articulo AND Lote=@Lote", par) ?? 0;
                        decimal? cantidad = db.QueryFirstOrDefault<decimal?>(
                            "SELECT SUM(ISNULL(Cantidad,0)) FROM V_Movimientos_estoc WITH(NOLOCK) WHERE SerieTipoDoc=@SerieTipoDoc AND E_S_N='E' AND Serie_tipo_mov=@Serie AND Num_movimiento=@Numero AND Articulo=@Articulo AND Lote=@Lote", par);
                        precio = PrecioMedio(importe, cantidad);
                    }
                    else if (!noPondera && mov.SerieTipoDoc == "AI")
                    {
                        // An adjustment entry keeps its own price unless it is zero.
                        if (mov.Precio.ToDecimal() == 0m)
                        {
                            precio = UltimoPmp(pmpLote, pmp, precio);
                        }
                    }
                    else if (!noPondera)
                    {
                        var par = new { mov.SerieTipoDoc, Serie = mov.Serie_tipo_mov, Numero = mov.Num_movimiento };
                        int salidas = db.QueryFirstOrDefault<int>(
                            "SELECT COUNT(Id) FROM V_Movimientos WITH(NOLOCK) WHERE SerieTipoDoc=@SerieTipoDoc AND E_S_N='S' AND Serie_tipo_mov=@Serie AND Num_movimiento=@Numero", par);
                        if (salidas > 0)
                        {
                            // Value of all the document's exits over all its entries, deposit
                            // articles left out; an exit without lot average is valued at its price.
                            decimal importe = db.QueryFirstOrDefault<decimal?>(
                                "SELECT SUM(ISNULL(-Cantidad,0) * ISNULL(Pmp_lote,Precio)) FROM V_Movimientos M WITH(NOLOCK) LEFT OUTER JOIN Articulos A WITH(NOLOCK) ON M.Articulo=A.Codigo WHERE ISNULL(A.Articulo_deposito,0)=0 AND SerieTipoDoc=@SerieTipoDoc AND E_S_N='S' AND Serie_tipo_mov=@Serie AND Num_movimiento=@Numero", par) ?? 0;
                            decimal? cantidad = db.QueryFirstOrDefault<decimal?>(
                                "SELECT SUM(ISNULL(Cantidad,0)) FROM V_Movimientos M WITH(NOLOCK) LEFT OUTER JOIN Articulos A WITH(NOLOCK) ON M.Articulo=A.Codigo WHERE ISNULL(A.Articulo_deposito,0)=0 AND SerieTipoDoc=@SerieTipoDoc AND E_S_N='E' AND Serie_tipo_mov=@Serie AND Num_movimiento=@Numero", par);
                            precio = PrecioMedio(importe, cantidad);
                        }
                        else
                        {
                            precio = UltimoPmp(pmpLote, pmp, precio);
                        }
                    }
                }
            }

            if (SeReescribePrecio(mov.SerieTipoDoc, mov.Forzar_precio.ToBool(), plantilla))
            {
                db.Execute("UPDATE Movimientos SET Precio=@Precio, Importe_base=@Importe WHERE Id=@Id",
                    new { Precio = precio, Importe = (mov.Cantidad * precio).TruncateDecimal(DecimalesPrecio).ToDecimal(), mov.Id });
            }

            // Averages are rebuilt from this movement's date whether or not the price was written.
            ResaldaPmp(db, mov.Articulo, mov.Fecha_hora);
            ResaldaPmpLote(db, mov.Articulo, mov.Lote, mov.Fecha_hora);
        }

        /// <summary>The lot average when there is one (even zero), else the article average when positive, else the given price.</summary>
        public static decimal? UltimoPmp(decimal? pmpLote, decimal? pmp, decimal? precio)
        {
            if (pmpLote != null) return pmpLote;
            if (pmp != null && pmp > 0) return pmp;
            return precio;
        }

        /// <summary>Value over quantity truncated to six decimals; 0 when there is no quantity.</summary>
        public static decimal PrecioMedio(decimal importe, decimal? cantidad) =>
            cantidad.ToDecimal() == 0m ? 0m : (importe / cantidad.Value).TruncateDecimal(DecimalesPrecio).ToDecimal();

        /// <summary>
        /// A forced price is always written; a template price too, except on CPRE and AC; without
        /// either, every type but CPRE, AC, FC and AL is written.
        /// </summary>
        public static bool SeReescribePrecio(string serieTipoDoc, bool forzado, bool plantilla) =>
            forzado
            || (plantilla && serieTipoDoc != "CPRE" && serieTipoDoc != "AC")
            || (serieTipoDoc != "CPRE" && serieTipoDoc != "AC" && serieTipoDoc != "FC" && serieTipoDoc != "AL");

        private static void ResaldaPmp(DbConnection db, string articulo, DateTime? desde) =>
            db.Execute("EXEC [dbo].[sp_ResaldaPMPDesde] @Articulo = @pArticulo, @Fecha = @pFecha",
                new { pArticulo = articulo, pFecha = desde });

        private static void ResaldaPmpLote(DbConnection db, string articulo, string lote, DateTime? desde) =>
            db.Execute("EXEC [dbo].[sp_ResaldaPMPLoteDesde] @Articulo = @pArticulo, @Lote = @pLote, @Fecha = @pFecha",
                new { pArticulo = articulo, pLote = lote, pFecha = desde });
    }
}
