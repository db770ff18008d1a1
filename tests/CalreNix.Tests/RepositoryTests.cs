using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.EntityClient;
using System.Data.Mapping;
using System.Data.Metadata.Edm;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ClasesGlobales.Vencimientos;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// The SQL that the repositories and the service's operations send for their filters, read at
    /// the store connection: every query answers with no rows, so nothing reaches a server.
    /// </summary>
    public class RepositoryTests
    {
        [Fact]
        public void The_purchase_ABC_takes_the_posted_invoices_by_their_quoted_state()
        {
            var conexion = new ConexionGrabadora { Respuesta = x => ConexionGrabadora.Columnas<AbcVentasGenerico>() };
            var repositorio = new Fac_compraRepository(conexion.Entidades(), new VariablesServicio());
            var condicion = new FacturacionCondicion
            {
                FechaInicio = new DateTime(2024, 1, 1), FechaFin = new DateTime(2024, 12, 31),
                EstadoFactura = EstadoFacturasVentaEnum.Contabilizada
            };
            var obj = new ObjGlobal(new List<FacturacionCondicion> { condicion });
            obj.SerializaAux(new AbcVentasParametros { CompraVenta = VentaCompraEnum.Compra, NumPeriodos = 1, TipoAbcFacturasOAlbaranes = TipoAbcAlbaranesOFacturas.Facturas });

            repositorio.GetDataSetAbc(obj);

            string sql = conexion.Consultas.Single();
            Assert.Contains("FROM FacturasCompra C", sql);
            // Posted ('C') invoices, the state as a string, as the sales listings filter them.
            Assert.EndsWith(" AND Estado='C') GROUP BY C.Codigo_persona, L.Fk_articulo", sql);
        }

        [Fact]
        public void The_RETO_file_keeps_the_customer_filter_of_notes_and_tickets_when_their_series_are_chosen()
        {
            var conexion = new ConexionGrabadora { Respuesta = x => ConexionGrabadora.Columnas<Dto_fichero_reto>() };
            var repositorio = new Alb_ventaRepository(conexion.Entidades(), new VariablesServicio());
            var condicion = new FacturacionCondicion
            {
                FechaInicio = new DateTime(2024, 1, 1), FechaFin = new DateTime(2024, 12, 31), RepetirYaFacturados = true,
                ListCentros = new List<int>(), ListClientes = new List<string> { "C1" },
                ListSeriesTipos = new List<SerieNumero> { new SerieNumero { SerieTipoDoc = "AV", Serie = "A" }, new SerieNumero { SerieTipoDoc = "FS", Serie = "T" } }
            };

            ObjGlobal respuesta = repositorio.GetList_Dto_fichero_reto(new List<FacturacionCondicion> { condicion });

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            Assert.Equal(3, conexion.Consultas.Count);
            SqlParameter[] valores = conexion.Parametros[1];
            // Sales notes: of the customer and of the series.
            Assert.Equal(new[] { "C1", "A" }, ValoresDe(conexion.Consultas[1], valores, "C.Codigo_cliente in", "C.Serie in"));
            // Simplified invoices: likewise.
            Assert.Equal(new[] { "C1", "T" }, ValoresDe(conexion.Consultas[2], valores, "C.Fk_cliente in", "C.Serie in"));
        }

        /// <summary>The values of the placeholders in the parentheses after each of the columns.</summary>
        private static string[] ValoresDe(string sql, SqlParameter[] valores, params string[] columnas)
        {
            return columnas.Select(columna =>
            {
                int desde = sql.IndexOf(columna + " (", StringComparison.Ordinal);
                Assert.True(desde >= 0, columna + " is not filtered: " + sql);
                string marca = sql.Substring(desde + columna.Length + 2).Split(')')[0];
                return (string)valores.Single(x => x.ParameterName.TrimStart('@') == marca.Trim().TrimStart('@')).Value;
            }).ToArray();
        }

        [Fact]
        public void The_harvest_notes_of_a_condition_are_limited_to_its_series_and_numbers()
        {
            var conexion = new ConexionGrabadora { Respuesta = x => ConexionGrabadora.Columnas<SerieNumero>() };
            var entidades = conexion.Entidades();
            var repositorio = new Alb_liqRepository(entidades, new VariablesServicio()) { db = entidades };
            var condicion = new CosechasCondicion { ListaSerieNumero = new List<SerieNumero> { new SerieNumero { Serie = "C1", Numero = 5 }, new SerieNumero { Serie = "C1", Numero = 6 } } };

            repositorio.GetListaSerieNumeroByCondiciones(new List<CosechasCondicion> { condicion });

            string sql = conexion.Consultas.Single();
            Assert.Equal(1, sql.Split(new[] { "WHERE" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("WHERE 1 = 0 OR (1=1 AND ((V_AlbLiq.SERIE = 'C1' AND V_AlbLiq.NUMERO = 5) OR (V_AlbLiq.SERIE = 'C1' AND V_AlbLiq.NUMERO = 6))", sql);
            Assert.EndsWith(")", sql);
        }

        [Fact]
        public void The_due_dates_of_a_condition_are_limited_to_its_document_series()
        {
            var conexion = new ConexionGrabadora();
            var entidades = conexion.Entidades();
            var repositorio = new cartera_vencimientosRepository(entidades, new VariablesServicio()) { db = entidades };
            var condicion = new VencimientosCondicion
            {
                FechaInicio = new DateTime(2024, 1, 1), FechaFin = new DateTime(2024, 12, 31), ListSeriesDoc = new List<string> { "FV1" },
                Tipo = (byte)tipoVencimiento.FactAmbos, Estado = (byte)EstadoVencimiento.Ambos
            };

            repositorio.GetIdsByCondiciones(new List<VencimientosCondicion> { condicion });

            // The series predicate is guarded by a flag that switches it off when false.
            string sql = conexion.Consultas.Single();
            var guarda = System.Text.RegularExpressions.Regex.Match(sql, @"\(@(\w+) <> cast\(1 as bit\)\) OR \(N'FV1' = \[Extent1\]\.\[serie_documento\]\)");
            Assert.True(guarda.Success, sql);
            Assert.Equal(true, conexion.Parametros.Single().Single(x => x.ParameterName.TrimStart('@') == guarda.Groups[1].Value).Value);
        }

        [Fact]
        public void The_average_cost_of_a_lot_is_asked_for_the_lot_sent()
        {
            var conexion = new ConexionGrabadora();
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };
            servicio.Variables.CadenaConexio = "grabadora";
            var lote = new ArticuloLoteCantidadDTO { Articulo = "ACE1", Almacen = "DEP2", Lote = "L-24", Fecha_hora = new DateTime(2024, 5, 6) };

            servicio.OperacionesEspeciales(OperacionEspecial.MOV_GET_PMP_De_Lote, new ObjGlobal(lote));

            SqlParameter[] valores = conexion.Parametros.Single();
            Assert.Contains("[Lote] = @p__linq__1", conexion.Consultas.Single());
            Assert.Equal("L-24", valores.Single(x => x.ParameterName.TrimStart('@') == "p__linq__1").Value);
        }
    }

    /// <summary>
    /// A store connection that keeps the text and parameters of every command and answers it with
    /// no rows, in the columns the test gives for the row type read. Its provider is the SQL Server
    /// one of EF4 under another name, so that LINQ queries come to it too.
    /// </summary>
    public sealed class ConexionGrabadora : DbConnection
    {
        public readonly List<string> Consultas = new List<string>();
        public readonly List<SqlParameter[]> Parametros = new List<SqlParameter[]>();
        public Func<string, DataTable> Respuesta = sql => new DataTable();
        private ConnectionState estado = ConnectionState.Closed;

        public Entities Entidades() => new Entities(new EntityConnection(Modelo.Value, this));

        /// <summary>The Entities model, its store schema under the recording provider.</summary>
        private static readonly Lazy<MetadataWorkspace> Modelo = new Lazy<MetadataWorkspace>(() =>
        {
            // CalreNix's module initializer supplies the schema resources Mono lacks.
            System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(typeof(Entities).Module.ModuleHandle);
            FabricaGrabadora.Registra();
            var modelo = typeof(Entities).Assembly;
            Func<string, XmlReader> lee = nombre => XmlReader.Create(new StringReader(new StreamReader(modelo.GetManifestResourceStream(nombre)).ReadToEnd()
                .Replace("Provider=\"System.Data.SqlClient\"", "Provider=\"" + FabricaGrabadora.Nombre + "\"")));
            var conceptual = new EdmItemCollection(new[] { lee("SolrelorModel.csdl") });
            var almacen = new StoreItemCollection(new[] { lee("SolrelorModel.ssdl") });
            var espacio = new MetadataWorkspace();
            espacio.RegisterItemCollection(conceptual);
            espacio.RegisterItemCollection(almacen);
            espacio.RegisterItemCollection(new StorageMappingItemCollection(conceptual, almacen, new[] { lee("SolrelorModel.msl") }));
            return espacio;
        });

        /// <summary>Rows of no data in the columns of the scalar properties of T.</summary>
        public static DataTable Columnas<T>()
        {
            var tabla = new DataTable();
            foreach (var propiedad in typeof(T).GetProperties())
            {
                Type tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
                if (tipo.IsValueType || tipo == typeof(string))
                    tabla.Columns.Add(propiedad.Name, tipo);
            }
            return tabla;
        }

        protected override DbProviderFactory DbProviderFactory => FabricaGrabadora.Instance;
        public override string ConnectionString { get; set; } = "Data Source=grabadora";
        public override string Database => "Solrelor";
        public override string DataSource => "grabadora";
        public override string ServerVersion => "10.00.0000";
        public override ConnectionState State => estado;
        public override void ChangeDatabase(string databaseName) { }
        public override void Open() { estado = ConnectionState.Open; }
        public override void Close() { estado = ConnectionState.Closed; }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => new Orden { Connection = this };

        private sealed class Orden : DbCommand
        {
            private ConexionGrabadora conexion;
            private readonly SqlCommand parametros = new SqlCommand();

            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override bool DesignTimeVisible { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            protected override DbConnection DbConnection { get => conexion; set => conexion = (ConexionGrabadora)value; }
            protected override DbParameterCollection DbParameterCollection => parametros.Parameters;
            protected override DbTransaction DbTransaction { get; set; }
            public override void Cancel() { }
            public override void Prepare() { }
            protected override DbParameter CreateDbParameter() => new SqlParameter();

            private void Graba()
            {
                conexion.Consultas.Add(CommandText);
                conexion.Parametros.Add(parametros.Parameters.Cast<SqlParameter>().ToArray());
            }

            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
            {
                Graba();
                return conexion.Respuesta(CommandText).CreateDataReader();
            }

            public override int ExecuteNonQuery() { Graba(); return 0; }
            public override object ExecuteScalar() { Graba(); return null; }

            /// <summary>A command of the SQL Server provider turned into one of the recording connection.</summary>
            public static Orden De(DbCommand sql)
            {
                var orden = new Orden { CommandText = sql.CommandText, CommandType = sql.CommandType };
                foreach (ICloneable parametro in sql.Parameters)
                    orden.Parameters.Add(parametro.Clone());
                return orden;
            }
        }

        /// <summary>The provider of the recording connection: SQL Server's, whose commands it records.</summary>
        public sealed class FabricaGrabadora : DbProviderFactory, IServiceProvider
        {
            public const string Nombre = "CalreNix.Tests.Grabadora";
            public static readonly FabricaGrabadora Instance = new FabricaGrabadora();
            private static readonly DbProviderServices Sql = (DbProviderServices)typeof(DbProviderServices).Assembly
                .GetType("System.Data.SqlClient.SqlProviderServices").GetField("Instance", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);

            public static void Registra()
            {
                DataTable proveedores = DbProviderFactories.GetFactoryClasses();
                if (proveedores.Rows.Cast<DataRow>().Any(x => (string)x["InvariantName"] == Nombre))
                    return;
                var tabla = (DataTable)typeof(DbProviderFactories).GetField("_providerTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                tabla.Rows.Add("Grabadora", "Grabadora", Nombre, typeof(FabricaGrabadora).AssemblyQualifiedName);
            }

            public override DbParameter CreateParameter() => new SqlParameter();
            public object GetService(Type serviceType) => serviceType == typeof(DbProviderServices) ? Servicios.Instance : null;

            private sealed class Servicios : DbProviderServices
            {
                public static readonly Servicios Instance = new Servicios();

                protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
                    => new Definicion(Sql.CreateCommandDefinition(providerManifest, commandTree));
                protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => Sql.GetProviderManifest(manifestToken);
                protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";
            }

            private sealed class Definicion : DbCommandDefinition
            {
                private readonly DbCommandDefinition sql;
                public Definicion(DbCommandDefinition sql) { this.sql = sql; }
                public override DbCommand CreateCommand() => Orden.De(sql.CreateCommand());
            }
        }
    }
}
