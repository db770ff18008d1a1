/*
 * Builds one row of monthly stock-book figures from stock movements and returns it, together with
 * a detail table of internal sales and purchases, as a DataSet. GetDatosAnexoII takes the month of
 * condicion.FechaFin and runs a long sequence of aggregate SQL queries over V_Movimientos_estoc
 * through db.ExecuteStoreQuery, writing each result into one AnexoIIDTO. Alm_ fields cover
 * warehouse type 1, Env_ fields cover any other warehouse or none, and Aceituna_/Orujo_ fields
 * cover article book types 1 and 3. When AnexoDTO.NoUsarInputs is false, opening balances come
 * from the caller's DTO and the closing balances that have a formula are computed from the month's
 * flows; otherwise every opening and closing balance is read as a running sum of movements. Later
 * totals, the shrinkage correction and the closing balances read fields filled earlier, so the
 * order of the steps matters, and db.CommandTimeout is raised while the queries run and restored
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;

using System.Data.Entity.Core.Objects;

using BelteFen;
using Globales;

using System.Resources;
using System.IO.Compression;
using Globales.ClasesGlobales.LibrosAceite;








namespace CalreNix
{
 public  partial class DataManager
    {

        /// <summary>
        /// Returns a DataSet holding an AnexoII table with one row of figures and a
        /// VentasComprasInternas table with detail rows. condicion.AnexoDTO is dereferenced without
        /// a null check at every inputs decision, so callers must supply it; condicion.campaña is
        /// used only to find the campaign start date when inputs are not used.
        /// </summary>
        public DataSet GetDatosAnexoII(CosechasCondicion condicion) 
        {
            // Holds the single AnexoIIDTO so the generic list-to-table conversion at the end
            // yields a one-row AnexoII table.
            List<AnexoIIDTO> listaAnexo = new List<AnexoIIDTO>();
            AnexoIIDTO anexo = new AnexoIIDTO();


            // Both period bounds are derived from condicion.FechaFin alone, so the report covers
            // the calendar month containing that date; no other date on condicion is read here.
            // Every per-month filter built below reuses these two values.
            DateTime fechaFin = condicion.FechaFin.ToDateTime().UltimoDiaMes();
            DateTime fechaInicio = condicion.FechaFin.ToDateTime().PrimerDiaMes();
            // The month number comes from the start bound, which lies in the same month as the end
            // bound.
            anexo.Mes = fechaInicio.Month;

            // Looks up the month's text in ColMeses; when no entry matches, Desc_mes is simply
            // left unset and no error is raised.
            MesDescripcion des = EnumColecciones.ColMeses.FirstOrDefault(x => x.Mes == fechaInicio.Month);
            if (des != null) 
            {
                anexo.Desc_mes = des.Descripcion.ToUpper();
            }
            
            
            // Defaults to 1 so quantities pass through unchanged unless the parameters ask for
            // conversion. It is applied only to queries that sum raw cantidad for bulk stock;
            // queries that already multiply by Peso_neto are stored without it. For example, with
            // a factor of 0.5 a summed quantity of 1000 is stored as 500.
            Decimal factorMultiplicador = 1;
            // Only the first Parametros row is consulted; when there is none, or its
            // Aceite_granel_kilos_litros flag is not 1, the factor stays 1.
            Parametro parametros = db.Parametros.FirstOrDefault();
            if (parametros != null && parametros.Aceite_granel_kilos_litros == 1) 
            {
                factorMultiplicador = parametros.Factor_multiplicador_libros_kilos.ToDecimal();
            }
            

            string cadenaSQL = "";
            decimal? existenciasIniciales = 0;

            // Keeps the caller's timeout so it can be restored near the end, after the last query;
            // CommandTimeout is a shared setting on db, so any other query issued through db in
            // the meantime would also run with the ten-minute value.
            int? timeOut = db.CommandTimeout;
            db.CommandTimeout = 600; // Ponemos el timeout a 10 minutos para poder hacer cálculos con valores grandes

            // The campaign row is needed only for the computed opening-of-campaign stock;
            // FirstOrDefault yields null when condicion.campaña matches no code.
            Campañas aux = db.Campañas.FirstOrDefault(x => x.Codigo == condicion.campaña);
            // Each inputs decision in this method follows the same pattern: with NoUsarInputs
            // false the value typed by the user in AnexoDTO is copied, with it true the value is
            // computed from movements.
            if (!condicion.AnexoDTO.NoUsarInputs)
            {
                anexo.Alm_existencias_iniciales = condicion.AnexoDTO.Alm_inicio_campaña;
            }
            else 
            {
                // If the campaign is not found or has no start date, Alm_existencias_iniciales is
                // left unset and the method carries on with the remaining figures.
                if (aux != null)
                {
                    if (aux.Fecha_inicio != null)
                    {
                        // Stock on hand is computed as the plain SUM of cantidad, which works
                        // because exit queries below negate cantidad to report positive amounts,
                        // so movements carry signed quantities. Rows already covered by an
                        // inventory consolidation are excluded, and the INNER JOIN to Centros
                        // drops movements without a matching centre, unlike the month-opening
                        // query below.
                        cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            AND Fecha_consolidacion_inventario IS NULL";
                        // The cutoff is the end of the day before the campaign starts: a start of
                        // 1 October gives 30 September at its maximum hour. SQL Server's convert
                        // style 103 reads the text as day/month/year, so FechaConHoraMaxima must
                        // produce that layout for the comparison to be right.
                        cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + ((DateTime)aux.Fecha_inicio).AddDays(-1).FechaConHoraMaxima() + "', 103)";
                        // SUM over no rows returns NULL, so FirstOrDefault yields null;
                        // multiplying a null decimal? by the factor keeps it null, so the field
                        // stays empty rather than zero.
                        existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                        anexo.Alm_existencias_iniciales = existenciasIniciales * factorMultiplicador;
                    }
                }
            }

            if (!condicion.AnexoDTO.NoUsarInputs)
            {
                // The user-entered opening stock for the month replaces the computed one; it feeds
                // the closing-stock formula further down when inputs are used.
                anexo.Alm_existencias_iniciales_mes = condicion.AnexoDTO.Alm_inicio_mes;
            }
            else 
            {
                // Same running sum as the campaign opening but without the Centros join, so
                // movements are not required to have a matching centre.
                cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            AND Fecha_consolidacion_inventario IS NULL";
                // Cuts off at the end of the previous month: for a period starting 1 March the
                // last included movement is on the final day of February at its maximum hour.
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";

                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Alm_existencias_iniciales_mes = existenciasIniciales * factorMultiplicador;
            }
            // Month filter on Fecha_hora, appended to most queries or passed into string.Format
            // placeholders. Its bounds are the first instant of the start day and the last instant
            // of the end day, both read with style 103.
            string datosMes =" AND M.Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)" 
                +"AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)";
            // Same bounds applied to a column named Fecha instead of Fecha_hora; it is used inside
            // the V_CopagesLineas subqueries, where the alias M refers to the copage lines view
            // rather than to the movements view.
            string datosMesFecha = " AND M.Fecha>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + @"', 103)"
                + "AND M.Fecha<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + @"', 103)";

            // Scratch value for the queries whose null result is turned into 0 before being added
            // to a running field.
            decimal? resultado;

            //ENTRADAS
            cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=1
            WHERE M.E_S_N='E' AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            AND Almacenes.Tipo_almacen=1";
            // Produced bulk oil: entries into type 1 warehouses that belong to 'CP' documents
            // whose series is registered in Series_copages with Tipo_proceso 1. The INNER JOIN
            // drops CP entries with any other series.
            cadenaSQL += datosMes;
            existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
            // existenciasIniciales is reused here and in later steps as a general scratch variable
            // for any summed quantity, not only opening stock.
            anexo.Alm_entrada_aceite_producido = existenciasIniciales * factorMultiplicador;


            // Acquired oil: 'AC' entries into type 1 warehouses from persons not flagged as
            // internal customers; a missing person or a null Cliente_interno both count as
            // external because of the LEFT JOIN and the IS NULL test.
            cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo LEFT OUTER JOIN Personas ON M.Codigo_persona=Personas.Codigo
            WHERE M.E_S_N='E' AND M.SerieTipoDoc='AC'  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) 
            AND Almacenes.Tipo_almacen=1 AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
             AND (Personas.Cliente_interno IS NULL OR Personas.Cliente_interno=0)";
            cadenaSQL += datosMes;
            anexo.Alm_entrada_aceite_adquirido_deposito = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault() * factorMultiplicador;

            // Entry adjustments: non-'AC' entries into type 1 warehouses whose document has no
            // exit line in the month. The LEFT JOIN to L plus L.SerieTipoDoc IS NULL keeps only
            // such entry-only documents, which is why datosMes is passed twice, once to limit L
            // and once to limit the outer rows.
            cadenaSQL = string.Format(@"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
               SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
               ON M.Almacen=ALM.Codigo WHERE E_S_N='S' {0}) L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='E' AND M.SerieTipoDoc<>'AC'  AND ALM.Tipo_almacen=1  AND L.SerieTipoDoc IS NULL 
                    AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) 
                    {1}  AND A.Tipo_formato={2}", datosMes, datosMes, (byte)TiposFormatos.ACEITE);

            // Stored in weight (Cantidad times Peso_neto) and without the conversion factor,
            // unlike the two entry figures before it.
            anexo.Alm_entrada_ajustes = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
            // The month's entry total adds only produced and acquired oil; Alm_entrada_ajustes is
            // reported separately and not included.
            anexo.Alm_total_entradas_mes = new decimal?(anexo.Alm_entrada_aceite_producido.ToDecimal() + anexo.Alm_entrada_aceite_adquirido_deposito.ToDecimal());

            //SALIDAS
            anexo.Alm_salida_envasadora_propia = new decimal?(0);
            // Oil sent to the own packing side through 'CP' documents: type 1 warehouse exits are
            // grouped per document and inner-joined to copage lines of the same series and number
            // that enter a type 2 warehouse in the month. The outer SUM takes L.Cantidad, the
            // weight entering the destination, not the weight leaving.
            cadenaSQL = @"SELECT SUM(L.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = 0
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' AND ALM.Tipo_almacen = 1
    AND(A.Tipo_articulo_libros = 0 OR A.Tipo_articulo_libros = 4) " + datosMes + @"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
 INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 " + datosMesFecha + @" GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";
            // GetValueOrDefault turns a NULL sum into 0, so Alm_salida_envasadora_propia, seeded
            // with 0, stays non-null while the three contributions are added up.
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Alm_salida_envasadora_propia = anexo.Alm_salida_envasadora_propia
                + resultado;



            // Second contribution: 'TC' transfer exits from type 1 warehouses whose transfer lines
            // have a type 2 destination; the subquery groups lines per series and number and the
            // outer SUM adds L.cantidad for each matching exit row.
            cadenaSQL = @"SELECT SUM(L.cantidad) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT Fk_serie,numero,SUM(Cantidad*A.Peso_neto) as Cantidad FROM V_TraspasosLineas C LEFT OUTER JOIN Almacenes ALM
			            ON C.Fk_almacen_destino=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Fk_Articulo 
			             WHERE ALM.Tipo_almacen=2  GROUP BY Fk_serie,numero) L
             ON M.SerieTipoDoc='TC' AND M.Serie_tipo_mov=L.Fk_serie AND M.Num_movimiento=L.numero
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
             WHERE M.SerieTipoDoc='TC' AND M.E_S_N='S' AND ALM.Tipo_almacen=1
             AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE;
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Alm_salida_envasadora_propia = anexo.Alm_salida_envasadora_propia
                + resultado;


            // Third contribution: exits of 'OP' documents from type 1 warehouses, negated to a
            // positive weight, when the same document has entries into a type 2 warehouse between
            // the period bounds; those bounds fill placeholders {0} and {1} of the subquery.
            cadenaSQL = string.Format(@"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			             WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND Fecha_hora>=convert(datetime, '{0}', 103)
AND Fecha_hora<=convert(datetime, '{1}', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
             ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
             WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND ALM.Tipo_almacen=1
             AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE,
                fechaInicio.FechaConHoraMinima(), fechaFin.FechaConHoraMaxima());

            // Adds the month filter to the outer exit rows, so both the exit and the matching
            // entry must fall inside the month.
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Alm_salida_envasadora_propia = anexo.Alm_salida_envasadora_propia
                + resultado;




            // Exit adjustments: exits from type 1 warehouses other than 'AV' and 'FS' whose
            // document has no entry line in the month, negated so the result is a positive weight;
            // {0} is filled with datosMes in both the subquery and the outer filter.
            cadenaSQL = string.Format(@"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' {0}) L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                    WHERE  M.E_S_N='S'  AND ALM.Tipo_almacen=1  
                    AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
                    AND L.SerieTipoDoc IS NULL 
                    {0}  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE, datosMes);


            // Like the entry adjustments, this weight is reported on its own and not counted in
            // the month's exit total.
            anexo.Alm_salida_ajustes = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
            anexo.Alm_total_salidas_mes = new decimal?(0);
            // The exit total starts from the packing-side transfers and then receives national and
            // export sales below; each step wraps the running value with ToDecimal before adding.
            anexo.Alm_total_salidas_mes = new decimal?(anexo.Alm_total_salidas_mes.ToDecimal() + anexo.Alm_salida_envasadora_propia.ToDecimal());


            // National sales: 'AV' or 'FS' exits from type 1 warehouses to persons whose fiscal
            // country equals the first Pais_id_iso2 in V_Parametros or is empty. Negating cantidad
            // reports the sold amount as positive.
            cadenaSQL = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1
            AND (V_Personas.Fis_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros) OR V_Personas.Fis_pais_iso2 IS NULL)";
            cadenaSQL += datosMes;
            existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
            // The factor applies here because the query sums raw cantidad rather than a weight.
            anexo.Alm_salida_nacional = existenciasIniciales * factorMultiplicador;
            anexo.Alm_total_salidas_mes = new decimal?(anexo.Alm_total_salidas_mes.ToDecimal() + anexo.Alm_salida_nacional.ToDecimal());

            // Export sales use the complementary country test: a non-null fiscal country different
            // from the parameter country. Together with the national query each sale row with a
            // matched person is counted in exactly one of the two.
            cadenaSQL = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1
            AND (V_Personas.Fis_pais_iso2 IS NOT NULL AND V_Personas.Fis_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            cadenaSQL += datosMes;
            // A NULL sum stays null after the multiplication, and the following ToDecimal call is
            // what lets the exit total keep adding.
            anexo.Alm_salida_exportacion = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault() * factorMultiplicador;
            anexo.Alm_total_salidas_mes = new decimal?(anexo.Alm_total_salidas_mes.ToDecimal() + anexo.Alm_salida_exportacion.ToDecimal());

            anexo.Alm_total_salidas_mes = new decimal?(anexo.Alm_total_salidas_mes.ToDecimal());


            if (!condicion.AnexoDTO.NoUsarInputs)
            {
                // User-entered third-party stock at the start of the month replaces the computed
                // value.
                anexo.Alm_exis_inicio_mes_terceros = condicion.AnexoDTO.Alm_inicio_mes_terceros;
            }
            else
            {
                //otrosTerceros
                cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1 AND Centros.Tipo_centro=1  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
             AND Fecha_consolidacion_inventario IS NULL";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                anexo.Alm_exis_inicio_mes_terceros = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault() * factorMultiplicador;
            }

            // Closing third-party stock is always computed from movements, whatever NoUsarInputs
            // says, using the same filters with the cutoff moved to the end of the month.
            cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1 AND Centros.Tipo_centro=1  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
             AND Fecha_consolidacion_inventario IS NULL";
            cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103)";
            anexo.Alm_exis_fin_mes_terceros = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault() * factorMultiplicador;



            if (!condicion.AnexoDTO.NoUsarInputs)
            {
                // With user inputs the closing stock is derived instead of queried: month opening
                // + produced + acquired − packing-side transfers − national − export. For example
                // 1000 + 500 + 200 − 300 − 100 − 50 gives 1250. Adjustments and third-party
                // figures are not part of this formula.
                anexo.Alm_existencias_final_mes = new decimal?(anexo.Alm_existencias_iniciales_mes.ToDecimal() + anexo.Alm_entrada_aceite_producido.ToDecimal()
                    + anexo.Alm_entrada_aceite_adquirido_deposito.ToDecimal() - anexo.Alm_salida_envasadora_propia.ToDecimal()
                    - anexo.Alm_salida_nacional.ToDecimal() - anexo.Alm_salida_exportacion.ToDecimal());
            }
            else
            {
                // Without inputs the closing stock is the same running sum as the month opening,
                // with the cutoff moved to the last instant of the month.
                cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            AND Fecha_consolidacion_inventario IS NULL";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103)";

                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Alm_existencias_final_mes = existenciasIniciales * factorMultiplicador;
            }





            //Aceituna
            cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            WHERE M.E_S_N='E' AND (M.SerieTipoDoc='AC' OR M.SerieTipoDoc='AL')  AND (A.Tipo_articulo_libros=1)";
            // Olive entries for article book type 1 from 'AC' or 'AL' documents; these sums are
            // stored as raw quantities with no factor and no warehouse-type filter.
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
            anexo.Aceituna_entrada = resultado;


            cadenaSQL = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            WHERE M.E_S_N='S' AND (A.Tipo_articulo_libros=1)";
            // Olive exits for article book type 1 from any document type, negated to a positive
            // quantity.
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
            anexo.Aceituna_molturada = resultado;



            //Orujo
            cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            WHERE M.E_S_N='E' AND (A.Tipo_articulo_libros=3)";
            // Pomace produced: every entry of article book type 3 in the month, regardless of
            // document type or warehouse.
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
            anexo.Orujo_producido = resultado;





            cadenaSQL = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            WHERE M.E_S_N='S' AND (A.Tipo_articulo_libros=3)";
            // Pomace out: every exit of article book type 3 in the month, negated to a positive
            // quantity.
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
            anexo.Orujo_salido = resultado;

            //VERDE
            if (!condicion.AnexoDTO.NoUsarInputs)
            {
                // Env_ figures cover warehouses other than type 1, or movements with no warehouse;
                // the _ve fields filter Tipo_articulo_libros 0 and the _v fields filter 4. Here
                // the user-entered bulk opening replaces the query.
                anexo.Env_inicial_granel_ve = new decimal?(condicion.AnexoDTO.Env_inicio_mes_granel_aove.ToDecimal());
            }
            else
            {
                // Bulk opening for Tipo_articulo_libros 0 outside type 1 warehouses; the IS NULL
                // test keeps movements whose warehouse is missing, which the LEFT JOIN leaves with
                // null columns.
                cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=0   AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
             AND Fecha_consolidacion_inventario IS NULL";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Env_inicial_granel_ve = existenciasIniciales * factorMultiplicador;
            }

            // The test is written the other way round from the previous block but leads to the
            // same choice: query when NoUsarInputs is true, copy the input otherwise.
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=4   AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE + @"
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
             AND Fecha_consolidacion_inventario IS NULL";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Env_inicial_granel_v = existenciasIniciales * factorMultiplicador;
            }
            else
            {
                anexo.Env_inicial_granel_v = new decimal?(condicion.AnexoDTO.Env_inicio_mes_granel_aov.ToDecimal());
            }


            if (condicion.AnexoDTO.NoUsarInputs)
            {
                // Packaged opening stock is a weight: cantidad times the article's Peso_neto, for
                // Tipo_formato 1, and no conversion factor is applied.
                cadenaSQL = @"SELECT SUM(cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            WHERE A.Tipo_articulo_libros=0 AND A.Tipo_formato=1 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
                AND Fecha_consolidacion_inventario IS NULL";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Env_inicial_envasado_ve = existenciasIniciales;
            }
            else
            {
                // ToDecimal on the user value makes the field non-null, so the totals below always
                // have a value when inputs are used.
                anexo.Env_inicial_envasado_ve = new decimal?(condicion.AnexoDTO.Env_inicio_mes_envasado_aove.ToDecimal());
            }

            if (condicion.AnexoDTO.NoUsarInputs)
            {
                cadenaSQL = @"SELECT SUM(cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=4 AND A.Tipo_formato=1 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
             AND Fecha_consolidacion_inventario IS NULL";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaInicio.AddDays(-1).FechaConHoraMaxima() + "', 103)";
                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Env_inicial_envasado_v = existenciasIniciales;
            }
            else 
            {
                anexo.Env_inicial_envasado_v = new decimal?(condicion.AnexoDTO.Env_inicio_mes_envasado_aov.ToDecimal());
            }

            // Opening totals per group add packaged and bulk openings.
            anexo.Env_total_inicial_mes_ve = new decimal?(anexo.Env_inicial_envasado_ve.ToDecimal() + anexo.Env_inicial_granel_ve.ToDecimal());
            anexo.Env_total_inicial_mes_v = new decimal?(anexo.Env_inicial_envasado_v.ToDecimal() + anexo.Env_inicial_granel_v.ToDecimal());

            //ENTRADAS
            cadenaSQL = @"SELECT SUM(cantidad*A.Peso_neto) FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo
			                WHERE E_S_N='S' AND ALM.Tipo_almacen=1
			                {0}
			                ) L
            ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                INNER JOIN Articulos A ON M.Articulo=A.Codigo
                LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo

                WHERE  M.E_S_N='E' AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1) 
            {0}
                AND (A.Tipo_articulo_libros=0) ";
            // Entries from the type 1 side: entries outside type 1 warehouses whose document also
            // contains an exit from a type 1 warehouse in the month; the INNER JOIN to L enforces
            // that pairing. No Tipo_formato filter is applied, so bulk and packaged articles both
            // count, in weight.
            resultado = db.ExecuteStoreQuery<decimal?>(string.Format(cadenaSQL, datosMes)).FirstOrDefault();
            anexo.Env_entrada_almazara_ve = resultado;

            // Provisional total that is overwritten once the adjustment and acquisition figures
            // are known.
            anexo.Env_total_entradas_mes_ve = anexo.Env_entrada_almazara_ve;

            cadenaSQL = @"SELECT SUM(cantidad*A.Peso_neto) FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo
			                WHERE E_S_N='S' AND ALM.Tipo_almacen=1
			                {0}
			                ) L
            ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                INNER JOIN Articulos A ON M.Articulo=A.Codigo
                LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo

                WHERE  M.E_S_N='E' AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1) 
            {0}
                AND (A.Tipo_articulo_libros=4) ";
            resultado = db.ExecuteStoreQuery<decimal?>(string.Format(cadenaSQL, datosMes)).FirstOrDefault();
            // The Tipo_articulo_libros 4 counterpart of the previous query.
            anexo.Env_entrada_almazara_v = resultado;




            // Bulk entry adjustments for Tipo_articulo_libros 0: non-'AC' entries outside type 1
            // warehouses, from non-internal persons, in documents with no exit line in the month.
            // The INNER JOIN to Personas drops movements without a person.
            cadenaSQL = string.Format(@"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' {0}) L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='E' AND M.SerieTipoDoc<>'AC'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    {0} AND (A.Tipo_articulo_libros=0 )  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE, datosMes);



            anexo.Env_ajustes_entradas_ve_granel = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();

            cadenaSQL = string.Format(@"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' {0}) L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='E' AND M.SerieTipoDoc<>'AC'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    {0} AND (A.Tipo_articulo_libros=0 )  AND A.Tipo_formato=" + (byte)TiposFormatos.ENVASADO, datosMes);

            // Same adjustment query restricted to the ENVASADO format.
            anexo.Env_ajustes_entradas_ve_envasado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();



            // Bulk purchases: 'AC' entries outside type 1 warehouses from non-internal persons, in
            // weight; no pairing with exits is required here.
            cadenaSQL = string.Format(@"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M                     
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='E'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND SerieTipoDoc='AC' AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    {0} AND (A.Tipo_articulo_libros=0 )  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE, datosMes);
            anexo.Env_aceite_adquirido_ve_granel = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();


            cadenaSQL = string.Format(@"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M                     
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='E'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  AND SerieTipoDoc='AC' AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    {0} AND (A.Tipo_articulo_libros=4 )  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE, datosMes);
            anexo.Env_aceite_adquirido_v_granel = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();



            // Entry total for the _ve group: entries from the type 1 side + bulk and packaged
            // adjustments + bulk purchases. The shrinkage step further down may still add to it.
            anexo.Env_total_entradas_mes_ve = new decimal?(anexo.Env_entrada_almazara_ve.ToDecimal() + anexo.Env_ajustes_entradas_ve_granel.ToDecimal()
                + anexo.Env_ajustes_entradas_ve_envasado.ToDecimal()
                + anexo.Env_aceite_adquirido_ve_granel.ToDecimal());


            // For the _v group the 'AV'/'FS' exclusion sits in the Personas join condition rather
            // than in WHERE; with an INNER JOIN both placements drop the same rows.
            cadenaSQL = string.Format(@"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
            left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' {0}) L
            ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                INNER JOIN Articulos A ON M.Articulo=A.Codigo
                LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
            INNER JOIN Personas P ON M.codigo_persona = P.Codigo
            AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
                WHERE  M.E_S_N='E' AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
            AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                {0} AND (A.Tipo_articulo_libros=4)   AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE, datosMes);

            anexo.Env_ajustes_entradas_v_granel = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();

            cadenaSQL = string.Format(@"SELECT SUM(Cantidad*peso_neto) FROM V_Movimientos_estoc M 
            left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='S' {0}) L
            ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                INNER JOIN Articulos A ON M.Articulo=A.Codigo
                LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
            INNER JOIN Personas P ON M.codigo_persona = P.Codigo
            AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
                WHERE  M.E_S_N='E' AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
            AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                {0} AND (A.Tipo_articulo_libros=4)   AND A.Tipo_formato=" + (byte)TiposFormatos.ENVASADO, datosMes);

            anexo.Env_ajustes_entradas_v_envasado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();

            // Entry total for the _v group, built from the same four kinds of figure as the _ve
            // total.
            anexo.Env_total_entradas_mes_v = new decimal?(anexo.Env_entrada_almazara_v.ToDecimal() + anexo.Env_ajustes_entradas_v_granel.ToDecimal() + anexo.Env_ajustes_entradas_v_envasado.ToDecimal() 
                + anexo.Env_aceite_adquirido_v_granel.ToDecimal());

            //VERDE-VENTAS INTERNAS
            cadenaSQL = string.Format(@"SELECT SerieTipoDoc,Serie_tipo_mov as Serie,Num_movimiento as Numero
                    ,Codigo_persona as Fk_persona,P.NombreCompleto,Articulo as Fk_articulo,A.Descripcion as Desc_articulo
                ,-ISNULL(Cantidad,0) as Cantidad, ISNULL(-Cantidad * peso_neto,0) AS Cantidad_Kg FROM V_Movimientos_estoc M
            INNER JOIN Articulos A ON M.Articulo = A.Codigo
            LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
            INNER JOIN V_Personas P ON M.codigo_persona = P.Codigo
            WHERE (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1) AND (M.SerieTipoDoc = 'AV' or M.SerieTipoDoc = 'FS') AND P.Cliente_interno = 1
            {0}
            AND(A.Tipo_articulo_libros = 0 OR A.Tipo_articulo_libros = 4)", datosMes);

            // Unlike the other steps this reads detail rows: 'AV' or 'FS' movements outside type 1
            // warehouses to internal customers, for book types 0 and 4. Quantities are negated to
            // positive values, and ISNULL turns missing quantities into 0 so the kilo sum never
            // hits a null.
            List<ComprasVentasInternas> info = db.ExecuteStoreQuery<ComprasVentasInternas>(cadenaSQL).ToList();
            // Total internal sales in kilos, summed client-side from the rows just read.
            anexo.Env_total_ventas_internas = info.Sum(x => x.Cantidad_Kg);



            //VERDE-COMPRAS INTERNAS
            cadenaSQL = string.Format(@"SELECT SerieTipoDoc,Serie_tipo_mov as Serie,Num_movimiento as Numero
                    ,Codigo_persona as Fk_persona,P.NombreCompleto,Articulo as Fk_articulo,A.Descripcion as Desc_articulo
                ,ISNULL(Cantidad,0) AS Cantidad, ISNULL(Cantidad * peso_neto,0) AS Cantidad_Kg FROM V_Movimientos_estoc M
            INNER JOIN Articulos A ON M.Articulo = A.Codigo
            LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
            INNER JOIN V_Personas P ON M.codigo_persona = P.Codigo
            WHERE (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1) AND (M.SerieTipoDoc = 'AC') AND P.Cliente_interno = 1
            {0}
            AND(A.Tipo_articulo_libros = 0 OR A.Tipo_articulo_libros = 4)", datosMes);

            List<ComprasVentasInternas> info2 = db.ExecuteStoreQuery<ComprasVentasInternas>(cadenaSQL).ToList();
            // Internal purchases come from 'AC' movements with internal persons and keep their
            // sign, so entries add positively.
            anexo.Env_total_compras_internas = info2.Sum(x => x.Cantidad_Kg);



            // The purchase rows are appended after both totals were computed, so
            // Env_total_ventas_internas covers sales rows only while the detail table ends up with
            // sales rows followed by purchase rows.
            info.AddRange(info2);


            //Salidas granel VERDE nacional
            cadenaSQL = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=0 AND A.Tipo_formato=0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Fis_pais_iso2 IS NULL OR V_Personas.Fis_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";

            cadenaSQL += datosMes;
            // Bulk national sales for the _ve group: 'AV'/'FS' exits outside type 1 warehouses
            // with Tipo_formato 0, to non-internal persons whose country matches the parameter
            // country or is empty; the factor applies because raw cantidad is summed.
            anexo.Env_salida_granel_nacional_ve = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault() * factorMultiplicador;

            //Salidas granel VERDE nacional
            cadenaSQL = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=4  AND A.Tipo_formato=0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Fis_pais_iso2 IS NULL OR V_Personas.Fis_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";

            cadenaSQL += datosMes;
            // Same national rule for Tipo_articulo_libros 4.
            anexo.Env_salida_granel_nacional_v = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault() * factorMultiplicador;


            //Salidas granel VERDE exportacion
            cadenaSQL = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=0  AND A.Tipo_formato=0
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND  (V_Personas.Fis_pais_iso2 IS NOT NULL AND V_Personas.Fis_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";

            cadenaSQL += datosMes;
            // Bulk export sales: same filters but with a non-null fiscal country different from
            // the parameter country.
            anexo.Env_salida_granel_exportacion_ve = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault() * factorMultiplicador;


            //Salidas granel VERDE exportacion
            cadenaSQL = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=4  AND A.Tipo_formato=0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND  (V_Personas.Fis_pais_iso2 IS NOT NULL AND V_Personas.Fis_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";

            cadenaSQL += datosMes;
            anexo.Env_salida_granel_exportacion_v = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault() * factorMultiplicador;



            //Salidas envasado VERDE nacional
            cadenaSQL = @"SELECT SUM(-cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=0 AND ISNULL(A.Tipo_formato,1)<>0  
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Fis_pais_iso2 IS NULL OR V_Personas.Fis_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";

            cadenaSQL += datosMes;
            // Packaged national sales are weights (cantidad times Peso_neto) without the factor;
            // ISNULL(Tipo_formato, 1) lets articles with no format count as non-bulk, so they land
            // here and not in the bulk queries.
            anexo.Env_salida_envasado_nacional_ve = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();

            //Salidas envasado VERDE nacional
            cadenaSQL = @"SELECT SUM(-cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=4  AND ISNULL(A.Tipo_formato,1)<>0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND (V_Personas.Fis_pais_iso2 IS NULL OR V_Personas.Fis_pais_iso2=(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            cadenaSQL += datosMes;
            anexo.Env_salida_envasado_nacional_v = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();


            //Salidas envasado VERDE exportacion
            cadenaSQL = @"SELECT SUM(-cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=0  AND ISNULL(A.Tipo_formato,1)<>0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND  (V_Personas.Fis_pais_iso2 IS NOT NULL AND V_Personas.Fis_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            cadenaSQL += datosMes;
            // Packaged export sales for the _ve group, using the complementary country test.
            anexo.Env_salida_envasado_exportacion_ve = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();

            //Salidas envasado VERDE exportacion
            cadenaSQL = @"SELECT SUM(-cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND A.Tipo_articulo_libros=4  AND ISNULL(A.Tipo_formato,1)<>0
            AND (V_Personas.Cliente_interno IS NULL OR V_Personas.Cliente_interno=0)
            AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)
            AND  (V_Personas.Fis_pais_iso2 IS NOT NULL AND V_Personas.Fis_pais_iso2<>(SELECT TOP 1 Pais_id_iso2 FROM V_Parametros))";
            cadenaSQL += datosMes;
            anexo.Env_salida_envasado_exportacion_v = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();


            //Ajustes salida verde granel
            cadenaSQL = string.Format(@"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' {0}) L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='S'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
        AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
        AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    {0} AND (A.Tipo_articulo_libros=0 ) AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE, datosMes);

            // Bulk exit adjustments for the _ve group: exits outside type 1 warehouses, other than
            // 'AV'/'FS', in documents with no entry line in the month. Personas is LEFT-joined
            // here, so movements without a person pass the Cliente_interno test and are counted.
            anexo.Env_ajustes_salidas_ve_granel = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();


           //Ajustes salida verde ENVASADO
            cadenaSQL = string.Format(@"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' {0}) L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='S'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    {0} AND (A.Tipo_articulo_libros=0 ) AND A.Tipo_formato=" + (byte)TiposFormatos.ENVASADO, datosMes);

            // Packaged counterpart, also with a LEFT JOIN to Personas.
            anexo.Env_ajustes_salidas_ve_envasado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();



            //Ajustes salida verde granel
            cadenaSQL = string.Format(@"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' {0}) L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='S'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    {0} AND (A.Tipo_articulo_libros=4 )  AND A.Tipo_formato=" + (byte)TiposFormatos.ACEITE, datosMes);

            // For the _v group Personas is INNER-joined, so exit movements without a matching
            // person are not counted in this adjustment.
            anexo.Env_ajustes_salidas_v_granel = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();


            //Ajustes salida verde ENVASADO
            cadenaSQL = string.Format(@"SELECT SUM(-Cantidad*peso_neto) FROM V_Movimientos_estoc M 
                    left outer JOIN (
			            SELECT DISTINCT SerieTipoDoc,Serie_tipo_mov,Num_movimiento FROM V_Movimientos_estoc M LEFT OUTER JOIN Almacenes ALM
			            ON M.Almacen=ALM.Codigo WHERE E_S_N='E' {0}) L
                ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento
                    INNER JOIN Articulos A ON M.Articulo=A.Codigo
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                INNER JOIN Personas P ON M.codigo_persona = P.Codigo
                    WHERE  M.E_S_N='S'  AND (ALM.Tipo_almacen IS NULL OR ALM.Tipo_almacen<>1)  
AND(M.SerieTipoDoc <> 'AV' AND M.SerieTipoDoc <> 'FS') 
AND L.SerieTipoDoc IS NULL AND (P.Cliente_interno IS NULL OR P.Cliente_interno=0)
                    {0} AND (A.Tipo_articulo_libros=4 )  AND A.Tipo_formato=" + (byte)TiposFormatos.ENVASADO, datosMes);

            anexo.Env_ajustes_salidas_v_envasado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();



            // Exit total for the _ve group: packaged and bulk sales, national and export, plus
            // both adjustment figures; the shrinkage step may add to it later.
            anexo.Env_total_salidas_mes_ve = new decimal?(anexo.Env_salida_envasado_exportacion_ve.ToDecimal() + anexo.Env_salida_envasado_nacional_ve.ToDecimal()
                + anexo.Env_salida_granel_exportacion_ve.ToDecimal() + anexo.Env_salida_granel_nacional_ve.ToDecimal() + anexo.Env_ajustes_salidas_ve_envasado.ToDecimal() 
                + anexo.Env_ajustes_salidas_ve_granel.ToDecimal());

            anexo.Env_total_salidas_mes_v = new decimal?(anexo.Env_salida_envasado_exportacion_v.ToDecimal() + anexo.Env_salida_envasado_nacional_v.ToDecimal()
                + anexo.Env_salida_granel_exportacion_v.ToDecimal() + anexo.Env_salida_granel_nacional_v.ToDecimal() + anexo.Env_ajustes_salidas_v_envasado.ToDecimal() 
                + anexo.Env_ajustes_salidas_v_granel.ToDecimal());





            //Envasado
            //VERDE GRANEL gastado envasado ve


            anexo.Env_granel_gastado_envasar_ve = new Decimal?(0);
            // The bulk consumed for packaging is split by lot: detalle_propio takes lots whose
            // type differs from COMPRA, with a missing lot compared as 0, and detalle_adquirido
            // takes lots of type COMPRA. Both start at 0 so the GetValueOrDefault additions below
            // stay non-null.
            anexo.Env_granel_gastado_envasar_ve_detalle_propio = new Decimal?(0);
            anexo.Env_granel_gastado_envasar_ve_detalle_adquirido = new Decimal?(0);
            // 'CP' route: exits of bulk-format oil are grouped per document and paired with copage
            // lines entering a type 2 warehouse in ENVASADO format in the month. The first
            // string.Format fills the exit part; datosMes is concatenated between the two Format
            // calls, and the second call fills the copage part with ENVASADO and datosMesFecha.
            // The outer SUM takes the exit weight M.Cantidad.
            cadenaSQL = string.Format(@"SELECT SUM(M.Cantidad) as Cantidad FROM(
        SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
        INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = {0}
        LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
        LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
        WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S'
        AND ISNULL(LOTES.Tipo_lote,0)<>{1}
        AND(A.Tipo_articulo_libros = {2} ) ", (byte)TiposFormatos.ACEITE, (byte)TiposLotes.COMPRA, (byte)TiposArticulosLibros.ACEITE) + datosMes + string.Format(@"
        GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
     INNER JOIN(
         SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
         FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
         ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
             WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = {0} {1} 
        GROUP BY Fk_serie, numero) L
                   ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero", (byte)TiposFormatos.ENVASADO, datosMesFecha);


            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_granel_gastado_envasar_ve_detalle_propio = anexo.Env_granel_gastado_envasar_ve_detalle_propio
                + resultado;


            // 'OP' route: exits of bulk-format oil in 'OP' documents that also have ENVASADO
            // entries into a type 2 warehouse within the period bounds; here the lot test excludes
            // COMPRA lots. Placeholders {0} to {5} map in order to the arguments after the string.
            cadenaSQL = string.Format(@"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
                INNER JOIN (
			                SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			                ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			                 WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = {0} 
                            AND Fecha_hora>=convert(datetime, '{1}', 103)
                            AND Fecha_hora<=convert(datetime, '{2}', 103)   GROUP BY SErie_tipo_mov,num_movimiento
                            ) L
                 ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
                 INNER JOIN Articulos A ON M.Articulo=A.Codigo
                 LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
                 WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = {3}
                AND ISNULL(LOTES.Tipo_lote,0)<>{4}
                  AND A.Tipo_formato={5}", (byte)TiposFormatos.ENVASADO, fechaInicio.FechaConHoraMinima(), fechaFin.FechaConHoraMaxima(), (byte)TiposArticulosLibros.ACEITE, (byte)TiposLotes.COMPRA, (byte)TiposFormatos.ACEITE);
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_granel_gastado_envasar_ve_detalle_propio = anexo.Env_granel_gastado_envasar_ve_detalle_propio
                + resultado;


            // Same 'CP' route with the lot test inverted to Tipo_lote equal to COMPRA.
            cadenaSQL = string.Format(@"SELECT SUM(M.Cantidad) as Cantidad FROM(
                    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
                    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = {0}
                    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
                    LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
                    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
                    AND ISNULL(LOTES.Tipo_lote,0)={1}
                    AND(A.Tipo_articulo_libros = {2} ) ", (byte)TiposFormatos.ACEITE, (byte)TiposLotes.COMPRA, (byte)TiposArticulosLibros.ACEITE) + datosMes + string.Format(@"
                    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
                 INNER JOIN(
                     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
                     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
                     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
                   
                         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = {0} {1}  
                    GROUP BY Fk_serie, numero) L
                   ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero", (byte)TiposFormatos.ENVASADO, datosMesFecha);

            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_granel_gastado_envasar_ve_detalle_adquirido = anexo.Env_granel_gastado_envasar_ve_detalle_adquirido
                + resultado;


            // Same 'OP' route limited to COMPRA lots.
            cadenaSQL = string.Format(@"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
                INNER JOIN (
			                SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			                ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			                 WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = {0} 
                            AND Fecha_hora>=convert(datetime, '{1}', 103)
                            AND Fecha_hora<=convert(datetime, '{2}', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
                 ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
                 INNER JOIN Articulos A ON M.Articulo=A.Codigo
                 LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Lotes ON M.articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
                 WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = {3}
                AND ISNULL(LOTES.Tipo_lote,0)={4}
                  AND A.Tipo_formato={5}", (byte)TiposFormatos.ENVASADO, fechaInicio.FechaConHoraMinima(), fechaFin.FechaConHoraMaxima(), (byte)TiposArticulosLibros.ACEITE, (byte)TiposLotes.COMPRA, (byte)TiposFormatos.ACEITE);
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_granel_gastado_envasar_ve_detalle_adquirido = anexo.Env_granel_gastado_envasar_ve_detalle_adquirido
                + resultado;


            // Bulk consumed for packaging in the _ve group is the sum of the own-lot and
            // purchased-lot parts.
            anexo.Env_granel_gastado_envasar_ve = new Decimal?(anexo.Env_granel_gastado_envasar_ve_detalle_propio.ToDecimal() + anexo.Env_granel_gastado_envasar_ve_detalle_adquirido.ToDecimal());


            //VERDE GRANEL gastado envasado v


            anexo.Env_granel_gastado_envasar_v = new Decimal?(0);
            anexo.Env_granel_gastado_envasar_v_detalle_propio = new Decimal?(0);
            anexo.Env_granel_gastado_envasar_v_detalle_adquirido = new Decimal?(0);
            // The _v group repeats the four consumption queries with Tipo_articulo_libros = 4
            // passed as a plain number in place of TiposArticulosLibros.ACEITE.
            cadenaSQL = string.Format(@"SELECT SUM(M.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = {0}
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND ISNULL(LOTES.Tipo_lote,0)<>{1}
    AND(A.Tipo_articulo_libros = {2} ) ", (byte)TiposFormatos.ACEITE, (byte)TiposLotes.COMPRA, 4) + datosMes + string.Format(@"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
    INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = {0} ", (byte)TiposFormatos.ENVASADO) + datosMesFecha + @" 
    GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";

            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_granel_gastado_envasar_v_detalle_propio = anexo.Env_granel_gastado_envasar_v_detalle_propio
                + resultado;


            cadenaSQL = string.Format(@"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			             WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = {0} 
                        AND Fecha_hora>=convert(datetime, '{1}', 103)
                        AND Fecha_hora<=convert(datetime, '{2}', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
             ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
            LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
             WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = {3}
            AND ISNULL(LOTES.Tipo_lote,0)<>{4}
              AND A.Tipo_formato={5}", (byte)TiposFormatos.ENVASADO, fechaInicio.FechaConHoraMinima(), fechaFin.FechaConHoraMaxima(), 4, (byte)TiposLotes.COMPRA, (byte)TiposFormatos.ACEITE);
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_granel_gastado_envasar_v_detalle_propio = anexo.Env_granel_gastado_envasar_v_detalle_propio
                + resultado;







            // Here datosMes goes in as placeholder {3} instead of being concatenated; the
            // resulting SQL has the same shape as the earlier 'CP' queries.
            cadenaSQL = string.Format(@"SELECT SUM(M.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = {0}
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND ISNULL(LOTES.Tipo_lote,0)={1}
    AND(A.Tipo_articulo_libros = {2} ) {3}
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
    INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
   
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = {4} {5}
        GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero", (byte)TiposFormatos.ACEITE
               , (byte)TiposLotes.COMPRA, 4, datosMes, (byte)TiposFormatos.ENVASADO, datosMesFecha);

            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_granel_gastado_envasar_v_detalle_adquirido = anexo.Env_granel_gastado_envasar_v_detalle_adquirido
                + resultado;


            cadenaSQL = string.Format(@"SELECT SUM(ISNULL(-M.Cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M 
                INNER JOIN (
			                SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			                ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			                 WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = {0} 
                            AND Fecha_hora>=convert(datetime, '{1}', 103)
                            AND Fecha_hora<=convert(datetime, '{2}', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
                 ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
                 INNER JOIN Articulos A ON M.Articulo=A.Codigo
                 LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=Lotes.Fk_articulo AND M.lote=Lotes.lote
                 WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = {3}
                AND ISNULL(LOTES.Tipo_lote,0)={4}
                  AND A.Tipo_formato={5}", (byte)TiposFormatos.ENVASADO, fechaInicio.FechaConHoraMinima(), fechaFin.FechaConHoraMaxima(), 4, (byte)TiposLotes.COMPRA, (byte)TiposFormatos.ACEITE);
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_granel_gastado_envasar_v_detalle_adquirido = anexo.Env_granel_gastado_envasar_v_detalle_adquirido
                + resultado;

            // Bulk consumed for packaging in the _v group is the sum of its own-lot and
            // purchased-lot parts.
            anexo.Env_granel_gastado_envasar_v = new Decimal?(anexo.Env_granel_gastado_envasar_v_detalle_propio.ToDecimal() + anexo.Env_granel_gastado_envasar_v_detalle_adquirido.ToDecimal());




            //Envasado
            //VERDE GRANEL envasado ve
            anexo.Env_envasado_mes_ve = new Decimal?(0);
            // Packaged output through 'CP' documents: the same document pairing as the consumption
            // query, but the outer SUM takes L.Cantidad, the ENVASADO weight entering the type 2
            // warehouse, rather than the bulk weight leaving.
            cadenaSQL = string.Format(@"SELECT SUM(L.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = {0}
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND(A.Tipo_articulo_libros = {1} ) ", (byte)TiposFormatos.ACEITE, (byte)TiposArticulosLibros.ACEITE) + datosMes + string.Format(@"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
 INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = {0} ", (byte)TiposFormatos.ENVASADO) + datosMesFecha + @" GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";

            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_envasado_mes_ve = anexo.Env_envasado_mes_ve
                + resultado;




            // Packaged output through 'OP' documents: entries into type 2 warehouses in ENVASADO
            // format whose document has exits of the same article book type in the period. Both
            // inner and outer rows are bounded by the period dates passed through placeholders
            // rather than datosMes.
            cadenaSQL = string.Format(@"SELECT SUM(ISNULL(M.Cantidad* A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M
            INNER JOIN(
                        SELECT DISTINCT SErie_tipo_mov, num_movimiento, SUM(Cantidad* Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
                        ON C.Almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = C.Articulo
                         WHERE E_S_N='S' AND A.Tipo_articulo_libros = {0}
                        AND A.Tipo_formato={1}
                         AND Fecha_hora>=convert(datetime, '{2}', 103)
                        AND Fecha_hora<=convert(datetime, '{3}', 103)
                           GROUP BY SErie_tipo_mov,num_movimiento) L
             ON M.SerieTipoDoc = 'OP' AND M.Serie_tipo_mov = L.SErie_tipo_mov AND M.Num_movimiento = L.num_movimiento
             INNER JOIN Articulos A ON M.Articulo = A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
             WHERE M.SerieTipoDoc = 'OP' AND E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = {4}  AND A.Tipo_articulo_libros = {5}"
                + @"
                AND Fecha_hora>=convert(datetime, '{6}', 103)
                        AND Fecha_hora<=convert(datetime, '{7}', 103)", (byte)TiposFormatos.ACEITE
                , (byte)TiposFormatos.ACEITE, fechaInicio.FechaConHoraMinima(), fechaFin.FechaConHoraMaxima(), (byte)TiposFormatos.ENVASADO, (byte)TiposArticulosLibros.ACEITE, fechaInicio.FechaConHoraMinima(), fechaFin.FechaConHoraMaxima());

            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_envasado_mes_ve = anexo.Env_envasado_mes_ve
                + resultado;



            //VERDE GRANEL envasado v
            anexo.Env_envasado_mes_v = new Decimal?(0);
            cadenaSQL = string.Format(@"SELECT SUM(L.Cantidad) as Cantidad FROM(
    SELECT M.SerieTipoDoc, M.Serie_tipo_mov, M.Num_movimiento, -SUM(M.cantidad * peso_neto) as Cantidad FROM V_Movimientos_estoc M
    INNER JOIN Articulos A ON M.Articulo = A.Codigo  AND A.Tipo_formato = {0}
    LEFT OUTER JOIN Almacenes ALM ON M.Almacen = ALM.Codigo
    WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' 
    AND(A.Tipo_articulo_libros = {1} ) ", (byte)TiposFormatos.ACEITE, 4) + datosMes + string.Format(@"
    GROUP BY SerieTipoDoc, Serie_tipo_mov, Num_movimiento) M
 INNER JOIN(
     SELECT DISTINCT Fk_serie, numero, SUM(Cantidad * A.Peso_neto) as Cantidad
     FROM V_CopagesLineas M LEFT OUTER JOIN Almacenes ALM
     ON M.Fk_almacen = ALM.Codigo INNER JOIN articulos A ON A.Codigo = M.Fk_Articulo
         WHERE E_S = 'E' AND ALM.Tipo_almacen = 2 AND A.Tipo_formato = {0} ", (byte)TiposFormatos.ENVASADO) + datosMesFecha + @" GROUP BY Fk_serie, numero) L
               ON M.SerieTipoDoc = 'CP' AND M.Serie_tipo_mov = L.Fk_serie AND M.Num_movimiento = L.Numero";
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_envasado_mes_v = anexo.Env_envasado_mes_v
                + resultado;



            // _v counterpart that sums the subquery's L.Cantidad for 'OP' documents whose exits
            // carry Tipo_articulo_libros 4.
            cadenaSQL = string.Format(@"SELECT SUM(ISNULL(L.Cantidad,0)) as Cantidad FROM V_Movimientos_estoc M 
            INNER JOIN (
			            SELECT DISTINCT SErie_tipo_mov,num_movimiento,SUM(Cantidad*Peso_neto) as Cantidad FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo INNER JOIN articulos A ON A.Codigo=C.Articulo
			             WHERE E_S_N='E' AND ALM.Tipo_almacen=2 AND A.Tipo_formato = {0} 
                        AND Fecha_hora>=convert(datetime, '{1}', 103)
                        AND Fecha_hora<=convert(datetime, '{2}', 103)   GROUP BY SErie_tipo_mov,num_movimiento) L
             ON M.SerieTipoDoc='OP' AND M.Serie_tipo_mov=L.SErie_tipo_mov AND M.Num_movimiento=L.num_movimiento
             INNER JOIN Articulos A ON M.Articulo=A.Codigo
             LEFT OUTER JOIN Almacenes ALM ON M.Almacen=ALM.Codigo
             WHERE M.SerieTipoDoc='OP' AND M.E_S_N='S' AND A.Tipo_articulo_libros = {3}
              AND A.Tipo_formato={4}", (byte)TiposFormatos.ENVASADO, fechaInicio.FechaConHoraMinima(), fechaFin.FechaConHoraMaxima(), 4, (byte)TiposFormatos.ACEITE);
            cadenaSQL += datosMes;
            resultado = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault().GetValueOrDefault();
            anexo.Env_envasado_mes_v = anexo.Env_envasado_mes_v
                + resultado;




           //Mermas al envasar granel
            decimal t = anexo.Env_granel_gastado_envasar_ve.ToDecimal() - anexo.Env_envasado_mes_ve.ToDecimal();
            // The difference between bulk consumed and packaged output is recorded as shrinkage
            // only when it exceeds 1 in either direction. With 1000 consumed and 995 packaged, t
            // is 5 and is stored; with 1000 and 999.5, t is 0.5 and the field is left unset.
            if (t>1 || t<-1)
            anexo.Env_mermas_granel_al_envasar_ve = new Decimal?(t.ToDecimal());




            // Same shrinkage rule for the _v group.
            t = anexo.Env_granel_gastado_envasar_v.ToDecimal() - anexo.Env_envasado_mes_v.ToDecimal();
            if (t > 1 || t < -1)
            anexo.Env_mermas_granel_al_envasar_v = new Decimal?(t.ToDecimal());





            // A negative difference means more was packaged than bulk consumed, so its absolute
            // value is booked as a bulk entry adjustment and added to the entry total. With 1000
            // consumed and 1003 packaged, 3 goes to the entries. An unset value makes the lifted
            // comparison false, so control goes to the else branch.
            if (anexo.Env_mermas_granel_al_envasar_ve < 0)
            {
                anexo.Env_ajustes_entradas_ve_granel = new Decimal?(anexo.Env_ajustes_entradas_ve_granel.ToDecimal() + Math.Abs(anexo.Env_mermas_granel_al_envasar_ve.ToDecimal()));
                anexo.Env_total_entradas_mes_ve = new Decimal?(anexo.Env_total_entradas_mes_ve.ToDecimal() + Math.Abs(anexo.Env_mermas_granel_al_envasar_ve.ToDecimal()));
            }
            else 
            {
                // A positive difference is added to the bulk exit adjustments and the exit total;
                // Math.Abs gives the same value here because the number is already positive. This
                // correction must run before the closing balances below, which read these
                // adjustment fields.
                anexo.Env_ajustes_salidas_ve_granel = new Decimal?(anexo.Env_ajustes_salidas_ve_granel.ToDecimal() + anexo.Env_mermas_granel_al_envasar_ve.ToDecimal());
                anexo.Env_total_salidas_mes_ve = new Decimal?(anexo.Env_total_salidas_mes_ve.ToDecimal() + Math.Abs(anexo.Env_mermas_granel_al_envasar_ve.ToDecimal()));
            }

            // The same entry-or-exit booking for the _v group.
            if (anexo.Env_mermas_granel_al_envasar_v < 0)
            {
                anexo.Env_ajustes_entradas_v_granel = new Decimal?(anexo.Env_ajustes_entradas_v_granel.ToDecimal() + Math.Abs(anexo.Env_mermas_granel_al_envasar_v.ToDecimal()));
                anexo.Env_total_entradas_mes_v = new Decimal?(anexo.Env_total_entradas_mes_v.ToDecimal() + Math.Abs(anexo.Env_mermas_granel_al_envasar_v.ToDecimal()));
            }
            else
            {
                anexo.Env_ajustes_salidas_v_granel = new Decimal?(anexo.Env_ajustes_salidas_v_granel.ToDecimal() + anexo.Env_mermas_granel_al_envasar_v.ToDecimal());
                anexo.Env_total_salidas_mes_v = new Decimal?(anexo.Env_total_salidas_mes_v.ToDecimal() + Math.Abs(anexo.Env_mermas_granel_al_envasar_v.ToDecimal()));
            }


            //CALCULO EXISTENCIAS FINALES
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                // Without inputs the closing bulk stock for the _ve group is the running sum up to
                // the end of the month for Tipo_formato 0, converted with the factor.
                cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=0 AND A.Tipo_formato=0 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha_consolidacion_inventario IS NULL";
                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Env_existencias_final_granel_ve = existenciasIniciales * factorMultiplicador;
            }
            else
            {
                // With inputs the closing bulk stock is derived: opening + transfers from the type
                // 1 side + entry adjustments + purchases − exit adjustments − exports − bulk
                // consumed for packaging − national sales. For example 1000 + 400 + 10 + 50 − 5 −
                // 100 − 300 − 200 gives 855. Its inflow is Alm_salida_envasadora_propia, not
                // Env_entrada_almazara_ve.
                anexo.Env_existencias_final_granel_ve = new decimal?(anexo.Env_inicial_granel_ve.ToDecimal() + anexo.Alm_salida_envasadora_propia.ToDecimal() +
                                                                        anexo.Env_ajustes_entradas_ve_granel.ToDecimal() + anexo.Env_aceite_adquirido_ve_granel.ToDecimal() -
                                                                        anexo.Env_ajustes_salidas_ve_granel.ToDecimal() - anexo.Env_salida_granel_exportacion_ve.ToDecimal() -
                                                                        anexo.Env_granel_gastado_envasar_ve.ToDecimal() - anexo.Env_salida_granel_nacional_ve.ToDecimal());
            }


            if (condicion.AnexoDTO.NoUsarInputs)
            {
                cadenaSQL = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=4 AND A.Tipo_formato=0 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha_consolidacion_inventario IS NULL";
                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Env_existencias_final_granel_v = existenciasIniciales * factorMultiplicador;
            }
            else
            {
                // The _v formula takes its inflow from Env_entrada_almazara_v, then adds
                // adjustments and purchases and subtracts exit adjustments, bulk consumed for
                // packaging, exports and national sales.
                anexo.Env_existencias_final_granel_v = new decimal?(anexo.Env_inicial_granel_v.ToDecimal() + anexo.Env_entrada_almazara_v.ToDecimal() + anexo.Env_ajustes_entradas_v_granel.ToDecimal() +
                                                                        anexo.Env_aceite_adquirido_v_granel.ToDecimal() - anexo.Env_ajustes_salidas_v_granel.ToDecimal() -
                                                                        anexo.Env_granel_gastado_envasar_v.ToDecimal() - anexo.Env_salida_granel_exportacion_v.ToDecimal() - anexo.Env_salida_granel_nacional_v.ToDecimal());
            }




            if (condicion.AnexoDTO.NoUsarInputs)
            {
                // The computed packaged closing stock is a weight and gets no factor, matching the
                // packaged opening stock.
                cadenaSQL = @"SELECT SUM(cantidad*A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=0 AND A.Tipo_formato=1 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha_consolidacion_inventario IS NULL";
                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Env_existencias_final_envasado_ve = existenciasIniciales;
            }
            else
            {
                // Derived packaged closing stock: opening + packaged entry adjustments + packaged
                // output − packaged exit adjustments − national and export packaged sales.
                anexo.Env_existencias_final_envasado_ve = new decimal?(anexo.Env_inicial_envasado_ve.ToDecimal() + anexo.Env_ajustes_entradas_ve_envasado.ToDecimal() +
                                                                        anexo.Env_envasado_mes_ve.ToDecimal() - anexo.Env_ajustes_salidas_ve_envasado.ToDecimal() -
                                                                        anexo.Env_salida_envasado_nacional_ve.ToDecimal() - anexo.Env_salida_envasado_exportacion_ve.ToDecimal());
            }


            if (condicion.AnexoDTO.NoUsarInputs)
            {
                cadenaSQL = @"SELECT SUM(cantidad *A.Peso_neto) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            WHERE A.Tipo_articulo_libros=4 AND A.Tipo_formato=1 AND (Almacenes.Tipo_almacen IS NULL OR Almacenes.Tipo_almacen<>1)";
                cadenaSQL += " AND M.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha_consolidacion_inventario IS NULL";
                existenciasIniciales = db.ExecuteStoreQuery<decimal?>(cadenaSQL).FirstOrDefault();
                anexo.Env_existencias_final_envasado_v = existenciasIniciales;
            }
            else
            {
                // The same packaged balance for the _v group.
                anexo.Env_existencias_final_envasado_v = new decimal?(anexo.Env_inicial_envasado_v.ToDecimal() + anexo.Env_ajustes_entradas_v_envasado.ToDecimal() + anexo.Env_envasado_mes_v.ToDecimal()
                    - anexo.Env_ajustes_salidas_v_envasado.ToDecimal() - anexo.Env_salida_envasado_nacional_v.ToDecimal() - anexo.Env_salida_envasado_exportacion_v.ToDecimal());
            }


            // Restores the caller's timeout; everything after this point is in-memory arithmetic
            // and DataSet construction.
            db.CommandTimeout = timeOut;

            // Closing totals per group add packaged and bulk closing stock.
            anexo.Env_total_final_mes_ve = new Decimal?(anexo.Env_existencias_final_envasado_ve.ToDecimal() + anexo.Env_existencias_final_granel_ve.ToDecimal());
            anexo.Env_total_final_mes_v = new Decimal?(anexo.Env_existencias_final_envasado_v.ToDecimal() + anexo.Env_existencias_final_granel_v.ToDecimal());


            // The report row becomes a table named AnexoII; the name is the only identifier the
            // returned DataSet carries for it.
            listaAnexo.Add(anexo);
            DataSet dataSet = new DataSet();
            DataTable dataTable = listaAnexo.ToDataTable();
            dataTable.TableName = "AnexoII";
            dataSet.Tables.Add(dataTable);

            // The merged list of internal sales and purchases becomes the second table,
            // VentasComprasInternas.
            dataTable = info.ToDataTable();
            dataTable.TableName = "VentasComprasInternas";
            dataSet.Tables.Add(dataTable);


            // The DataSet is returned with the AnexoII table first and the detail table second.
            return dataSet;




        }
    }
}
