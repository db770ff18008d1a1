/*
 * Records the SQL that Entity Framework generates for the Entities model and answers it from a
 * delegate, without reaching a server. Entidades builds an EntityConnection over a metadata
 * workspace whose store schema names FabricaGrabadora as its provider. That factory registers
 * itself in DbProviderFactories and hands out Servicios, which lets the SqlClient provider
 * services write the SQL. It then wraps each generated command in an Orden. Running an Orden
 * appends its text and parameters to the shared lists of its connection and turns the Responde
 * result into a reader: a DataTable's own reader, or a one-column Lector.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.EntityClient;
using System.Data.Mapping;
using System.Data.Metadata.Edm;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace CalreNix.Tests
{
    /// <summary>
    /// A store connection that keeps the text and parameters of every command instead of reaching
    /// SQL Server. <see cref="Responde"/> answers each command: a DataTable (rows in its columns, see
    /// <see cref="Columnas{T}"/>), a single value, <see cref="Lector.FilaPorDefecto"/>, or no row (null).
    /// Its provider is the SQL Server one of EF4 under another name, so that LINQ queries come to it too.
    /// </summary>
    public sealed class Grabadora : DbConnection
    {
        public const string BaseDatos = "Solrelor";
        /// <summary>
        /// Graba fills this list and Parametros in the same step, so index i of both lists
        /// describes the same command; the tests pair them that way.
        /// </summary>
        public readonly List<string> Consultas = new List<string>();
        public readonly List<SqlParameter[]> Parametros = new List<SqlParameter[]>();
        /// <summary>
        /// Gets only the command text; the default null answer reads as no row, and as a null
        /// scalar.
        /// </summary>
        public Func<string, object> Responde = sql => null;
        /// <summary>
        /// Changed only by Open and Close.
        /// </summary>
        private ConnectionState estado = ConnectionState.Closed;

        /// <summary>
        /// Each call makes a new context over a new EntityConnection but on this same Grabadora, so
        /// every context shares the recorded lists; the first call builds Modelo.
        /// </summary>
        public Entities Entidades() => new Entities(new EntityConnection(Modelo.Value, this));

        /// <summary>The Entities model, its store schema under the recording provider.</summary>
        private static readonly Lazy<MetadataWorkspace> Modelo = new Lazy<MetadataWorkspace>(() =>
        {
            // CalreNix's module initializer supplies the schema resources Mono lacks.
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(Entities).Module.ModuleHandle);
            // Registration must come before the store schema is read, because the rewritten schema
            // names the recording provider, and Entity Framework resolves that name through
            // DbProviderFactories.
            FabricaGrabadora.Registra();
            var modelo = typeof(Entities).Assembly;
            // Only the provider attribute of each embedded resource is rewritten, so the store
            // schema resolves to FabricaGrabadora while tables, types and mappings stay those of
            // SqlClient.
            Func<string, XmlReader> lee = nombre => XmlReader.Create(new StringReader(new StreamReader(modelo.GetManifestResourceStream(nombre)).ReadToEnd()
                .Replace("Provider=\"System.Data.SqlClient\"", "Provider=\"" + FabricaGrabadora.Nombre + "\"")));
            var conceptual = new EdmItemCollection(new[] { lee("SolrelorModel.csdl") });
            var almacen = new StoreItemCollection(new[] { lee("SolrelorModel.ssdl") });
            var espacio = new MetadataWorkspace();
            espacio.RegisterItemCollection(conceptual);
            espacio.RegisterItemCollection(almacen);
            // The mapping is built from the two collections above, so it has to come after both.
            espacio.RegisterItemCollection(new StorageMappingItemCollection(conceptual, almacen, new[] { lee("SolrelorModel.msl") }));
            return espacio;
        });

        /// <summary>Rows of no data in the columns of the scalar properties of T.</summary>
        public static DataTable Columnas<T>()
        {
            var tabla = new DataTable();
            foreach (var propiedad in typeof(T).GetProperties())
            {
                // Nullable properties are unwrapped because a DataColumn cannot take a Nullable
                // type; for example, int? Id gives an int column named Id that still accepts
                // DBNull.
                Type tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
                // Navigation and collection properties are left out, since they are neither value
                // types nor strings.
                if (tipo.IsValueType || tipo == typeof(string))
                    tabla.Columns.Add(propiedad.Name, tipo);
            }
            return tabla;
        }

        /// <summary>
        /// Lets code that asks the connection for its factory reach FabricaGrabadora and so the
        /// recording services.
        /// </summary>
        protected override DbProviderFactory DbProviderFactory => FabricaGrabadora.Instance;
        public override string ConnectionString { get; set; } = "Data Source=grabadora";
        public override string Database => BaseDatos;
        public override string DataSource => "grabadora";
        public override string ServerVersion => "10.00.1600";
        public override ConnectionState State => estado;
        public override void ChangeDatabase(string databaseName) { }
        public override void Open() { estado = ConnectionState.Open; }
        public override void Close() { estado = ConnectionState.Closed; }
        /// <summary>
        /// Any path that begins a transaction on this connection throws.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => new Orden { Connection = this };

        private sealed class Orden : DbCommand
        {
            private Grabadora conexion;
            /// <summary>
            /// Held only for its parameter collection, which accepts SqlParameter objects only.
            /// </summary>
            private readonly SqlCommand parametros = new SqlCommand();

            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override bool DesignTimeVisible { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            /// <summary>
            /// Graba reads conexion, so a command must be given this connection before it runs;
            /// Orden.De leaves that to its caller, and assigning another connection type throws
            /// InvalidCastException.
            /// </summary>
            protected override DbConnection DbConnection { get => conexion; set => conexion = (Grabadora)value; }
            protected override DbParameterCollection DbParameterCollection => parametros.Parameters;
            protected override DbTransaction DbTransaction { get; set; }
            public override void Cancel() { }
            public override void Prepare() { }
            protected override DbParameter CreateDbParameter() => new SqlParameter();

            /// <summary>
            /// The command is recorded before Responde runs, so it stays in the lists even if
            /// Responde throws. The array holds the parameters present at that moment; the
            /// parameter objects themselves are not copied.
            /// </summary>
            private object Graba()
            {
                conexion.Consultas.Add(CommandText);
                conexion.Parametros.Add(parametros.Parameters.Cast<SqlParameter>().ToArray());
                return conexion.Responde(CommandText);
            }

            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
            {
                object respuesta = Graba();
                // For example, an answer of 7m gives one row whose column Valor reads 7 through
                // GetDecimal; null gives a reader with no row.
                return respuesta is DataTable tabla ? (DbDataReader)tabla.CreateDataReader() : new Lector(respuesta);
            }

            /// <summary>
            /// Always reports one row affected, so update code that expects one row per statement
            /// goes on.
            /// </summary>
            public override int ExecuteNonQuery() { Graba(); return 1; }
            /// <summary>
            /// The answer comes back unconverted, FilaPorDefecto included.
            /// </summary>
            public override object ExecuteScalar() => Graba();

            /// <summary>A command of the SQL Server provider turned into one of the recording connection.</summary>
            public static Orden De(DbCommand sql)
            {
                var orden = new Orden { CommandText = sql.CommandText, CommandType = sql.CommandType };
                // Each parameter is cloned so that the recording command owns copies; a parameter
                // that is not ICloneable throws InvalidCastException here.
                foreach (ICloneable parametro in sql.Parameters)
                    orden.Parameters.Add(parametro.Clone());
                return orden;
            }
        }

        /// <summary>No row, or one row whose every column holds the value (FilaPorDefecto: the type's default).</summary>
        public sealed class Lector : DbDataReader
        {
            public static readonly object FilaPorDefecto = new object();
            private readonly object valor;
            /// <summary>
            /// Read moves this from -1 to 0 and returns true once; a second call makes it 1 and
            /// returns false. When valor is null, Read returns false without counting.
            /// </summary>
            private int fila = -1;
            public Lector(object valor) { this.valor = valor; }
            private bool PorDefecto => ReferenceEquals(valor, FilaPorDefecto);
            /// <summary>
            /// Conversion uses the invariant culture, so 2305L read with GetInt32 gives 2305; a
            /// value that cannot convert throws.
            /// </summary>
            private T Valor<T>() => PorDefecto ? default(T) : (T)Convert.ChangeType(valor, typeof(T), CultureInfo.InvariantCulture);
            public override bool Read() => valor != null && ++fila == 0;
            public override int FieldCount => 1;
            /// <summary>
            /// Only the name Valor resolves here, yet the string indexer ignores its name and
            /// returns the single column.
            /// </summary>
            public override int GetOrdinal(string name) => name == "Valor" ? 0 : throw new IndexOutOfRangeException(name);
            public override string GetName(int ordinal) => "Valor";
            public override object GetValue(int ordinal) => PorDefecto ? null : valor;
            /// <summary>
            /// FilaPorDefecto is not reported as null, so callers go on to the typed getters, which
            /// return the type's default.
            /// </summary>
            public override bool IsDBNull(int ordinal) => valor == null;
            public override Type GetFieldType(int ordinal) => PorDefecto ? typeof(object) : valor.GetType();
            public override int Depth => 0;
            public override bool HasRows => valor != null;
            public override bool IsClosed => false;
            public override int RecordsAffected => 0;
            public override object this[int ordinal] => GetValue(ordinal);
            public override object this[string name] => GetValue(0);
            public override bool NextResult() => false;
            public override int GetValues(object[] values) { values[0] = GetValue(0); return 1; }
            public override bool GetBoolean(int ordinal) => Valor<bool>();
            public override byte GetByte(int ordinal) => Valor<byte>();
            /// <summary>
            /// Byte and char streams read as empty, with zero items copied.
            /// </summary>
            public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => 0;
            public override char GetChar(int ordinal) => Valor<char>();
            public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => 0;
            public override string GetDataTypeName(int ordinal) => GetFieldType(ordinal).Name;
            public override DateTime GetDateTime(int ordinal) => Valor<DateTime>();
            public override decimal GetDecimal(int ordinal) => Valor<decimal>();
            public override double GetDouble(int ordinal) => Valor<double>();
            public override float GetFloat(int ordinal) => Valor<float>();
            /// <summary>
            /// Cast directly because Guid is not IConvertible, so Convert.ChangeType cannot produce
            /// it.
            /// </summary>
            public override Guid GetGuid(int ordinal) => PorDefecto ? Guid.Empty : (Guid)valor;
            public override short GetInt16(int ordinal) => Valor<short>();
            public override int GetInt32(int ordinal) => Valor<int>();
            public override long GetInt64(int ordinal) => Valor<long>();
            public override string GetString(int ordinal) => PorDefecto ? null : Convert.ToString(valor, CultureInfo.InvariantCulture);
            /// <summary>
            /// Enumeration yields nothing, even when Read would give a row.
            /// </summary>
            public override IEnumerator GetEnumerator() { yield break; }
        }

        /// <summary>The provider of the recording connection: SQL Server's, whose commands it records.</summary>
        public sealed class FabricaGrabadora : DbProviderFactory, IServiceProvider
        {
            public const string Nombre = "CalreNix.Tests.Grabadora";
            public static readonly FabricaGrabadora Instance = new FabricaGrabadora();
            /// <summary>
            /// The SqlClient provider services type is not public, so its static Instance is taken
            /// by reflection from the assembly that defines DbProviderServices.
            /// </summary>
            private static readonly DbProviderServices Sql = (DbProviderServices)typeof(DbProviderServices).Assembly
                .GetType("System.Data.SqlClient.SqlProviderServices").GetField("Instance", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);

            public static void Registra()
            {
                DataTable proveedores = DbProviderFactories.GetFactoryClasses();
                // A second call finds the invariant name already listed and adds nothing.
                if (proveedores.Rows.Cast<DataRow>().Any(x => (string)x["InvariantName"] == Nombre))
                    return;
                var tabla = (DataTable)typeof(DbProviderFactories).GetField("_providerTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // The values follow the table's columns: name, description, invariant name and the
                // factory's assembly-qualified type name.
                tabla.Rows.Add("Grabadora", "Grabadora", Nombre, typeof(FabricaGrabadora).AssemblyQualifiedName);
            }

            public override DbParameter CreateParameter() => new SqlParameter();
            /// <summary>
            /// Entity Framework asks the factory for its DbProviderServices; any other service gets
            /// null.
            /// </summary>
            public object GetService(Type serviceType) => serviceType == typeof(DbProviderServices) ? Servicios.Instance : null;

            private sealed class Servicios : DbProviderServices
            {
                public static readonly Servicios Instance = new Servicios();

                protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
                    => new Definicion(Sql.CreateCommandDefinition(providerManifest, commandTree));
                protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => Sql.GetProviderManifest(manifestToken);
                /// <summary>
                /// The token is fixed, so no connection is opened to learn the server's version.
                /// </summary>
                protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";
            }

            private sealed class Definicion : DbCommandDefinition
            {
                private readonly DbCommandDefinition sql;
                public Definicion(DbCommandDefinition sql) { this.sql = sql; }
                /// <summary>
                /// The SqlClient command serves only as the source of text and parameters; the
                /// Orden is what runs and records.
                /// </summary>
                public override DbCommand CreateCommand() => Orden.De(sql.CreateCommand());
            }
        }
    }
}
