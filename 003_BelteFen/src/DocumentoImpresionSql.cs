using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Text;

namespace BelteFen {
    /// <summary>
    /// Impresión genérica de documentos: lista de consultas que rellenan
    /// el esquema de impresión embebido.
    /// </summary>
    public static class DocumentoImpresionSql {
        /// <summary>Tipos de documento con impresión genérica.</summary>
        public static readonly string[] Tipos = new string[] { "PR", "CV", "PV", "AV", "FV", "CC", "PC", "AC", "FC" };

        /// <summary>
        /// The match is exact and case-sensitive, so "pv" does not match "PV".
        /// </summary>
        public static bool TieneImpresion(string codigoTipoDoc)
            => Tipos.Contains(codigoTipoDoc);

        /// <summary>
        /// Esquema embebido: tablas, columnas y tipos leídos del recurso XSD del ensamblado.
        /// </summary>
        private static DataSet CargaEsquema() {
            // First throws if no embedded resource name ends with "DocumentoImpresion.xsd". The
            // suffix check ignores case.
            var asm = typeof(DocumentoImpresionSql).Assembly;
            var recurso = asm.GetManifestResourceNames()
                .First(n => n.EndsWith("DocumentoImpresion.xsd", StringComparison.OrdinalIgnoreCase));
            // The stream is disposed once the schema has been read. The resulting DataSet holds
            // tables and columns but no rows.
            using (var stm = asm.GetManifestResourceStream(recurso)) {
                var ds = new DataSet();
                ds.ReadXmlSchema(stm);
                return ds;
            }
        }

        /// <summary>
        /// The schema is read only once, on first use, and shared by every caller. If loading
        /// throws, Lazy keeps that exception and rethrows it on later accesses.
        /// </summary>
        static readonly Lazy<DataSet> _esquema = new Lazy<DataSet>(CargaEsquema);

        /// <summary>DataSet vacío con el esquema de impresión.</summary>
        public static DataSet EsquemaVacio() => _esquema.Value.Clone();

        /// <summary>Tipo SQL de una columna del esquema.</summary>
        public static string TipoSql(Type tipo) {
            // decimal(28,8) leaves 20 integer digits and 8 decimals. Any type not listed here,
            // such as string or Guid, falls through to nvarchar(4000).
            if (tipo == typeof(decimal)) return "decimal(28,8)";
            if (tipo == typeof(int)) return "int";
            if (tipo == typeof(long)) return "bigint";
            if (tipo == typeof(short)) return "smallint";
            if (tipo == typeof(byte)) return "tinyint";
            if (tipo == typeof(bool)) return "bit";
            if (tipo == typeof(DateTime)) return "datetime";
            if (tipo == typeof(double)) return "float";
            if (tipo == typeof(float)) return "real";
            if (tipo == typeof(byte[])) return "varbinary(max)";
            return "nvarchar(4000)";
        }

        /// <summary>
        /// Doubles single quotes so the series fits inside a quoted SQL literal. For example, O'B
        /// becomes O''B.
        /// </summary>
        private static string Sql(string serie)
            => serie.Replace("'", "''");

        /// <summary>
        /// Filtro WHERE de una lista de documentos (serie,numero).
        /// Los documentos se agrupan por serie y se mandan los números.
        /// Sin documentos devuelve (1=0).
        /// </summary>
        public static string FiltroDocumentos(IEnumerable<SerieNumero> docs, string colSerie, string colNumero) {
            // A null Serie is grouped with the empty string, and numbers are de-duplicated within
            // each series. For example, (A,1),(A,1),(B,7) gives ((S='A' AND N IN (1)) OR (S='B'
            // AND N IN (7))).
            var grupos = docs
                .GroupBy(d => d.Serie ?? string.Empty)
                .Select(g => "(" + colSerie + "='" + Sql(g.Key) + "' AND "
                    + colNumero + " IN (" + string.Join(",", g.Select(d => d.Numero).Distinct()) + "))")
                .ToList();
            // With no documents the filter is (1=0), so the query stays valid and returns no rows.
            return grupos.Count == 0 ? "(1=0)" : "(" + string.Join(" OR ", grupos) + ")";
        }

        /// <summary>Consulta vacía sobre una tabla del esquema (0 filas, columnas tipadas).</summary>
        private static string ConsultaVacia(DataTable tabla) {
            // Every column is a typed NULL cast, so the empty result still carries the schema's
            // column names and SQL types.
            var sb = new StringBuilder("SELECT ");
            bool primera = true;
            foreach (DataColumn c in tabla.Columns) {
                if (!primera) sb.Append(", ");
                primera = false;
                // Brackets let column names with spaces or reserved words pass through unchanged.
                sb.Append("CAST(NULL AS " + TipoSql(c.DataType) + ") AS [" + c.ColumnName + "]");
            }
            sb.Append(" WHERE 1=0");
            return sb.ToString();
        }

        /// <summary>
        /// Lista de consultas (tabla, SQL) para cada tabla del esquema:
        /// la consulta de la plantilla del tipo de documento si existe,
        /// o una consulta vacía con las columnas del esquema.
        /// </summary>
        public static List<KeyValuePair<string, string>> Consultas(string codigoTipoDoc, IList<SerieNumero> docs) {
            // Unsupported types fail here, before any query is built.
            if (!TieneImpresion(codigoTipoDoc))
                throw new ArgumentException("El tipo de documento '" + codigoTipoDoc + "' no tiene impresión genérica.", nameof(codigoTipoDoc));

            var acciones = new List<KeyValuePair<string, string>>();
            // Exactly one entry is produced per schema table, in schema order. Tables without a
            // template still get an empty typed query.
            foreach (DataTable tabla in _esquema.Value.Tables) {
                // The first template matching both type and table wins. Both comparisons are
                // case-sensitive.
                var plantilla = DocumentoImpresionConsultas.Plantillas
                    .FirstOrDefault(p => p.Tipo == codigoTipoDoc && p.Tabla == tabla.TableName);
                string sql;
                if (plantilla == null)
                    sql = ConsultaVacia(tabla);
                else if (plantilla.ColSerie == null)
                    sql = plantilla.Sql;
                else
                    sql = plantilla.Sql.Replace("{FILTRO}", FiltroDocumentos(docs, plantilla.ColSerie, plantilla.ColNumero));
                acciones.Add(new KeyValuePair<string, string>(tabla.TableName, sql));
            }
            return acciones;
        }

        /// <summary>
        /// Completa el DataSet con las tablas y columnas tipadas del esquema
        /// que le falten.
        /// </summary>
        public static void CompletaEsquema(DataSet ds) {
            // Only adds what is missing. Existing tables and columns keep their current types, and
            // nothing is removed.
            foreach (DataTable plantilla in _esquema.Value.Tables) {
                if (!ds.Tables.Contains(plantilla.TableName))
                    ds.Tables.Add(new DataTable(plantilla.TableName));
                DataTable tabla = ds.Tables[plantilla.TableName];
                foreach (DataColumn col in plantilla.Columns) {
                    if (!tabla.Columns.Contains(col.ColumnName))
                        tabla.Columns.Add(col.ColumnName, col.DataType);
                }
            }
        }
    }
}
