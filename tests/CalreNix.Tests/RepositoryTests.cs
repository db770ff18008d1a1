using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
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
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<AbcVentasGenerico>() };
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
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<Dto_fichero_reto>() };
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
            var conexion = new Grabadora { Responde = x => Grabadora.Columnas<SerieNumero>() };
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
            var conexion = new Grabadora();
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
            var conexion = new Grabadora();
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };
            servicio.Variables.CadenaConexio = "grabadora";
            var lote = new ArticuloLoteCantidadDTO { Articulo = "ACE1", Almacen = "DEP2", Lote = "L-24", Fecha_hora = new DateTime(2024, 5, 6) };

            servicio.OperacionesEspeciales(OperacionEspecial.MOV_GET_PMP_De_Lote, new ObjGlobal(lote));

            SqlParameter[] valores = conexion.Parametros.Single();
            Assert.Contains("[Lote] = @p__linq__1", conexion.Consultas.Single());
            Assert.Equal("L-24", valores.Single(x => x.ParameterName.TrimStart('@') == "p__linq__1").Value);
        }
    }
}
