/*
 * Builds raw SQL over the stock-movement view V_Movimientos_estoc to total oil-mill quantities for
 * a campaign. SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra only returns SQL text for the caller to
 * run. The four private methods each build a query bounded by the campaign's Fecha_inicio and
 * fechaFin, run it through db.ExecuteStoreQuery, and write the first result into one field of the
 * AnexoIE_DatosGeneralesDTO passed by ref. Queries over outflow lines (E_S_N='S') negate the sum,
 * while queries over inflow lines ('E') keep it as is.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Transactions;
using Globales;
using DTO = SolrelorNetCoreDataDTOs;
using Mapster;

namespace CalreNix
{
    public partial class DataManager
    {
    
        /// <summary>
        /// Inner table L groups every movement line per document (SerieTipoDoc, Serie_tipo_mov,
        /// Num_movimiento). For each document it counts entry lines into warehouse type 1 and type
        /// 2, and sums the quantities entering type 1. The outer query keeps outflow lines from
        /// ALMAZARA warehouses for the two virgin book types and joins L to each line by the same
        /// three keys.
        /// </summary>
        public string SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(DateTime fechaInicio
                , DateTime fechaFin
                , bool soloHaciaEnvasadora)
        {
            // When the flag is set, only documents with at least one entry line into a type-2
            // warehouse are kept. ISNULL maps a missing warehouse type to 0, so such lines never
            // count as type 2.
            string sCondSoloHaciaEnvasadora =
             soloHaciaEnvasadora ? " AND L.CuentaAlmEnvasadoraEnEntrada>=1 " : "";

            // Each condition is used twice, as {0}{1} inside L and as {5}{6} in the outer query.
            // This makes the per-document counts and the outflow lines cover the same date range.
            string sCondFechaInicio = " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(fechaInicio);
            string sCondFechaFin = " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(fechaFin);

        // The per-document subquery uses MAX rather than SUM for CantidadEntradaEnAlmazara because
        // L's value is repeated on every joined outflow line; SUM would multiply it by the line
        // count. Suppose a document's outflow lines carry -100 and -50 and 30 of them re-enter a
        // type-1 warehouse. The total is then -(-150) - 30 = 120. ISNULL inside the sums turns an
        // all-NULL sum into 0 instead of making the whole subtraction NULL.
        string sTotal = string.Format(@"SELECT -SUM(ISNULL(Cantidad,0))-SUM(ISNULL(CantidadEntradaEnAlmazara,0)) AS Cantidad
                    FROM
                    (

			SELECT M.SerieTipoDoc,M.SErie_tipo_mov,M.num_movimiento,SUM(Cantidad) as Cantidad,MAX(L.CantidadEntradaEnAlmazara) AS CantidadEntradaEnAlmazara
            FROM V_Movimientos_estoc M LEFT OUTER JOIN
            (
            (SELECT DISTINCT SerieTipoDoc, SErie_tipo_mov, num_movimiento, SUM(CASE WHEN E_S_N='E' AND ALM.Tipo_almacen= 1 THEN 1 ELSE 0 END) AS CuentaAlmAlmazaraEnEntrada
                ,SUM(CASE WHEN E_S_N='E' AND ISNULL(ALM.Tipo_almacen,0)= 2 THEN 1 ELSE 0 END) AS CuentaAlmEnvasadoraEnEntrada
				,SUM(CASE WHEN E_S_N='E' AND ALM.Tipo_almacen= 1 THEN C.Cantidad ELSE 0 END) CantidadEntradaEnAlmazara
                FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM ON C.Almacen = ALM.Codigo
                WHERE 1=1  {0} {1}
                group by SerieTipoDoc,Serie_tipo_mov,Num_movimiento)        
            )L
             ON M.SerieTipoDoc = L.SerieTipoDoc AND M.Serie_tipo_mov = L.Serie_tipo_mov AND M.Num_movimiento = L.Num_movimiento
            INNER JOIN articulos A ON A.Codigo = M.Articulo
            LEFT OUTER JOIN Almacenes ON M.Almacen = Almacenes.Codigo
            LEFT OUTER JOIN V_Personas P ON M.Codigo_persona = P.Codigo
            LEFT OUTER JOIN Lotes ON M.Articulo = LOTES.Fk_articulo AND M.Lote = Lotes.Lote
            WHERE E_S_N = 'S' AND(LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote = {2}  ) 
             {3} 
            AND Almacenes.Tipo_almacen={4}
            {5} {6}
            AND A.Tipo_formato={7}
            AND ( A.Tipo_articulo_libros={8}
             OR A.Tipo_articulo_libros={9} )             
			GROUP BY M.SerieTipoDoc,M.SErie_tipo_mov,M.num_movimiento
			) M", sCondFechaInicio
               , sCondFechaFin
               , (byte)Globales.Lotes.TipoDelLote.NORMAL
               , sCondSoloHaciaEnvasadora
               , (byte)Globales.Almacenes.TiposDeAlmacen.ALMAZARA
               , sCondFechaInicio
               , sCondFechaFin
               , (byte)Globales.Articulos.TiposDeFormato.NORMAL
               , (byte)Globales.Articulos.TiposLibroLaboratorio.ACEITUNA_VIRGEN
               , (byte)Globales.Articulos.TiposLibroLaboratorio.ACEITUNA_VIRGEN_EXTRA);

            // Format slots: {2} is the lot type, {3} the optional packing-plant condition, {4} the
            // warehouse type, {7} the article format, and {8}/{9} the two accepted book types.
            return sTotal;
        }
        
        /// <summary>
        /// Sums outflow lines of articles with book type 3, normal lot and normal format, with no
        /// warehouse or series filter. The range runs from the minimum time on the campaign start
        /// day to the maximum time on fechaFin. The result is negated into a positive total.
        /// </summary>
        private void TotalOrujoSalidasCampaña(ref Globales.ClasesGlobales.LibrosAceite.AnexoIE_DatosGeneralesDTO dtoDatosGenerales
             , Campañas campaña
             , DateTime fechaFin
            , decimal factorMultiplicador
            )
        {
            // Both dates are parsed with CONVERT style 103 (dd/mm/yyyy). FechaConHoraMinima and
            // FechaConHoraMaxima must therefore produce text in that day-first layout, or SQL
            // Server will read the date wrongly or reject it.
            string sTotal_orujo_salidas_campaña = @"SELECT -SUM(Cantidad) AS Cantidad
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                WHERE E_S_N='S' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote="
                + (byte)Globales.Lotes.TipoDelLote.NORMAL
                + ") AND A.Tipo_formato="
                + (byte)Globales.Articulos.TiposDeFormato.NORMAL
                + " AND A.Tipo_articulo_libros="
                + 3
                + " AND M.Fecha_hora>=convert(datetime, '" +
                    Funciones.FechaConHoraMinima(Extensores.ToDateTime(campaña.Fecha_inicio)) +
                "', 103) AND M.Fecha_hora<=convert(datetime, '" +
                    Funciones.FechaConHoraMaxima(Extensores.ToDateTime(fechaFin)) +
                "', 103)"
                ;
            // SUM over no matching rows returns a single NULL row, and FirstOrDefault gives null
            // if no row comes back. In both cases the DTO field keeps whatever it already held.
            decimal? nTotalOrujo = this.db.ExecuteStoreQuery<decimal?>(sTotal_orujo_salidas_campaña).FirstOrDefault();

            if (nTotalOrujo.HasValue)
            {
                dtoDatosGenerales.Total_orujo_salidas_campanya = nTotalOrujo;
            }
        }        

        /// <summary>
        /// Sums inflow lines of book type 3 into ALMAZARA warehouses. The Series_copages join
        /// restricts them to 'CP' documents whose series has process type EXTRACCION.
        /// </summary>
        private void TotalOrujoObtenidoCampaña(ref Globales.ClasesGlobales.LibrosAceite.AnexoIE_DatosGeneralesDTO dtoDatosGenerales
            , Campañas campaña
            , DateTime fechaFin
            , decimal factorMultiplicador
            )
        {
            string sTotal_orujo_obtenido_campaña =
                @"SELECT SUM(Cantidad) AS Cantidad 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso="
                + (byte)Globales.Sectores.Series.TiposDeProceso.EXTRACCION +
                @" WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote="
                + (byte)Globales.Lotes.TipoDelLote.NORMAL +
                @")  AND Almacenes.Tipo_almacen="
                + (byte)Globales.Almacenes.TiposDeAlmacen.ALMAZARA +
                @" AND A.Tipo_formato="
                + (byte)Globales.Articulos.TiposDeFormato.NORMAL +
                @" AND A.Tipo_articulo_libros="
                + 3
                + " AND M.Fecha_hora>=convert(datetime, '" +
                    Funciones.FechaConHoraMinima(Extensores.ToDateTime(campaña.Fecha_inicio)) +
                @"', 103)AND M.Fecha_hora<=convert(datetime, '" +
                    Funciones.FechaConHoraMaxima(Extensores.ToDateTime(fechaFin)) +
                "', 103)"
                ;
            // A null sum leaves Total_orujo_obtenido_campanya unchanged, in the same way as the
            // outflow total.
            decimal? nTotalOrujo = this.db.ExecuteStoreQuery<decimal?>(sTotal_orujo_obtenido_campaña).FirstOrDefault();

            if (nTotalOrujo.HasValue)
            {
                dtoDatosGenerales.Total_orujo_obtenido_campanya = nTotalOrujo;
            }
        }
        
        /// <summary>
        /// Sums outflow lines of ACEITUNAS articles out of ALMAZARA warehouses, limited to 'CP'
        /// documents on EXTRACCION series. The result is negated into a positive quantity milled.
        /// </summary>
        private void TotalMolturadoCampaña(ref Globales.ClasesGlobales.LibrosAceite.AnexoIE_DatosGeneralesDTO dtoDatosGenerales
            , Campañas campaña
            , DateTime fechaFin
            , decimal factorMultiplicador
        )
        {
            string sTotal_molturado_campaña =
                @"SELECT -SUM(Cantidad) AS Cantidad 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso="
                + (byte)Globales.Sectores.Series.TiposDeProceso.EXTRACCION
                + @" WHERE E_S_N='S' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote="
                + (byte)Globales.Lotes.TipoDelLote.NORMAL
                + @")  AND Almacenes.Tipo_almacen="
                + (byte)Globales.Almacenes.TiposDeAlmacen.ALMAZARA
                + @" AND A.Tipo_formato="
                + (byte)Globales.Articulos.TiposDeFormato.NORMAL
                + @" AND  A.Tipo_articulo_libros="
                + (byte)Globales.Articulos.TiposLibroLaboratorio.ACEITUNAS
                + " AND M.Fecha_hora>=convert(datetime, '" +
                    Funciones.FechaConHoraMinima(Extensores.ToDateTime(campaña.Fecha_inicio)) +
                "', 103)AND M.Fecha_hora<=convert(datetime, '" +
                    Funciones.FechaConHoraMaxima(Extensores.ToDateTime(fechaFin)) +
                "', 103)"
                ;
                // The field is assigned only when the query yields a non-null sum.
                decimal? nTotalMolturado = this.db.ExecuteStoreQuery <decimal?>(sTotal_molturado_campaña).FirstOrDefault();

                if(nTotalMolturado.HasValue)
                {
                    dtoDatosGenerales.Total_molturado_campanya = nTotalMolturado;
                }
        }

        /// <summary>
        /// Sums inflow lines of ACEITUNAS articles into ALMAZARA warehouses under the same lot,
        /// format and date rules. There is no Series_copages join here, unlike
        /// TotalMolturadoCampaña, so entries from any document series are counted.
        /// </summary>
        private void TotalAceitunaCampaña(ref Globales.ClasesGlobales.LibrosAceite.AnexoIE_DatosGeneralesDTO dtoDatosGenerales
           , Campañas campaña
           , DateTime fechaFin
           , decimal factorMultiplicador
           )
        {
            string sTotal_molturado_campaña =
                @"SELECT SUM(Cantidad) AS Cantidad 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote="
                + (byte)Globales.Lotes.TipoDelLote.NORMAL
                + @")  AND Almacenes.Tipo_almacen="
                + (byte)Globales.Almacenes.TiposDeAlmacen.ALMAZARA
                + @" AND A.Tipo_formato="
                + (byte)Globales.Articulos.TiposDeFormato.NORMAL
                + @" AND  A.Tipo_articulo_libros="
                + (byte)Globales.Articulos.TiposLibroLaboratorio.ACEITUNAS
                + " AND M.Fecha_hora>=convert(datetime, '" +
                    Funciones.FechaConHoraMinima(Extensores.ToDateTime(campaña.Fecha_inicio)) +
                "', 103)AND M.Fecha_hora<=convert(datetime, '" +
                    Funciones.FechaConHoraMaxima(Extensores.ToDateTime(fechaFin)) +
                "', 103)"
                ;
            // The inflow total is kept positive, so no sign change is applied before storing it.
            decimal? nTotalMolturado = this.db.ExecuteStoreQuery<decimal?>(sTotal_molturado_campaña).FirstOrDefault();
            if (nTotalMolturado.HasValue)
                {
                // The result goes to Total_aceituna_campanya, and an existing value survives a
                // null sum.
                dtoDatosGenerales.Total_aceituna_campanya = nTotalMolturado;
            }
        }
    }
}
