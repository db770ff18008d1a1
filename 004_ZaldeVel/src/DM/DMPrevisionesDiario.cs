/*
 * Builds an ADO.NET DataSet of forecast versions and their lines for one financial year by running
 * two raw SQL queries over the EF Core context's connection. The filter DTO drives both the shared
 * WHERE clause and the bound parameters, so the two must test the same conditions. The grouping
 * choice picks the pivot expression and decides whether line rows come one per period, one per
 * line with periods summed, or with a distribution amount. "Cabecera" is loaded first and "Lineas"
 * second on the same connection and transaction, then they are linked by Id_version.
 */
using BelteFen;
using ZaldeVel.DataContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.SqlServer;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Data;
using System.Data.Common;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Capa de datos del dataset de previsiones (patrón del resto de dataset DM*).
    /// </summary>
    public class DMPrevisionesDiario
    {
        /// <summary>
        /// Only its connection and current transaction are used; the raw queries bypass the EF
        /// model entirely.
        /// </summary>
        private readonly SolrelorDbContext _context;

        // Nombre del mes en castellano (en SQL, porque el agrupado se resuelve en la BD)
        private const string SqlNombreMes =
            @"CASE P.Mes
                WHEN 1 THEN 'Enero'      WHEN 2 THEN 'Febrero'    WHEN 3  THEN 'Marzo'
                WHEN 4 THEN 'Abril'      WHEN 5 THEN 'Mayo'       WHEN 6  THEN 'Junio'
                WHEN 7 THEN 'Julio'      WHEN 8 THEN 'Agosto'     WHEN 9  THEN 'Septiembre'
                WHEN 10 THEN 'Octubre'   WHEN 11 THEN 'Noviembre' ELSE 'Diciembre' END";

        public DMPrevisionesDiario(SolrelorDbContext context)
        {
            _context = context;
        }

        #region Filtro (WHERE dinámico de ADO.NET)

        private static string FiltroVersiones(PrevisionDiarioFiltroDto f)
        {
            // The exercise condition is always present, so each optional condition can simply
            // start with AND.
            string sql = @" WHERE V.Fk_ejercicio = @ejercicio";
            if (f.Tipo.HasValue) sql += " AND V.Tipo = @tipo";
            if (f.Clase.HasValue) sql += " AND V.Clase = @clase";
            if (!string.IsNullOrWhiteSpace(f.Id_filtro)) sql += " AND V.Id_filtro = @idFiltro";
            // Con versión concreta esa; si no, la vigente de cada combinación
            sql += f.Fk_version.HasValue ? " AND V.Id = @idVersion" : " AND V.Estado = 1";
            return sql;
        }

        /// <summary>
        /// Each test here mirrors one in FiltroVersiones; changing one without the other leaves a
        /// placeholder unbound or binds a parameter nothing references. Id_filtro is trimmed only
        /// when bound, after the whitespace check.
        /// </summary>
        private static void Parametros(IDbCommand cmd, PrevisionDiarioFiltroDto f)
        {
            Añadir(cmd, "@ejercicio", f.Fk_ejercicio);
            if (f.Tipo.HasValue) Añadir(cmd, "@tipo", f.Tipo.Value);
            if (f.Clase.HasValue) Añadir(cmd, "@clase", f.Clase.Value);
            if (!string.IsNullOrWhiteSpace(f.Id_filtro)) Añadir(cmd, "@idFiltro", f.Id_filtro.Trim());
            if (f.Fk_version.HasValue) Añadir(cmd, "@idVersion", f.Fk_version.Value);
            // Only the distribution-code query uses @tipoReparto. Without Fk_tipo_reparto it is
            // bound as NULL, so no distribution matches and each line keeps its total.
            Añadir(cmd, "@tipoReparto", f.Fk_tipo_reparto.HasValue ? (object)f.Fk_tipo_reparto.Value : DBNull.Value);
        }

        /// <summary>
        /// Works through IDbCommand so no provider-specific parameter type is needed; the database
        /// type is taken from the runtime type of the value.
        /// </summary>
        private static void Añadir(IDbCommand cmd, string nombre, object valor)
        {
            IDbDataParameter p = cmd.CreateParameter();
            p.ParameterName = nombre;
            p.Value = valor;
            cmd.Parameters.Add(p);
        }
        #endregion

        #region Eje pivote
        /// <summary>
        /// La columna del pivote por la que se agrupa (meses, clientes, cuenta
        ///  contable, sección, centro, representante, añada, código de reparto o
        ///  producto) y su descripción. Los nulos van a 'ZZZ'.
        /// </summary>
        private static (string Eje, string Desc) ExpresionEje(PrevisionDiarioAgrupacionEnum agrupacion)
        {
            // The returned fragments are pasted into the SELECT, and Eje is reused by ORDER BY, so
            // they may only reference aliases the calling query joins: L, P, R and the lookup
            // aliases. Every Eje branch yields a character value because all of them fill the same
            // column.
            switch (agrupacion)
            {
                case PrevisionDiarioAgrupacionEnum.Meses:
                    // Año * 100 + Mes gives six digits for a four-digit year, month 3 ending in
                    // 03, so ordering by the string follows the calendar; the description reads
                    // like "Marzo" plus the year.
                    return ("CAST(P.Año * 100 + P.Mes AS varchar(10))",
                            $"{SqlNombreMes} + ' ' + CAST(P.Año AS varchar(4))");
                case PrevisionDiarioAgrupacionEnum.Clientes:
                    // If the key exists but has no matching name, the concatenation is NULL under
                    // SQL Server's default null handling and the fallback text appears although
                    // Eje still holds the key; the other concatenated descriptions behave the
                    // same.
                    return ("ISNULL(L.Fk_persona, 'ZZZ')",
                            "ISNULL(L.Fk_persona + ' ' + PER.NombreCompleto, 'Sin cliente')");
                case PrevisionDiarioAgrupacionEnum.CuentaContable:
                    return ("ISNULL(L.Fk_cuenta_contable, 'ZZZ')",
                            "ISNULL(L.Fk_cuenta_contable + ' ' + CTA.Descripcion, 'Sin cuenta contable')");
                case PrevisionDiarioAgrupacionEnum.Seccion:
                    // The cast is needed so ISNULL can mix the numeric key with 'ZZZ'.
                    return ("ISNULL(CAST(L.Fk_seccion AS varchar(12)), 'ZZZ')",
                            "ISNULL(SEC.Descripcion, 'Sin sección')");
                case PrevisionDiarioAgrupacionEnum.Centro:
                    return ("ISNULL(CAST(L.Fk_centro AS varchar(12)), 'ZZZ')",
                            "ISNULL(CEN.Descripcion, 'Sin centro')");
                case PrevisionDiarioAgrupacionEnum.Representante:
                    return ("ISNULL(L.Fk_representante, 'ZZZ')",
                            "ISNULL(L.Fk_representante + ' ' + REP.NombreCompleto, 'Sin representante')");
                case PrevisionDiarioAgrupacionEnum.Añadas:
                    return ("ISNULL(CAST(L.Añada AS varchar(12)), 'ZZZ')",
                            "ISNULL(CAST(L.Añada AS varchar(12)), 'Sin añada')");
                case PrevisionDiarioAgrupacionEnum.CodigosReparto:
                    // R and REPA are joined only by the distribution query, which is the only
                    // branch this case reaches; lines without a distribution of the chosen type
                    // fall under 'ZZZ'.
                    return ("ISNULL(CAST(R.fk_codigo_reparto AS varchar(12)), 'ZZZ')",
                            "ISNULL(CAST(R.fk_codigo_reparto AS varchar(12)) + ' ' + REPA.descripcion, 'Sin reparto')");
                // Catches Productos and any value not listed, including an out-of-range integer
                // cast from the DTO.
                default: // Productos
                    return ("ISNULL(L.Fk_articulo, 'ZZZ')",
                            "ISNULL(L.Fk_articulo + ' ' + AN.Descripcion, 'Sin artículo')");
            }
        }
        #endregion

        #region GetDataSetDiario

        /// <summary>
        ///  Devuelve el dataset con dos tablas relacionadas por Id_version:
        ///  - "Cabecera": las versiones con el total de lo cargado.
        ///  - "Lineas" : eje pivote + desglose (producto·persona·centro·cuenta·
        ///    sección·representante·añada) + precio + año/mes, cantidad e importe.
        ///  Por meses sale una fila por periodo; por códigos de reparto, el importe
        ///  del reparto del tipo indicado; en el resto, el total de cada línea.
        /// </summary>
        public DataSet GetDataSetDiario(PrevisionDiarioFiltroDto filtro)
        {
            string where = FiltroVersiones(filtro);
            // The integer is cast without a range check; an unknown value gets the Productos pivot
            // and the summed-totals query.
            PrevisionDiarioAgrupacionEnum agr = (PrevisionDiarioAgrupacionEnum)filtro.Agrupacion;
            bool porMes = (agr == PrevisionDiarioAgrupacionEnum.Meses);
            bool porReparto = (agr == PrevisionDiarioAgrupacionEnum.CodigosReparto);
            var eje = ExpresionEje(agr);   // expresión del pivote y su nombre

            // Columnas de detalle de cada línea
            const string detalle = @"
       ISNULL(L.Descripcion, '') AS Descripcion, ISNULL(L.Observaciones, '') AS Observaciones,
       ISNULL(L.Fk_articulo, '') AS Fk_articulo, ISNULL(AN.Descripcion, '') AS Desc_articulo,
       ISNULL(L.Fk_persona, '') AS Fk_persona, ISNULL(PER.NombreCompleto, '') AS Desc_persona,
       ISNULL(CAST(L.Fk_centro AS int), 0) AS Fk_centro, ISNULL(CEN.Descripcion, '') AS Desc_centro,
       ISNULL(L.Fk_cuenta_contable, '') AS Fk_cuenta_contable, ISNULL(CTA.Descripcion, '') AS Desc_cuenta_contable,
       ISNULL(CAST(L.Fk_seccion AS int), 0) AS Fk_seccion, ISNULL(SEC.Descripcion, '') AS Desc_seccion,
       ISNULL(L.Fk_representante, '') AS Fk_representante, ISNULL(REP.NombreCompleto, '') AS Desc_representante,
       ISNULL(CAST(L.Añada AS int), 0) AS Añada, ISNULL(L.Precio, 0) AS Precio";

            // LEFT JOIN de los nombres/descripciones de las claves de cada línea
            const string enlacesDetalle = @"
LEFT OUTER JOIN dbo.V_ArticulosNombre AS AN ON AN.Codigo = L.Fk_articulo
LEFT OUTER JOIN dbo.V_PersonasSoloNombre AS PER ON PER.Codigo = L.Fk_persona
LEFT OUTER JOIN dbo.V_PersonasSoloNombre AS REP ON REP.Codigo = L.Fk_representante
LEFT OUTER JOIN dbo.Centros AS CEN ON CEN.Codigo = L.Fk_centro
LEFT OUTER JOIN dbo.Asientos_cuentas_contables AS CTA ON CTA.Codigo = L.Fk_cuenta_contable
LEFT OUTER JOIN dbo.Secciones AS SEC ON SEC.Codigo = L.Fk_seccion";

            // Cabecera: las versiones + total de lo cargado
            string sqlCabecera = $@"
SELECT V.Id AS Id_version, V.Fk_ejercicio AS Ejercicio, V.Tipo,
       CASE V.Tipo WHEN 0 THEN 'VENTAS' WHEN 1 THEN 'COMPRAS' WHEN 2 THEN 'COSECHA' ELSE 'PRODUCCION' END AS Desc_tipo,
       V.Clase, CASE V.Clase WHEN 0 THEN 'OFICIAL' ELSE 'AUXILIAR' END AS Desc_clase,
       ISNULL(V.Id_filtro, '') AS Id_filtro, V.Version, V.Nombre,
       V.Estado, CASE V.Estado WHEN 0 THEN 'ABIERTA' WHEN 1 THEN 'VIGENTE' ELSE 'CERRADA' END AS Desc_estado,
       CAST(V.Fecha_desde AS datetime) AS Fecha_desde, CAST(V.Fecha_hasta AS datetime) AS Fecha_hasta,
       ISNULL(V.Observaciones, '') AS Observaciones,
       V.Usuario_creacion, V.Fecha_creacion,
       ISNULL(TOT.Total_cantidad, 0) AS Total_cantidad, ISNULL(TOT.Total_importe, 0) AS Total_importe,
       ISNULL(TOT.Num_lineas, 0) AS Num_lineas
FROM dbo.Previsiones_versiones AS V
LEFT OUTER JOIN (
    SELECT L.Fk_version, COUNT(DISTINCT L.Id) AS Num_lineas,
           SUM(P.Cantidad) AS Total_cantidad, SUM(P.Importe) AS Total_importe
    FROM dbo.Previsiones_versiones_lineas AS L
    INNER JOIN dbo.Previsiones_versiones_periodos AS P ON P.Fk_linea = L.Id
    GROUP BY L.Fk_version
) AS TOT ON TOT.Fk_version = V.Id
{where}
ORDER BY V.Tipo, V.Clase, V.Id_filtro, V.Version";

            // Detalle a nivel línea·periodo
            string sqlLineas;

            // By month each period row is its own line row, so amounts are monthly and Fecha is
            // the first day of that month. In the other two branches periods are summed per line,
            // and the INNER JOIN on those sums drops lines without periods, as the header count
            // does too. For distribution codes, a line with importe 100 and two matching
            // distributions of 60 and 40 yields two rows, importe 60 and 40, each with cantidad 0,
            // while a line with none yields one row of 100 with its full quantity.
            if (porMes)
            {
                // AÑO/MES: cada fila es un registro de la tabla de periodos
                sqlLineas = $@"
SELECT V.Id AS Id_version, L.Id AS Id_linea, L.Orden,
       {eje.Eje} AS Eje, {eje.Desc} AS Desc_eje,
       {detalle},
       P.Año, P.Mes, {SqlNombreMes} + ' ' + CAST(P.Año AS varchar(4)) AS Desc_periodo,
       CAST(DATEFROMPARTS(P.Año, P.Mes, 1) AS datetime) AS Fecha,
       ISNULL(P.Cantidad, 0) AS Cantidad, ISNULL(P.Importe, 0) AS Importe
FROM dbo.Previsiones_versiones AS V
INNER JOIN dbo.Previsiones_versiones_lineas AS L ON L.Fk_version = V.Id
INNER JOIN dbo.Previsiones_versiones_periodos AS P ON P.Fk_linea = L.Id
{enlacesDetalle}
{where}
ORDER BY V.Tipo, V.Clase, V.Id_filtro, V.Version, Eje, L.Orden";
            }
            else if (porReparto)
            {
                // CÓDIGOS DE REPARTO: las líneas con reparto del tipo indicado llevan
                //  el importe del reparto; las que no, el total de la línea.
                sqlLineas = $@"
SELECT V.Id AS Id_version, L.Id AS Id_linea, L.Orden,
       {eje.Eje} AS Eje, {eje.Desc} AS Desc_eje,
       {detalle},
       0 AS Año, 0 AS Mes, '' AS Desc_periodo, CAST(V.Fecha_desde AS datetime) AS Fecha,
       CASE WHEN R.id IS NULL THEN ISNULL(TL.Cantidad, 0) ELSE 0 END AS Cantidad,
       CASE WHEN R.id IS NULL THEN ISNULL(TL.Importe, 0) ELSE ISNULL(R.importe, 0) END AS Importe
FROM dbo.Previsiones_versiones AS V
INNER JOIN dbo.Previsiones_versiones_lineas AS L ON L.Fk_version = V.Id
INNER JOIN (
    SELECT P.Fk_linea, SUM(P.Cantidad) AS Cantidad, SUM(P.Importe) AS Importe
    FROM dbo.Previsiones_versiones_periodos AS P GROUP BY P.Fk_linea
) AS TL ON TL.Fk_linea = L.Id
LEFT OUTER JOIN dbo.Previsiones_versiones_repartos AS R
    ON R.fk_linea = L.Id
   AND R.fk_codigo_reparto IN (SELECT codigo FROM dbo.Asientos_codigos_reparto WHERE fk_tipo_reparto = @tipoReparto)
LEFT OUTER JOIN dbo.Asientos_codigos_reparto AS REPA ON REPA.codigo = R.fk_codigo_reparto
{enlacesDetalle}
{where}
ORDER BY V.Tipo, V.Clase, V.Id_filtro, V.Version, Eje, L.Orden";
            }
            else
            {
                // El resto de agrupaciones: se suman los periodos de cada línea
                //  (total sobre el ejercicio).
                sqlLineas = $@"
SELECT V.Id AS Id_version, L.Id AS Id_linea, L.Orden,
       {eje.Eje} AS Eje, {eje.Desc} AS Desc_eje,
       {detalle},
       0 AS Año, 0 AS Mes, '' AS Desc_periodo, CAST(V.Fecha_desde AS datetime) AS Fecha,
       ISNULL(TL.Cantidad, 0) AS Cantidad, ISNULL(TL.Importe, 0) AS Importe
FROM dbo.Previsiones_versiones AS V
INNER JOIN dbo.Previsiones_versiones_lineas AS L ON L.Fk_version = V.Id
INNER JOIN (
    SELECT P.Fk_linea, SUM(P.Cantidad) AS Cantidad, SUM(P.Importe) AS Importe
    FROM dbo.Previsiones_versiones_periodos AS P GROUP BY P.Fk_linea
) AS TL ON TL.Fk_linea = L.Id
{enlacesDetalle}
{where}
ORDER BY V.Tipo, V.Clase, V.Id_filtro, V.Version, Eje, L.Orden";
            }

            // Both tables are added to one DataSet so a relation can link them.
            DataSet ds = new DataSet();

            // The context's connection is opened here if needed and is not closed afterwards,
            // leaving its lifetime to the context.
            DbConnection conn = _context.Database.GetDbConnection();
            if (conn.State != ConnectionState.Open)
                conn.Open();
            // Joins any transaction already open on the context; SqlClient rejects a command
            // without it while a local transaction is pending on the connection.
            DbTransaction tr = _context.Database.CurrentTransaction?.GetDbTransaction();

            // Cabecera is loaded before Lineas, and both get the same parameters, so a line row
            // can only belong to a version that also appears in the header.
            ds.Tables.Add(Cargar(conn, tr, sqlCabecera, filtro, "Cabecera"));
            ds.Tables.Add(Cargar(conn, tr, sqlLineas, filtro, "Lineas"));

            // With no header rows no relation is added, so consumers must not assume
            // "CabeceraLineas" exists; passing false creates no unique or foreign key constraints.
            if (ds.Tables["Cabecera"].Rows.Count > 0)
            {
                ds.Relations.Add("CabeceraLineas",
                    ds.Tables["Cabecera"].Columns["Id_version"],
                    ds.Tables["Lineas"].Columns["Id_version"],
                    false);
            }
            return ds;
        }

        /// <summary>
        /// Each call builds a fresh command and rebinds every parameter, so the two queries share
        /// no command state; DataTable.Load takes the column schema from the reader.
        /// </summary>
        private static DataTable Cargar(DbConnection conn, DbTransaction tr, string sql,
            PrevisionDiarioFiltroDto filtro, string nombre)
        {
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.Transaction = tr;
                Parametros(cmd, filtro);
                DataTable tabla = new DataTable(nombre);
                // The reader and command are disposed once the table is filled, but the connection
                // stays open for the next query.
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    tabla.Load(reader);
                    return tabla;
                }
            }
        }
        #endregion
    }
}
