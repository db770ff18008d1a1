/*
 * Builds the data for the "Anexo IF" report as a DataSet of daily stock movements in weight, plus
 * a single-row summary for the harvest campaign. A SQL query sums entries and exits per day for
 * lot type 1, warehouse type 1, format 0 and book type 0 or 4, and joins them to a generated
 * calendar so every day in the range gets a row. The rows then get a running stock balance. The
 * starting balance is either read from the movement history or taken from figures already entered
 * in condicion.AnexoDTO, and the same switch decides how the campaign totals are computed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Linq.Expressions;
using Globales;
using Globales.ClasesGlobales.LibrosAceite;
using BelteFen;


namespace CalreNix
{
    public partial class DataManager
    {
        #region ANEXOS

        /// <summary>
        /// Returns a DataSet whose tables depend on NoUsarInputs. When it is true, the tables are
        /// the opening-stock query result, then "DatosMes", then "DatosGenerales". When it is
        /// false, only "DatosMes" and "DatosGenerales" are returned, so callers must look tables up
        /// by name rather than position.
        /// </summary>
        public DataSet GetDatosAnexoIf(CosechasCondicion condicion)
        {
            DataSet ds = new DataSet();

            // These day-month-year strings fill the {0} and {1} placeholders of the calendar
            // subquery, so the calendar runs from the start date to the end date inclusive.
            string fechaDesde = condicion.FechaInicio.ToDateTime().ToString("dd-MM-yyyy");
            string fechaHasta = condicion.FechaFin.ToDateTime().ToString("dd-MM-yyyy");
            // These bounds span whole days: the end date at its latest time and the start date at
            // its earliest time, used to filter movement timestamps.
            DateTime FechaHasta = condicion.FechaFin.ToDateTimeHoraMaxima();
            DateTime FechaDesde = condicion.FechaInicio.ToDateTimeHoraMinima();
            var parametro = db.Parametros.FirstOrDefault();

            decimal factor_multiplicador_libros_kilos = 0;

            if (parametro != null)
                factor_multiplicador_libros_kilos = parametro.Factor_multiplicador_libros_kilos.ToDecimal();


            // Style 103 makes SQL Server read the text as day/month/year. The filter keeps
            // movements from the first moment of FechaDesde through the last moment of FechaHasta.
            string intervalo = "" +
                    " AND M.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaDesde).ToString() + "', 103)" +
                    "AND M.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaHasta).ToString() + "', 103)";


            // Weight is Cantidad times Peso_neto. Exits are negated, so Salidas comes out with the
            // opposite sign to the stored movements. The RIGHT OUTER JOIN to spt_values numbers
            // (type 'P', offsets 0 to 2047) adds a row for every calendar day, and days without
            // movements get null Entradas and Salidas.
            string consulta = @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Entradas,A.Salidas FROM
(
SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia
,SUM(CASE WHEN M.E_S_N='E' THEN  ISNULL(M.Cantidad * A.Peso_neto,0) ELSE 0 END) AS Entradas,SUM(CASE WHEN M.E_S_N='S' THEN -ISNULL(M.Cantidad * A.Peso_neto,0)  ELSE 0 END) AS Salidas 
FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
WHERE LOTES.Tipo_lote=1" +
                " AND Almacenes.Tipo_almacen=1" + intervalo +
                " AND A.Tipo_formato=0" +
                " AND ( A.Tipo_articulo_libros=4" + " OR A.Tipo_articulo_libros=0" + ")" +
                @"
group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) 
) A
RIGHT OUTER JOIN (
SELECT DATEADD(DAY,number,'{0}') AS Fecha,DATEPART(YEAR,DATEADD(DAY,number,'{0}')) as Año,DATEPART(MONTH,DATEADD(DAY,number,'{0}')) as Mes,DATEPART(DAY,DATEADD(DAY,number,'{0}')) as Dia
FROM master..spt_values
WHERE type = 'P'
AND DATEADD(DAY,number,'{0}') <= '{1}'
) as FECHAS ON A.Año=FECHAS.Año AND A.Mes=FECHAS.Mes AND A.Dia=FECHAS.Dia
ORDER BY FECHAS.Año,FECHAS.Mes,FECHAS.Dia";

            // Rows arrive ordered by year, month and day, which the running balances below rely
            // on.
            List<AnexoIF_MesDTO> listaDatosTeoricos = db.ExecuteStoreQuery<AnexoIF_MesDTO>(string.Format(consulta, fechaDesde, fechaHasta)).ToList();
            List<AnexoIF_MesDTO> listaDatosTeoricosConExistencias = new List<AnexoIF_MesDTO>();
            listaDatosTeoricosConExistencias.AddRange(listaDatosTeoricos.ToList());

            AnexoIF_DatosGeneralesDTO datosGenerales = new AnexoIF_DatosGeneralesDTO();
            List<AnexoIF_DatosGeneralesDTO> listaDatosGenerales = new List<AnexoIF_DatosGeneralesDTO>();

            // When true, starting stock and campaign totals are computed from the movement
            // history; otherwise they come from the values supplied in AnexoDTO.
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                #region DATOS TEORICOS
                decimal? existenciasInicioPeriodo = 0;

                // Shares the lot, warehouse, article and format filters of the daily query but has
                // no date condition, so each caller appends its own range or E_S_N filter.
                string existenciasIniciales = @"SELECT SUM(ISNULL(M.cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
WHERE LOTES.Tipo_lote=1" + @"
            AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)" +
            "  AND A.Tipo_formato=0" + " AND Almacenes.Tipo_almacen=1 ";

                // Opening stock is the sum of every movement up to the end of the day before
                // FechaDesde.
                string rangoFechaExistencias = " AND M.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaDesde).AddDays(-1).ToString() + "', 103)";
                var resultadoConsulta = db.ExecuteStoreQuery<decimal?>(existenciasIniciales + rangoFechaExistencias).FirstOrDefault();

                if (resultadoConsulta != null)
                    existenciasInicioPeriodo = resultadoConsulta;


                // Running balance, for example opening 100, day 1 with 30 in and 10 out gives 120,
                // then day 2 with 0 in and 5 out gives 115.
                foreach (var mesDTO in listaDatosTeoricos)
                {
                    existenciasInicioPeriodo = existenciasInicioPeriodo + mesDTO.Entradas.ToDecimal() - mesDTO.Salidas.ToDecimal();
                    mesDTO.Existencias = existenciasInicioPeriodo;
                }
                // This rebuilds the DataSet, so the single-row opening-stock result becomes its
                // first table, ahead of DatosMes.
                ds = TornaDataSetConsulta(string.Format(existenciasIniciales + rangoFechaExistencias, fechaDesde, fechaHasta));
                ds.Tables.Add(listaDatosTeoricos.ToDataTable("DatosMes"));



                var campaña = db.Campañas.FirstOrDefault(x => x.Codigo == condicion.campaña);
                if (campaña != null && campaña.Fecha_inicio != null)
                {
                    // Campaign opening stock is everything up to the end of the day before the
                    // campaign's Fecha_inicio.
                    string rangoFechaExistencias2 = " AND M.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(campaña.Fecha_inicio.ToDateTime().AddDays(-1)).ToString() + "', 103)";
                    resultadoConsulta = db.ExecuteStoreQuery<decimal?>(existenciasIniciales + rangoFechaExistencias2).FirstOrDefault();
                    datosGenerales.Existencias_inicio = resultadoConsulta.ToDecimal();

                    // Entries counted from the first moment of the campaign start to the end of
                    // the report's last day.
                    string rangoFechaEntradasCampaña = " AND E_S_N='E'" + " AND M.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(campaña.Fecha_inicio.ToDateTime()).ToString() + "', 103)" + " AND M.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaHasta.ToDateTime()).ToString() + "', 103)";
                    resultadoConsulta = db.ExecuteStoreQuery<decimal?>(existenciasIniciales + rangoFechaEntradasCampaña).FirstOrDefault();
                    datosGenerales.Entradas_campaña = resultadoConsulta.ToDecimal();

                    string rangoFechaSalidasCampaña = " AND E_S_N='S'" + " AND M.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(campaña.Fecha_inicio.ToDateTime()).ToString() + "', 103)" + " AND M.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaHasta.ToDateTime()).ToString() + "', 103)";
                    resultadoConsulta = db.ExecuteStoreQuery<decimal?>(existenciasIniciales + rangoFechaSalidasCampaña).FirstOrDefault();
                    // Negated to match the sign convention of the daily Salidas column.
                    datosGenerales.Salidas_campaña = -resultadoConsulta.ToDecimal();

                    // Example: opening 500, entries 200 and exits 150 give a final stock of 550.
                    datosGenerales.Existencias_final = datosGenerales.Existencias_inicio.ToDecimal() + datosGenerales.Entradas_campaña.ToDecimal() - datosGenerales.Salidas_campaña.ToDecimal();
                }
                #endregion
            }
            else
            {
                #region DATOS REALES CON EXISTENCIAS INICIALES y ACUMULATIVOS


                // The running balance starts from the stock the user entered for the start of the
                // month instead of a query.
                decimal? acumuladoExistencias = condicion.AnexoDTO.Adquirido_existencias_inicio_mes;
                foreach (var mesDTO in listaDatosTeoricos)
                {
                    acumuladoExistencias = acumuladoExistencias + mesDTO.Entradas.ToDecimal() - mesDTO.Salidas.ToDecimal();
                    mesDTO.Existencias = acumuladoExistencias;
                }
                // In this branch ds stays the empty DataSet created at the top, so DatosMes is its
                // first table.
                ds.Tables.Add(listaDatosTeoricos.ToDataTable("DatosMes"));
                var campaña = db.Campañas.FirstOrDefault(x => x.Codigo == condicion.campaña);
                if (campaña != null && campaña.Fecha_inicio != null)
                {
                    datosGenerales.Existencias_inicio = condicion.AnexoDTO.Adquirido_existencias_inicio_campaña;
                    // Supplied campaign totals are added to this period's sums, treating the
                    // supplied values as covering the campaign up to the start of the period.
                    datosGenerales.Entradas_campaña = condicion.AnexoDTO.Adquirido_total_entradas_campaña + listaDatosTeoricos.Sum(x => x.Entradas).ToDecimal();
                    datosGenerales.Salidas_campaña = condicion.AnexoDTO.Adquirido_total_salidas_campaña + listaDatosTeoricos.Sum(x => x.Salidas).ToDecimal();

                    datosGenerales.Existencias_final = datosGenerales.Existencias_inicio.ToDecimal() + datosGenerales.Entradas_campaña.ToDecimal() - datosGenerales.Salidas_campaña.ToDecimal();
                }

                #endregion
            }
            // When no campaign matches or it has no start date, this single row keeps the default
            // values of a new AnexoIF_DatosGeneralesDTO.
            listaDatosGenerales.Add(datosGenerales);
            ds.Tables.Add(listaDatosGenerales.ToDataTable("DatosGenerales"));

            return ds;
        }

        

        #endregion

    }

}
