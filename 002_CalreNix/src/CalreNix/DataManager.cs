using Mapster;

using BelteFen;
using Globales;
using Globales.ClasesGlobales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Globales.ClasesGlobales.LibrosAceite;
namespace CalreNix
{
    public partial class DataManager : IDataService
    {


        #region ============================== Listado Anexo I e ==============================

        /// <summary>
        /// The condition is cast to Condicion to read the period bounds, and its campaña code
        /// selects the campaign. All filters are concatenated straight into SQL text. The steps run
        /// in a fixed order: the six daily blocks fill result1 first, because the inputs branch of
        /// the general totals sums those daily figures.
        /// </summary>
        public DataSet GetDatosAnexoIe(CosechasCondicion condicion)
        {
            // Shared accumulator for the six daily blocks. Each block either completes the row for
            // a day or creates it, so the blocks can run in any order relative to each other.
            var result1 = new List<AnexoIE_MesDTO>();


            DataSet ds = new DataSet();

            // These dd-MM-yyyy strings are used only as literal dates inside the calendar join.
            // The datetime filters use fecha1 and fecha2 instead.
            string fecha_ini = ((Condicion)condicion).FechaInicio.ToDateTime().ToString("dd-MM-yyyy");
            string fecha_fin = ((Condicion)condicion).FechaFin.ToDateTime().ToString("dd-MM-yyyy");




            // The naming is reversed: fecha1 is the period end at its latest hour, and fecha2 is
            // the period start at its earliest hour. Every date window below follows that mapping.
            var fecha1 = ((Condicion)condicion).FechaFin.ToDateTimeHoraMaxima();
            var fecha2 = ((Condicion)condicion).FechaInicio.ToDateTimeHoraMinima();


            // Reused for each scalar query. SQL SUM over no matching rows returns NULL, so each
            // general field is assigned only when its query found movements; otherwise it keeps
            // its default.
            decimal? kilosProduccionDouble = 0;
            string query;

            // Stays 1 unless parameters say bulk oil is invoiced in litres. With a factor of 2,
            // for example, a summed 500 becomes 1000. The factor is applied only to oil figures.
            decimal multiplicadorAceite = 1M;

            // Only the first Parametros row is read. If there is none, or it does not select
            // litres, the factor stays 1.
            var oParametro = db.Parametros.FirstOrDefault();
            if (oParametro != null && oParametro.Aceite_granel_kilos_litros == (byte)ConstantesSolrelor.HandlingAceiteFactura.FacturarAceiteEnLitros)
            {
                multiplicadorAceite = oParametro.Factor_multiplicador_libros_kilos.ToDecimal();
            }


            // A missing campaign leaves sqlCampaña empty and skips every campaign-based total in
            // the database branch.
            var oCampaña = db.Campañas.FirstOrDefault(x => x.Codigo == condicion.campaña);
            // Window from the campaign start to the last moment of the day before the report
            // begins (fecha2 minus one day). If the report starts on day 1 of a month, the window
            // ends at the close of the previous month. It feeds the "Anterior" output figure.
            string sqlCampaña = oCampaña == null ? "" : " AND M.Fecha_hora>=convert(datetime, '" + oCampaña.Fecha_inicio.FechaConHoraMinima() + "', 103)"
                                + "AND M.Fecha_hora<=convert(datetime, '" + fecha2.AddDays(-1).FechaConHoraMaxima() + "', 103)";


            // Report-period filter. Style 103 makes SQL Server read the text as day/month/year.
            string sqlMes = " AND M.Fecha_hora>=convert(datetime, '" + fecha2.FechaConHoraMinima() + "', 103)"
                               + "AND M.Fecha_hora<=convert(datetime, '" + fecha1.FechaConHoraMaxima() + "', 103)";


            // Calendar generator: each numbered row of master..spt_values with type 'P' offsets
            // fecha_ini by that many days, stopping at fecha_fin, which gives one row per date.
            // The RIGHT OUTER JOIN keeps days with no movements, with a NULL Cantidad. Matching is
            // on year, month and day, so the grouped text parts are compared with the DATEPART
            // integers.
            string sqlWhereUltimoJoin = @" RIGHT OUTER JOIN (
            SELECT DATEADD(DAY,number,'{0}') AS Fecha,DATEPART(YEAR,DATEADD(DAY,number,'{0}')) as Año,DATEPART(MONTH,DATEADD(DAY,number,'{0}')) as Mes,DATEPART(DAY,DATEADD(DAY,number,'{0}')) as Dia
            FROM master..spt_values
            WHERE type = 'P'
            AND DATEADD(DAY,number,'{0}') <= '{1}'
            ) as FECHAS ON A.Año=FECHAS.Año AND A.Mes=FECHAS.Mes AND A.Dia=FECHAS.Dia
            ORDER BY FECHAS.Año,FECHAS.Mes,FECHAS.Dia";

            // The placeholders are filled once, and the same tail is appended to all six queries.
            // The aggregated subquery must therefore always be aliased A.
            sqlWhereUltimoJoin = string.Format(sqlWhereUltimoJoin, fecha_ini, fecha_fin);



            //Entradas de aceitunas
            string consulta = @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM
                (
                SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia
                ,SUM(Cantidad) AS Cantidad 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + ((byte)ConstantesSolrelor.TipoLote.Aceituna) + @")  AND Almacenes.Tipo_almacen=" + (byte)ConstantesSolrelor.TipoAlmacen.Reserva + sqlMes + @" AND A.Tipo_formato=" + ((byte)Articulo.globTipoFormato.Sin_articulo) + @" AND  A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.Aceituna_entrada + @" group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) 
                ) A
                ";

            // Olive entries: input movements (E_S_N='E') of olive-entry articles with no format,
            // lots that are absent or of olive type, within the period. Because
            // Almacenes.Tipo_almacen is tested in WHERE, the left join behaves as an inner join,
            // and only Reserva warehouses count.
            string consulta1 = consulta;
            consulta1 += sqlWhereUltimoJoin;


            // TornaDataTableConsulta returns the rows ordered by date. Dia always has a value,
            // because it comes from the calendar side of the join.
            var enumDataRow = TornaDataTableConsulta(consulta1).Rows.GetEnumerator();
            {
                while (enumDataRow.MoveNext())
                {
                    var dr = (DataRow)enumDataRow.Current;
                    // Rows are keyed by day of month alone, so result1 holds one row per day
                    // number. If a date range contains the same day number twice, the value from
                    // the later date is the one kept.
                    var Fila = result1.FirstOrDefault(x => x.Dia == Convert.ToInt32(dr["Dia"]));
                    if (Fila == null)
                    {
                        Fila = new AnexoIE_MesDTO();
                        Fila.Dia = Convert.ToInt32(dr["Dia"]);
                        result1.Add(Fila);
                    }

                    // Days without movements receive the NULL Cantidad produced by the outer join.
                    Fila.Aceitunas_entrada = dr["Cantidad"].ToDecimalNullable();
                }
            }


            //Aceitunas molturadas -> copages con tipo proceso ENTRADAS
            StringBuilder sbSerie = new StringBuilder();

            // Olives milled: output movements (E_S_N='S') of olive-entry articles in CP documents
            // whose series is of process type Entradas. Outputs are stored as negative quantities,
            // so -SUM turns, for example, -300 and -200 on one day into 500.
            sbSerie.AppendLine("SELECT Año, Mes, Dia, -SUM(Cantidad) AS Cantidad");
            sbSerie.AppendLine("FROM");
            sbSerie.AppendLine("(");
            sbSerie.AppendLine("    SELECT YEAR(Fecha_hora) as Año, MONTH(Fecha_hora) AS Mes, DAY(Fecha_hora) AS Dia, Articulo, Almacen, Codigo_persona, Serie_tipo_mov, SerieTipoDoc, Lote, Cantidad");
            sbSerie.AppendLine("    FROM V_Movimientos_estoc");
            sbSerie.AppendLine("    WHERE E_S_N = 'S'");
            sbSerie.AppendLine("    AND SerieTipoDoc = 'CP'");
            sbSerie.AppendLine($"    AND Fecha_hora >= convert(datetime, '{((DateTime)(fecha2)).FechaConHoraMinima()}', 103)");
            sbSerie.AppendLine($"    AND Fecha_hora <= convert(datetime, '{((DateTime)(fecha1)).FechaConHoraMaxima()}', 103)");
            sbSerie.AppendLine(") AS M");
            sbSerie.AppendLine($"INNER JOIN (SELECT Codigo FROM Articulos WHERE Tipo_formato = {(byte)Articulo.globTipoFormato.Sin_articulo} AND Tipo_articulo_libros = {(byte)Articulo.globTipoArticuloLibros.Aceituna_entrada}) AS A");
            sbSerie.AppendLine($"ON A.Codigo = M.Articulo");
            // This warehouse subquery is left-joined and never tested in WHERE, so unlike the
            // entries query it does not restrict rows to Reserva warehouses.
            sbSerie.AppendLine($"LEFT OUTER JOIN (SELECT Codigo FROM Almacenes WHERE Tipo_almacen = {(byte)ConstantesSolrelor.TipoAlmacen.Reserva}) AS AL");
            sbSerie.AppendLine($" ON M.Almacen = AL.Codigo");
            sbSerie.AppendLine($"LEFT OUTER JOIN V_Personas P");
            sbSerie.AppendLine($"ON M.Codigo_persona = P.Codigo");
            sbSerie.AppendLine($"LEFT OUTER JOIN Lotes");
            sbSerie.AppendLine($"ON M.Articulo = LOTES.Fk_articulo");
            sbSerie.AppendLine($"AND M.Lote = Lotes.Lote");
            sbSerie.AppendLine($"INNER JOIN Series_copages SC");
            sbSerie.AppendLine($"ON M.Serie_tipo_mov = SC.Serie");
            // The inner join to Series_copages keeps only movements whose series has the Entradas
            // process type.
            sbSerie.AppendLine($"AND SC.Tipo_proceso = {(byte)ConstantesSolrelor.TipoSerieCopage.Entradas}");
            // The lot condition sits in the outer WHERE, so a lot of any type other than olive
            // removes the movement, while movements without a lot are kept.
            sbSerie.AppendLine($"WHERE (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote = {(byte)ConstantesSolrelor.TipoLote.Aceituna})");
            sbSerie.AppendLine("GROUP BY Año, Mes, Dia");



            // The grouped series query is wrapped as A so the shared calendar tail can join to it.
            consulta =
                @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM
                (
                " + sbSerie.ToString() + @"
                ) A
                ";

            consulta1 = consulta;
            consulta1 += sqlWhereUltimoJoin;


            enumDataRow = TornaDataTableConsulta(consulta1).Rows.GetEnumerator();
            {
                while (enumDataRow.MoveNext())
                {
                    var dr = (DataRow)enumDataRow.Current;
                    var Fila = result1.FirstOrDefault(x => x.Dia == Convert.ToInt32(dr["Dia"]));
                    if (Fila == null)
                    {
                        Fila = new AnexoIE_MesDTO();
                        Fila.Dia = Convert.ToInt32(dr["Dia"]);
                        result1.Add(Fila);
                    }

                    // Holds the positive milled quantity for the day, or the NULL Cantidad for
                    // days with no milling.
                    Fila.Aceitunas_molturada = dr["Cantidad"].ToDecimalNullable();
                }
            }



            // Obtenido aceite -> Los números de movimientos siempre con COPAGES SerieTipoMov=CP tipo proceso ENTRADAS  para aceite
            consulta = @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM
                (
                SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia
                ,SUM(Cantidad) AS Cantidad 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=" + (byte)ConstantesSolrelor.TipoSerieCopage.Entradas + @" WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)ConstantesSolrelor.TipoLote.Aceituna + @")  AND Almacenes.Tipo_almacen=" + (byte)ConstantesSolrelor.TipoAlmacen.Reserva + sqlMes + @" AND A.Tipo_formato=" + ((byte)Articulo.globTipoFormato.Sin_articulo) + @" AND ( A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.AceiteVirgen + @" OR A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.AceiteVirgenExtra + @") group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) 
                ) A
                ";

            // Oil obtained: input movements into Reserva warehouses of virgin or extra virgin oil
            // articles, restricted to CP documents whose series is of process type Entradas.
            consulta1 = consulta;
            consulta1 += sqlWhereUltimoJoin;


            enumDataRow = TornaDataTableConsulta(consulta1).Rows.GetEnumerator();
            {
                while (enumDataRow.MoveNext())
                {
                    var dr = (DataRow)enumDataRow.Current;
                    var Fila = result1.FirstOrDefault(x => x.Dia == Convert.ToInt32(dr["Dia"]));
                    if (Fila == null)
                    {
                        Fila = new AnexoIE_MesDTO();
                        Fila.Dia = Convert.ToInt32(dr["Dia"]);
                        result1.Add(Fila);
                    }

                    // The factor is applied here. A NULL quantity stays null through the lifted
                    // multiplication.
                    Fila.Obtenido_aceite = dr["Cantidad"].ToDecimalNullable() * multiplicadorAceite;

                }
            }


            // Obtenido orujo -> los números de movimientos siempre con COPAGES SerieTipoMov=CP tipo proceso ENTRADAS  
            consulta = @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM
                (
                SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia
                ,SUM(Cantidad) AS Cantidad 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=" + (byte)ConstantesSolrelor.TipoSerieCopage.Entradas + @" WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)ConstantesSolrelor.TipoLote.Aceituna + @")  AND Almacenes.Tipo_almacen=" + (byte)ConstantesSolrelor.TipoAlmacen.Reserva + sqlMes + @" AND A.Tipo_formato=" + ((byte)Articulo.globTipoFormato.Sin_articulo) + @" AND A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.Orujo + @" group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) 
                ) A
                ";

            // Orujo obtained uses the same copage, lot and warehouse filters as oil obtained, but
            // for Orujo articles, and is not scaled.
            consulta1 = consulta;
            consulta1 += sqlWhereUltimoJoin;


            enumDataRow = TornaDataTableConsulta(consulta1).Rows.GetEnumerator();
            {
                while (enumDataRow.MoveNext())
                {
                    var dr = (DataRow)enumDataRow.Current;
                    var Fila = result1.FirstOrDefault(x => x.Dia == Convert.ToInt32(dr["Dia"]));
                    if (Fila == null)
                    {
                        Fila = new AnexoIE_MesDTO();
                        Fila.Dia = Convert.ToInt32(dr["Dia"]);
                        result1.Add(Fila);
                    }

                    // Holds the orujo obtained on that day number, or the NULL Cantidad when the
                    // day has none.
                    Fila.Obtenido_orujo = dr["Cantidad"].ToDecimalNullable();
                }
            }
            //salida aceite -> los números de movimientos son cualesquiera 
            consulta = @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM
		(
		SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia
		,-SUM(M.Cantidad)-SUM(ISNULL(M.CantidadEntradaEnAlmazara,0)) AS Cantidad
		FROM
			(
			SELECT M.SerieTipoDoc,M.SErie_tipo_mov,M.num_movimiento,M.Fecha_hora,SUM(Cantidad) as Cantidad,MAX(L.CantidadEntradaEnAlmazara) AS CantidadEntradaEnAlmazara FROM
				V_Movimientos_estoc M LEFT OUTER JOIN 
				(SELECT DISTINCT SerieTipoDoc,SErie_tipo_mov,num_movimiento, SUM(CASE WHEN E_S_N='E' AND ALM.Tipo_almacen= 1 THEN 1 ELSE 0 END) AS CuentaAlmAlmazaraEnEntrada
                ,SUM(CASE WHEN E_S_N='E' AND ISNULL(ALM.Tipo_almacen,0)= 2 THEN 1 ELSE 0 END) AS CuentaAlmEnvasadoraEnEntrada 
				,SUM(CASE WHEN E_S_N='E' AND ALM.Tipo_almacen= 1 THEN C.Cantidad ELSE 0 END) CantidadEntradaEnAlmazara
				FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo
			             WHERE 1=1 	 AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(fecha2) + @"
				AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(fecha1) + @" group by SerieTipoDoc,Serie_tipo_mov,Num_movimiento
				)
				 L
				ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento

			INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
            LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
             WHERE  E_S_N='S' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)ConstantesSolrelor.TipoLote.Aceituna + @")  AND Almacenes.Tipo_almacen=" + (byte)ConstantesSolrelor.TipoAlmacen.Reserva + sqlMes + @" AND A.Tipo_formato=" + ((byte)Articulo.globTipoFormato.Sin_articulo) + @" AND ( A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.AceiteVirgen + " OR A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.AceiteVirgenExtra + @")
			GROUP BY M.SerieTipoDoc,M.SErie_tipo_mov,M.num_movimiento,M.Fecha_hora
			) M
            group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) 
			
            )  
			A ";

            // Oil outputs: subquery L totals, per movement (document type, series, number), the
            // quantity that entered warehouses of type 1 within the period. Each movement's
            // Reserva oil outputs are summed and paired with that total, and the day figure is
            // minus the outputs minus those entries. A movement that takes -1000 out and puts 1000
            // into a type 1 warehouse therefore adds 0. The same movement with no such entry adds
            // 1000.
            consulta1 = consulta;
            consulta1 += sqlWhereUltimoJoin;


            enumDataRow = TornaDataTableConsulta(consulta1).Rows.GetEnumerator();
            {
                while (enumDataRow.MoveNext())
                {
                    var dr = (DataRow)enumDataRow.Current;
                    var Fila = result1.FirstOrDefault(x => x.Dia == Convert.ToInt32(dr["Dia"]));
                    if (Fila == null)
                    {
                        Fila = new AnexoIE_MesDTO();
                        Fila.Dia = Convert.ToInt32(dr["Dia"]);
                        result1.Add(Fila);
                    }

                    // Scaled like oil obtained, so daily oil inputs and outputs share the same
                    // unit.
                    Fila.Salida_aceite = dr["Cantidad"].ToDecimalNullable() * multiplicadorAceite;
                }

            }




            //salida orujo -> los números de movimientos son cualesquiera 
            consulta = @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM
            (
            SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia
            ,-SUM(Cantidad) AS Cantidad
            FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
            LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
            WHERE E_S_N='S' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)ConstantesSolrelor.TipoLote.Aceituna + @") AND A.Tipo_formato=" + ((byte)Articulo.globTipoFormato.Sin_articulo) + sqlMes + @" AND A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.Orujo + @" group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) 
            ) A";

            // Orujo outputs: output movements of Orujo articles with no format and an olive or
            // absent lot. Almacenes is joined but not filtered, so any warehouse counts. -SUM
            // makes the figure positive.
            consulta1 = consulta;
            consulta1 += sqlWhereUltimoJoin;


            enumDataRow = TornaDataTableConsulta(consulta1).Rows.GetEnumerator();
            {
                while (enumDataRow.MoveNext())
                {
                    var dr = (DataRow)enumDataRow.Current;
                    var Fila = result1.FirstOrDefault(x => x.Dia == Convert.ToInt32(dr["Dia"]));
                    if (Fila == null)
                    {
                        Fila = new AnexoIE_MesDTO();
                        Fila.Dia = Convert.ToInt32(dr["Dia"]);
                        result1.Add(Fila);
                    }

                    // Holds the positive orujo output for that day number, or the NULL Cantidad
                    // when the day has none.
                    Fila.Salida_orujo = dr["Cantidad"].ToDecimalNullable();
                }
            }


            // A single general row. It is wrapped in a list only so that it can be converted into
            // a one-row DataTable.
            var anexoie_DatosGeneralesDTO = new AnexoIE_DatosGeneralesDTO();
            var datosGeneralesLista = new List<AnexoIE_DatosGeneralesDTO>();



            // When true, the general figures come from the database. When false, campaign figures
            // come from the user-supplied values in AnexoDTO, plus the daily sums already gathered
            // in result1.
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                if (oCampaña != null)
                {
                    if (oCampaña.Fecha_inicio != null)
                    {

                        // The olive and orujo campaign totals are delegated to these helpers. Each
                        // receives the DTO by reference, along with the campaign, the period end
                        // and the oil factor.
                        TotalAceitunaCampaña(ref anexoie_DatosGeneralesDTO, oCampaña, fecha1, multiplicadorAceite);

                        TotalMolturadoCampaña(ref anexoie_DatosGeneralesDTO, oCampaña, fecha1, multiplicadorAceite);

                        TotalOrujoObtenidoCampaña(ref anexoie_DatosGeneralesDTO, oCampaña, fecha1, multiplicadorAceite);

                        TotalOrujoSalidasCampaña(ref anexoie_DatosGeneralesDTO, oCampaña, fecha1, multiplicadorAceite);


                        //Existencias a inicio de campaña (saldo de movimientos hasta el día anterior a inicio campaña)

                        query = @"SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                INNER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
                INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
                WHERE Fecha_consolidacion_inventario IS NULL AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)  AND A.Tipo_formato=" + (byte)Articulo.globTipoFormato.Sin_articulo + @" AND Almacenes.Tipo_almacen=" + (byte)ConstantesSolrelor.TipoAlmacen.Reserva
                            + " AND M.Fecha_hora<=convert(datetime, '" + oCampaña.Fecha_inicio.ToDateTime().AddDays(-1).FechaConHoraMaxima() + "', 103)";

                        // Stock at campaign start: the sum of movements not yet consolidated by
                        // inventory, for book article types 0 or 4 with no format, in Reserva
                        // warehouses, up to the end of the day before the campaign begins. The
                        // inner joins to Almacenes and Centros drop movements that lack either.
                        kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                        if (kilosProduccionDouble != null)
                        {
                            anexoie_DatosGeneralesDTO.Existencias_inicio_campaña = kilosProduccionDouble * multiplicadorAceite;
                        }

                        // Campaign oil entries: the same filters as the daily oil-obtained query,
                        // over the window from the campaign start to the period end.
                        query = @"
                SELECT SUM(Cantidad) AS Cantidad 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                INNER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=" + (byte)ConstantesSolrelor.TipoSerieCopage.Entradas + @" WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)ConstantesSolrelor.TipoLote.Aceituna + @")  AND Almacenes.Tipo_almacen=" + (byte)ConstantesSolrelor.TipoAlmacen.Reserva + @" AND M.Fecha_hora>=convert(datetime, '" + oCampaña.Fecha_inicio.ToDateTime().FechaConHoraMinima() + @"', 103)AND M.Fecha_hora<=convert(datetime, '" + fecha1.FechaConHoraMaxima() + @"', 103) AND A.Tipo_formato=" + ((byte)Articulo.globTipoFormato.Sin_articulo) + @" AND ( A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.AceiteVirgen + @" OR A.Tipo_articulo_libros=" + (byte)Articulo.globTipoArticuloLibros.AceiteVirgenExtra + @")";

                        // Left unassigned when no campaign oil entries match, which later makes
                        // the final stock null.
                        kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                        if (kilosProduccionDouble != null)
                        {
                            anexoie_DatosGeneralesDTO.Entradas_total_campaña = kilosProduccionDouble * multiplicadorAceite;
                        }


                        // Campaign oil outputs, computed by the helper with its flag set to false,
                        // over the window from the campaign start to the period end.
                        query = SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(oCampaña.Fecha_inicio.ToDateTime(), fecha1, false);

                        kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                        if (kilosProduccionDouble != null)
                        {
                            anexoie_DatosGeneralesDTO.Salidas_total_campaña = kilosProduccionDouble * multiplicadorAceite;
                        }


                        // This re-tests the outputs result from just above. The arithmetic is
                        // lifted over nullable values: with 500 at start, 2000 in and 1200 out the
                        // stock is 1300, and any null operand gives null.
                        if (kilosProduccionDouble != null)
                        {
                            anexoie_DatosGeneralesDTO.Existencias_final_mes = (anexoie_DatosGeneralesDTO.Existencias_inicio_campaña + anexoie_DatosGeneralesDTO.Entradas_total_campaña) - anexoie_DatosGeneralesDTO.Salidas_total_campaña;
                        }


                    }


                }


                // This runs whenever the campaign exists, even without a start date. The
                // "Anterior" figures cover the window from the campaign start to the day before
                // the period.
                if (oCampaña != null)
                {
                    // Same helper with its flag set to true, covering the campaign start up to the
                    // last moment of the day before the period.
                    query = SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(oCampaña.Fecha_inicio.ToDateTime(), fecha2.AddDays(-1).FechaConHoraMaxima(), true);    //Salidas de Almazara (a granel virgen y virgen extra) -> anterior 

                    kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                    if (kilosProduccionDouble != null)
                    {
                        anexoie_DatosGeneralesDTO.Anterior_salida_envasadora_propia = kilosProduccionDouble * multiplicadorAceite;
                    }

                    // Outputs to other entities: AV or FS documents leaving warehouses of type 1,
                    // for book article types 0 or 4. The inner join to V_Personas keeps only
                    // movements whose person is found. SUM(-cantidad) makes the total positive,
                    // and sqlCampaña supplies the window.
                    query = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1" + sqlCampaña;

                    kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                    if (kilosProduccionDouble != null)
                    {
                        anexoie_DatosGeneralesDTO.Anterior_salida_otras_entidades = kilosProduccionDouble * multiplicadorAceite;
                    }
                }

                // The month-current figure uses the same helper as the earlier window, with its
                // flag set to true, over the report period.
                query = SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(fecha2, fecha1, true);
                // Salidas de Almazara (a granel virgen y virgen extra)

                kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                if (kilosProduccionDouble != null)
                {
                    anexoie_DatosGeneralesDTO.Mes_actual_salida_envasadora_propia = kilosProduccionDouble * multiplicadorAceite;
                }


                // The same other-entities query as above, limited to the report period by sqlMes.
                query = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
            AND Almacenes.Tipo_almacen=1" + sqlMes;

                kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                if (kilosProduccionDouble != null)
                {
                    anexoie_DatosGeneralesDTO.Mes_actual_salida_otras_entidades = kilosProduccionDouble * multiplicadorAceite;
                }
            }
            else
            {
                // Inputs branch. Each campaign total is the supplied figure plus the period's
                // daily sum. For example, 50000 olives supplied plus 12000 in the daily rows gives
                // 62000. Supplied values are not scaled, while the daily oil sums already are.
                if (oCampaña != null)
                {
                    if (oCampaña.Fecha_inicio != null)
                    {
                        anexoie_DatosGeneralesDTO.Total_aceituna_campanya = condicion.AnexoDTO.Alm_entrada_aceitunas_camp.ToDecimal() + result1.Sum(x => x.Aceitunas_entrada).ToDecimal();

                        anexoie_DatosGeneralesDTO.Total_molturado_campanya = condicion.AnexoDTO.Alm_aceitunas_molturadas_camp.ToDecimal() + result1.Sum(x => x.Aceitunas_molturada).ToDecimal();

                        anexoie_DatosGeneralesDTO.Total_orujo_obtenido_campanya = condicion.AnexoDTO.Alm_orujo_obtenido.ToDecimal() + result1.Sum(x => x.Obtenido_orujo).ToDecimal();

                        anexoie_DatosGeneralesDTO.Total_orujo_salidas_campanya = condicion.AnexoDTO.Alm_salida_orujo_Camp.ToDecimal() + result1.Sum(x => x.Salida_orujo).ToDecimal();

                        anexoie_DatosGeneralesDTO.Existencias_inicio_campaña = condicion.AnexoDTO.Alm_inicio_campaña.ToDecimal();

                        // Oil entries for the campaign are the supplied oil-obtained figure plus
                        // the period's daily Obtenido_aceite.
                        anexoie_DatosGeneralesDTO.Entradas_total_campaña = condicion.AnexoDTO.Alm_aceite_obtenido_camp.ToDecimal() + result1.Sum(x => x.Obtenido_aceite).ToDecimal();

                        // Outputs combine both supplied output figures with the period's daily oil
                        // outputs.
                        anexoie_DatosGeneralesDTO.Salidas_total_campaña = condicion.AnexoDTO.Alm_salida_aceite_otros_camp.ToDecimal() + condicion.AnexoDTO.Alm_salida_aceite_env_propia_camp.ToDecimal() + result1.Sum(x => x.Salida_aceite).ToDecimal();

                        // The final stock is start plus entries minus outputs, with each term
                        // converted by ToDecimal before the arithmetic.
                        anexoie_DatosGeneralesDTO.Existencias_final_mes = anexoie_DatosGeneralesDTO.Existencias_inicio_campaña.ToDecimal() + anexoie_DatosGeneralesDTO.Entradas_total_campaña.ToDecimal() - anexoie_DatosGeneralesDTO.Salidas_total_campaña.ToDecimal();
                    }
                }
                // These are copied from the inputs even when no campaign is found, and no factor
                // is applied to them.
                anexoie_DatosGeneralesDTO.Anterior_salida_envasadora_propia = condicion.AnexoDTO.Alm_salida_aceite_env_propia_camp;
                anexoie_DatosGeneralesDTO.Anterior_salida_otras_entidades = condicion.AnexoDTO.Alm_salida_aceite_otros_camp;
                // The month-current figures are queried exactly as in the database branch, so both
                // branches take them from movements.
                query = SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(fecha2, fecha1, true);    // Salidas de Almazara (a granel virgen y virgen extra)  SALIDAS ENVASADORA PROPIA MES ACTUAL
                kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                if (kilosProduccionDouble != null)
                {
                    anexoie_DatosGeneralesDTO.Mes_actual_salida_envasadora_propia = kilosProduccionDouble * multiplicadorAceite;
                }

                // Same AV/FS other-entities query as the database branch, limited by sqlMes.
                query = @"SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo
                WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS')  AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)
                AND Almacenes.Tipo_almacen=1" + sqlMes;


                kilosProduccionDouble = db.ExecuteStoreQuery<decimal?>(query).FirstOrDefault();

                if (kilosProduccionDouble != null)
                {
                    anexoie_DatosGeneralesDTO.Mes_actual_salida_otras_entidades = kilosProduccionDouble * multiplicadorAceite;
                }
            }

            // The single general row is added to the list just before conversion.
            datosGeneralesLista.Add(anexoie_DatosGeneralesDTO);

            // The table names DatosGenerales and DatosMes are how consumers of the DataSet find
            // the two result sets.
            ds.Tables.Add(datosGeneralesLista.ToDataTable(nombre: "DatosGenerales"));
            // DatosMes keeps the order in which days were first added, which is the calendar order
            // of the first block's rows.
            ds.Tables.Add(result1.ToDataTable(nombre: "DatosMes"));


            return ds;
        }

        #endregion

    }


}
