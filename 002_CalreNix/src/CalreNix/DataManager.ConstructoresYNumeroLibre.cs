/*
 * Works out the next free document number for a series and document type, and sets up the entity
 * context the rest of the class uses. GetNumeroLibreSeries opens its own context from
 * Variables.CadenaConexio and, for most types, returns the highest stored number for the series
 * plus one, or 1 when the series has no rows. A few types merge several tables, use a configured
 * floor, or number by year. The db property creates its context lazily and rebuilds it whenever
 * the connected database no longer matches Variables.Database. SQL_ESTOC holds a stock query that
 * nets reservations against stock per article, warehouse, lot and centre.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Data.EntityClient;
using System.Reflection;
using System.Data.Common;
using System.Transactions;
using System.Linq.Expressions;
using Globales;


namespace CalreNix
{
    public partial class DataManager
    {       
        /// <summary>
        /// Supplies the connection string and expected database name for both GetNumeroLibreSeries
        /// and the db property. The parameterless constructor keeps this default instance, and the
        /// other constructors replace it.
        /// </summary>
        public Globales.VariablesServicio Variables = new Globales.VariablesServicio();

        /// <summary>
        /// Any exception inside the try, including a null param on the invoice path, is swallowed
        /// and returns 0. Unhandled types also return 0, so callers cannot tell failure from "no
        /// number". The fecha argument is only read for FacturasVenta.
        /// </summary>
        public long GetNumeroLibreSeries(string serie, BelteFen.TipoSerie tipo, DateTime? fecha = null)
        
        {
            // A separate context is opened here rather than using db, so the lookup always runs
            // against the database named by Variables.CadenaConexio at call time.
            Entities dbSql = new Entities(Variables.CadenaConexio);

            // Read before the try, but only dereferenced in the FacturasVenta branch. A null
            // result there throws inside the try and ends as 0.
            var param = dbSql.Parametros.FirstOrDefault();

           

            try
            {
                long retorn = 0;

                switch (tipo)
                {
                    case BelteFen.TipoSerie.CalidadLlotCompra:
                        // Pattern repeated by most cases: Any guards the Max, which would
                        // otherwise run over an empty set; Max+1 follows the highest existing
                        // number. For example, numbers 1, 2 and 5 give 6; no rows gives 1.
                        retorn = dbSql.Calidad.Any(x => x.Fk_serie == serie) ? dbSql.Calidad.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                        return retorn;
                    case BelteFen.TipoSerie.Previsiones:
                        retorn = dbSql.Previsiones.Any(x => x.Serie == serie)  ? dbSql.Previsiones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;                       

                        return retorn;
                    case BelteFen.TipoSerie.PedidosCompra:
                        return dbSql.Ped_compra.Any(x => x.Serie == serie) ? dbSql.Ped_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;

                    case BelteFen.TipoSerie.ContratosVenta:
                       
                         return dbSql.Contratos_venta.Any(x => x.Serie == serie) ? dbSql.Contratos_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;

                    case BelteFen.TipoSerie.AlbaranesCompra:
                        retorn = dbSql.Alb_compra.Any(x => x.Serie == serie) ? dbSql.Alb_compra.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        return retorn;
                    case BelteFen.TipoSerie.LiquidacionesCompraYFacturasCompra:
                        {
                            // Purchase settlements and purchase invoices are numbered by a helper,
                            // which returns the last number shared across both kinds of document.
                            return this.LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(serie);
                        }
                    case BelteFen.TipoSerie.AlbaranesLiquidacion:
                        // Held as long? because Max over this column yields a nullable value,
                        // which the returns below cast back to long.
                        long? UltimoAlbLiq = dbSql.Alb_liq.Any(x => x.Serie == serie) ? dbSql.Alb_liq.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        // An optional per-series configuration row can push numbering above what
                        // is stored.
                        Series_albaranes_liq config = dbSql.Series_albaranes_liq.FirstOrDefault(x => x.Serie == serie);
                        if (config != null)
                        {
                            // The configured value is returned as is, not plus one, when it
                            // exceeds the computed next number. If the stored max is 7, the next
                            // is 8; a configured 12 returns 12, while a configured 5 or null
                            // returns 8.
                            if (config.Ultimo_numero != null && config.Ultimo_numero > UltimoAlbLiq)
                            {
                                return (long)config.Ultimo_numero;
                            }
                            else{ return (long)UltimoAlbLiq; }
                        }
                        else { return (long)UltimoAlbLiq; }
                    case BelteFen.TipoSerie.PresupuestosVenta:
                        // The cast to long is needed because this Max yields a nullable value.
                        return (long)(dbSql.Pres_venta.Any(x => x.Serie == serie) ? dbSql.Pres_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1);
                           
                    case BelteFen.TipoSerie.PedidosVenta:
                        return dbSql.Ped_venta.Any(x => x.Serie == serie) ? dbSql.Ped_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.AlbaranesVenta: retorn = 0;

                        retorn = dbSql.Alb_venta.Any(x => x.Serie == serie) ? dbSql.Alb_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        return retorn;
                    case BelteFen.TipoSerie.FacturasVenta:

                        retorn = 1;

                        // When the parameter flag is set, invoice numbering restarts per series
                        // and calendar year of fecha.
                        if (param.Fac_venta_numero_por_serie_año.ToBool())
                        {
                            // The raw SQL returns a single row holding NULL when the year has no
                            // invoices. FirstOrDefault then gives null, and control falls through
                            // to the whole-series maximum below.
                            Nullable<long> maxNumeroFac = dbSql.ExecuteStoreQuery<long?>("select MAX(Numero) FROM Facturas_venta WHERE serie=@serie AND YEAR(Fecha_hora)=@year",
                                            new SqlParameter("@serie", serie ?? string.Empty), new SqlParameter("@year", fecha.ToDateTime().Year)
                                            ).ToList().FirstOrDefault();

                            if (maxNumeroFac != null)
                            {
                                // For example, if the year's highest invoice is 40, this returns
                                // 41.
                                return maxNumeroFac.ToLong() + 1;
                            }
                        }

                       
                        // Reached when per-year numbering is off, or when the year had no
                        // invoices. With no invoices in the series at all, retorn stays at its
                        // initial 1.
                        if (dbSql.Facturas_venta.Any(x => x.Serie == serie))
                        {
                            retorn = (dbSql.Facturas_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1);

                        }
                        return retorn;

                    case BelteFen.TipoSerie.LiquidacionesVenta: retorn = 0;
                        retorn = dbSql.Liquidaciones.Any(x => x.Serie == serie) ? dbSql.Liquidaciones.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        return retorn;

                    case BelteFen.TipoSerie.LiquidacionesATerceros:
                        retorn = dbSql.Liquidaciones_terceros.Any(x => x.Serie == serie) ? dbSql.Liquidaciones_terceros.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                        return retorn;

                    // Inventory headers, offers and quality records share one number sequence per
                    // series. The result is the largest next number among the three tables.
                    case BelteFen.TipoSerie.Inventap:

                        // retorn1 holds each table's candidate; retorn keeps the best so far,
                        // starting at 1 for an empty series.
                        long retorn1 = 1;
                        retorn = retorn1;

                        // Only rows with a non-null Numero count when deciding whether the table
                        // has numbers for this series.
                        if (dbSql.Inventario_cabecera.Any(x => x.Serie == serie && x.Numero!=null))
                        {
                            retorn1 = dbSql.Inventario_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero.Value) + 1;
                            retorn = retorn1;
                        }

                        if (dbSql.Ofertas.Any(x => x.Serie == serie && x.Numero != null))
                        {
                            retorn1 = dbSql.Ofertas.Where(x => x.Serie == serie).Max(x => x.Numero.Value) + 1;

                            // For example, inventory max 9 gives 10 and offers max 14 gives 15. If
                            // quality has no rows, the method returns 15.
                            if (retorn1 > retorn)
                            {
                                retorn = retorn1;
                            }
                            
                        }

                        if (dbSql.Ps_calidad.Any(x => x.Fk_serie == serie && x.Numero != null))
                        {
                            retorn1 = dbSql.Ps_calidad.Where(x => x.Fk_serie == serie).Max(x => x.Numero.Value) + 1;

                            if (retorn1 > retorn)
                            {
                                retorn = retorn1;
                            }
                            
                        }

                       
                        return retorn;

                    case BelteFen.TipoSerie.PagosCuenta:
                        return dbSql.Pagos_cuenta.Any(x => x.Fk_serie == serie) ? dbSql.Pagos_cuenta.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;

                    case BelteFen.TipoSerie.Op:
                        retorn = dbSql.Ops.Any(x => x.Fk_serie == serie) ? dbSql.Ops.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                        return retorn;
                    case BelteFen.TipoSerie.Copage:
                        retorn = dbSql.Copages.Any(x => x.Fk_serie == serie) ? dbSql.Copages.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                        return retorn;

                    case BelteFen.TipoSerie.FacturasSimpli:

                        // Simplified invoices delegate to their repository, which is given this
                        // same context so the lookup uses the same connection.
                        Facturas_simpl_cabeceraRepository repo = new Facturas_simpl_cabeceraRepository(dbSql, Variables);
                        return repo.GetNumeroSerieLibre(serie, dbSql);                       
                    case BelteFen.TipoSerie.HojasCarga:

                        return dbSql.Hoja_carga_cabecera.Any(x => x.Serie == serie) ? dbSql.Hoja_carga_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;

                    case BelteFen.TipoSerie.SepaLotes:
                        return dbSql.Sepa_cabecera.Any(x => x.Serie == serie) ? dbSql.Sepa_cabecera.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.SerieTraspasosMP:
                        return dbSql.Traspasos.Any(x => x.Fk_serie == serie) ? dbSql.Traspasos.Where(x => x.Fk_serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.Expedientes:
                        return dbSql.Expedientes.Any(x => x.Serie == serie) ? dbSql.Expedientes.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.CargasDescargas:
                        return dbSql.Cargas_descargas.Any(x => x.Serie == serie) ? dbSql.Cargas_descargas.Where(x => x.Serie == serie).Max(x => x.Numero) + 1 : 1;
                    case BelteFen.TipoSerie.Dav:
                        // Davs use Numero_referencia as their sequence column instead of Numero.
                        return dbSql.Davs.Any(x => x.Serie == serie) ? dbSql.Davs.Where(x => x.Serie == serie).Max(x => x.Numero_referencia) + 1 : 1;
                    default:
                        return 0;
                }
            }
            catch (Exception e)
            {
                return 0;
            }
        }



        /// <summary>
        /// Stock query. The first block sums non-inventory-consolidated movements up to a cutoff,
        /// grouped by article, warehouse, lot and centre, and joins lot details. The second block
        /// sums reservations from four sources: open load sheets (state 0), production-order
        /// component lots (states 0 to 2, minus quantities already consumed for state 2), pending
        /// sales-order lot quantities (ordered minus associated minus loaded), and transfers in
        /// state 0 or 1. Cantidad_disponible is stock minus reservations, with missing reservations
        /// counted as 0.
        /// </summary>
        private string SQL_ESTOC = @"
SELECT E.*,ISNULL(R.Cantidad_reservada,0) AS Cantidad_reservada,E.Cantidad-ISNULL(R.Cantidad_reservada,0) AS Cantidad_disponible FROM 
(
--CONSULTA ESTOC
SELECT        M.Articulo, M.Almacen, M.Lote, M.Centro, M.Cantidad, M.Fecha_hora, L.Lote_etiqueta, L.Añada, M.Fecha_ultimo_mov, L.Grado
FROM            (SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(Fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, MIN(Fecha_hora) AS Fecha_hora, MAX(Fecha_hora) 
                                                    AS Fecha_ultimo_mov
                          FROM            dbo.V_Movimientos_estoc
                          WHERE        (Fecha_consolidacion_inventario IS NULL)
						  AND Fecha_hora<='24-10-2017 23:59:59'
						  AND 'HC-' +dbo.V_Movimientos_estoc.Serie_tipo_mov+ '/' + CAST(dbo.V_Movimientos_estoc.Num_movimiento AS nvarchar)<>'HC-Serie/Numero'
                          GROUP BY Articulo, Almacen, Lote, Fk_centro) AS M LEFT OUTER JOIN
                         dbo.Lotes AS L ON M.Articulo = L.Fk_articulo AND M.Lote = L.Lote
) E LEFT OUTER JOIN 

(
--CONSULTA RESERVAS
SELECT        ISNULL(Centro, 0) AS Centro, ISNULL(Articulo, '') AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, SUM(Cantidad_reservada) AS Cantidad_reservada
FROM            (

SELECT        dbo.Hoja_carga_cabecera.Fk_centro AS Centro, dbo.Hoja_carga_linea.Fk_articulo AS Articulo, dbo.Hoja_carga_linea.Fk_almacen AS Almacen, dbo.Hoja_carga_linea.Lote, SUM(ISNULL(dbo.Hoja_carga_linea.Cantidad, 0)) 
                         AS Cantidad_reservada
FROM            dbo.Hoja_carga_cabecera INNER JOIN
                         dbo.Hoja_carga_linea ON dbo.Hoja_carga_cabecera.Id = dbo.Hoja_carga_linea.Fk_cabecera AND dbo.Hoja_carga_cabecera.Serie = dbo.Hoja_carga_linea.Serie AND 
                         dbo.Hoja_carga_cabecera.Numero = dbo.Hoja_carga_linea.Numero
WHERE        (dbo.Hoja_carga_cabecera.Estado = 0) AND (dbo.Hoja_carga_linea.Fk_almacen IS NOT NULL) AND (dbo.Hoja_carga_linea.Lote IS NOT NULL)
			AND 'HC-' +dbo.Hoja_carga_cabecera.Serie+ '/' + CAST(dbo.Hoja_carga_cabecera.Numero AS nvarchar)<>'HC-Serie/Numero'
GROUP BY dbo.Hoja_carga_cabecera.Fk_centro, dbo.Hoja_carga_linea.Fk_articulo, dbo.Hoja_carga_linea.Fk_almacen, dbo.Hoja_carga_linea.Lote

                          UNION ALL
                          
						  SELECT        ISNULL(Centro, 0) AS Centro, ISNULL(Articulo, '') AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, SUM(Cantidad_reservada) AS Cantidad_reservada
FROM(
SELECT 'OP' AS SerieTipoDoc,LOTES.Fk_serie,LOTES.Numero,lotes.Centro,LOTES.Articulo,LOTES.Almacen,LOTES.Lote,LOTES.Cantidad_reservada AS Cantidad_reservada_origen
,PARCIAL.Cantidad_desreservar,(LOTES.Cantidad_reservada - ISNULL(PARCIAL.Cantidad_desreservar,0)) AS Cantidad_reservada FROM 
(
SELECT        dbo.op.Fk_serie,dbo.Op.Numero, dbo.Op.Fk_centro AS Centro, L.Fk_articulo_componente AS Articulo, L.Fk_almacen AS Almacen, L.Lote, 
                         ISNULL(SUM(ISNULL(L.Cantidad, 0)),0) AS Cantidad_reservada
FROM            dbo.Op INNER JOIN
                         dbo.Op_componentes_lotes L ON dbo.Op.Id = L.Fk_op
						 
WHERE        (dbo.Op.Estado = 1 OR dbo.op.Estado=0 or dbo.Op.Estado=2) AND L.Lote IS NOT NULL 
	AND 'OP-' +dbo.op.Fk_serie+ '/' + CAST(dbo.op.Numero AS nvarchar)<>'OP-Serie/Numero'
GROUP BY dbo.op.Fk_serie,dbo.Op.Numero,dbo.Op.Fk_centro, L.Fk_almacen, L.Fk_articulo_componente, L.Lote
) LOTES LEFT OUTER JOIN 
(
SELECT       dbo.op.Fk_serie,dbo.Op.Numero, dbo.Op.Fk_centro AS Centro, L.Fk_articulo_componente AS Articulo, L.Fk_almacen AS Almacen, L.Lote, 
                         ISNULL(SUM(ISNULL(L.Cantidad, 0)),0) AS Cantidad_desreservar
FROM            dbo.Op INNER JOIN
                         dbo.Op_componentes_lotes_real L ON dbo.Op.Id = L.Fk_op
						 
WHERE        (dbo.Op.Estado = 2 ) AND L.Lote IS NOT NULL
GROUP BY dbo.op.Fk_serie,dbo.Op.Numero,dbo.Op.Fk_centro, L.Fk_almacen, L.Fk_articulo_componente, L.Lote
) PARCIAL ON LOTES.Fk_serie=PARCIAL.Fk_serie AND LOTES.Numero=PARCIAL.Numero AND LOTES.Articulo=PARCIAL.Articulo AND LOTES.Almacen=PARCIAL.Almacen AND LOTES.Lote=PARCIAL.Lote
) A GROUP BY Centro, Articulo, Almacen, Lote


                          UNION ALL

                          SELECT        Fk_centro AS Centro, Fk_articulo AS Articulo, Almacen, Lote, SUM(ISNULL(Cantidad, 0) - ISNULL(Cantidad_asociada, 0) - ISNULL(Cantidad_cargada, 0)) AS Cantidad_reservada
FROM            (SELECT        dbo.Ped_venta.Fk_centro, dbo.V_DocLinLotesEstadosPedVenta.Fk_articulo, dbo.V_DocLinLotesEstadosPedVenta.Almacen, dbo.V_DocLinLotesEstadosPedVenta.Lote, dbo.V_DocLinLotesEstadosPedVenta.Cantidad, 
                                                    dbo.V_DocLinLotesEstadosPedVenta.Cantidad_asociada, dbo.V_DocLinLotesEstadosPedVenta.Cantidad_cargada
                          FROM            dbo.V_DocLinLotesEstadosPedVenta LEFT OUTER JOIN
                                                    dbo.Ped_venta ON dbo.V_DocLinLotesEstadosPedVenta.Serie = dbo.Ped_venta.Serie 
									AND dbo.V_DocLinLotesEstadosPedVenta.Numero = dbo.Ped_venta.Numero
									AND 'PV-' +dbo.Ped_venta.Serie+ '/' + CAST(dbo.Ped_venta.Numero AS nvarchar)<>'PV-Serie/Numero'
									) AS LotesEstadosPedVenta
GROUP BY Fk_centro, Fk_articulo, Almacen, Lote        

                          UNION ALL

                          SELECT        dbo.Traspasos.Fk_centro_origen AS Centro, dbo.Traspasos_lineas.Fk_articulo AS Articulo, dbo.Traspasos_lineas.Fk_almacen AS Almacen, dbo.Traspasos_lineas.Fk_lote AS Lote, SUM(ISNULL(dbo.Traspasos_lineas.Cantidad, 
                         0)) AS Cantidad_reservada
FROM            dbo.Traspasos INNER JOIN
                         dbo.Traspasos_lineas ON dbo.Traspasos.Id = dbo.Traspasos_lineas.Fk_traspaso
WHERE        ((dbo.Traspasos.Estado = 0) OR (dbo.Traspasos.Estado = 1)) 
AND 'TC-' +dbo.Traspasos.Fk_serie+ '/' + CAST(dbo.Traspasos.Numero AS nvarchar)<>'TC-Serie/Numero'
									 
GROUP BY dbo.Traspasos.Fk_centro_origen, dbo.Traspasos_lineas.Fk_articulo, dbo.Traspasos_lineas.Fk_almacen, dbo.Traspasos_lineas.Fk_lote

) AS A
GROUP BY Centro, Articulo, Almacen, Lote
) R
ON E.Centro=R.Centro AND E.Almacen=R.Almacen AND E.Articulo=R.Articulo AND E.Lote=R.Lote

";

        /// <summary>
        /// Callers that pass their own VariablesServicio control which database db and
        /// GetNumeroLibreSeries connect to.
        /// </summary>
        public DataManager(Globales.VariablesServicio aux)
        {
            this.Variables = aux;
        }

        /// <summary>
        /// Leaves the field-initialised VariablesServicio in place, so its connection settings are
        /// whatever that default instance holds.
        /// </summary>
        public DataManager()
        {
        }

        /// <summary>
        /// Lets a caller share an existing context. The getter still replaces it on first access if
        /// its database name differs from Variables.Database.
        /// </summary>
        public DataManager(Globales.VariablesServicio aux, Entities refdb)
        {
            this.Variables = aux;
            db = refdb;
        }

        /// <summary>
        /// Lazily creates the context and returns the same instance on later calls.
        /// </summary>
        public Entities db
        {
            get
            {
                // Comparing the store connection's database name with Variables.Database means
                // that pointing Variables at another database makes the next access open a new
                // context. Changes tracked on the previous context are left behind.
                if (_db == null || ((_db.Connection as EntityConnection).StoreConnection.Database != Variables.Database))
                {
                    _db = new Entities(Variables.CadenaConexio);
                }
                return _db;
            }
            set
            {
                // Assigns without any check; the getter applies the null and database checks on
                // the next read.
                this._db = value;
            }

        }


        /// <summary>
        /// Sets a public property of obj by name through reflection. GetProperty returns null for
        /// an unknown name, which makes the SetValue call throw a NullReferenceException. The
        /// return value is false whatever happens.
        /// </summary>
        public bool set(Persona obj, String fieldName, Object fieldValue) { 

       

        

            obj.GetType().GetProperty(fieldName).SetValue(obj, fieldValue);

            return false;
        }

    }
}
