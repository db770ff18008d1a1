using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ClasesGlobales.LibrosAceite;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// The values of the enumerations the data layer stores or writes into its SQL, read through the
    /// code that uses them, on a connection that records the SQL instead of reaching SQL Server.
    /// </summary>
    public class EnumTests
    {
        [Fact]
        public void A_ticket_line_of_an_article_with_automatic_lots_gets_the_default_lot_when_none_is_found()
        {
            var conexion = new Grabadora();
            var entidades = conexion.Entidades();
            var repositorio = new Facturas_simpl_cabeceraRepository(entidades, new VariablesServicio()) { db = entidades };
            var ticket = new Facturas_simpl_cabecera { Aux_AlmacenPorDefectoTpv_PorPC = "TPV" };
            // A returned unit: no lots are looked for, the line takes the default lot and warehouse.
            var devolucion = new Facturas_simpl_lineas { Fk_articulo = "ACE", Cantidad = -1m };
            ticket.Facturas_simpl_lineas.Add(devolucion);
            var articulos = new List<Articulo> { new Articulo { Codigo = "ACE", Seleccion_lotes_tpv = 1 } };

            typeof(Facturas_simpl_cabeceraRepository).GetMethod("getLotesAutomaticos", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(repositorio, new object[] { ticket, "U", articulos, "L-TPV", false });

            Assert.Equal("L-TPV", devolucion.Lote);
            Assert.Equal("TPV", devolucion.Fk_almacen);
        }

        [Fact]
        public void Splitting_a_ticket_line_shares_out_an_amount_discount_and_keeps_a_percentage()
        {
            var repositorio = new Facturas_simpl_cabeceraRepository(new Grabadora().Entidades(), new VariablesServicio());
            MethodInfo cambia = typeof(Facturas_simpl_cabeceraRepository).GetMethod("CambiarCantidadDeLineaTpv_ComprobarDescuentoImporte", BindingFlags.NonPublic | BindingFlags.Instance);
            // Discount type 0 is an amount and 1 a percentage, as the lines work them out (Doc_lineasDM).
            var importe = new Facturas_simpl_lineas { Cantidad = 4m, Tipo_calculo_dto1 = 0, Valor_dto1 = 10m, Importe_dto1 = 10m };
            var porcentaje = new Facturas_simpl_lineas { Cantidad = 4m, Tipo_calculo_dto1 = 1, Valor_dto1 = 10m, Importe_dto1 = 3m };

            cambia.Invoke(repositorio, new object[] { importe, 1m });
            cambia.Invoke(repositorio, new object[] { porcentaje, 1m });

            Assert.Equal(2.5m, importe.Valor_dto1);
            Assert.Equal(2.5m, importe.Importe_dto1);
            Assert.Equal(10m, porcentaje.Valor_dto1);
        }

        [Fact]
        public void An_article_with_no_price_source_chosen_takes_its_price_from_the_tariffs()
        {
            // Sales price source 0, the value the synchronised articles are given with their tariffs.
            var articulo = new Articulo { Codigo = "ACE", Tipo_recuperacion_precio_ventas = 0 };
            DataManager datos = DataManagerGrabado(out _, sql =>
                sql.Contains("[dbo].[Articulos] AS") ? Fila(sql, articulo)
                : sql.Contains("[dbo].[Parametros] AS") ? Fila(sql, new Parametro { Codigo = 1 })
                : sql.Contains("FROM Tarifas_articulo_persona") ? Grabadora.Columnas<Tarifas_articulo_persona>()
                : sql.StartsWith("SELECT TOP 1 Tarifa1 FROM Articulos", StringComparison.Ordinal) ? (object)12.5m : null);

            PrecioTarifa precio = datos.Articulos_GetPrecioArticuloClienteTarifa("ACE", null, null, null, 1, new DateTime(2024, 5, 6), TipoTarifaEnum.Venta);

            Assert.Equal(12.5m, precio.Precio);
        }

        [Fact]
        public void The_annex_II_reads_bulk_oil_in_one_format_and_extra_virgin_apart_from_virgin()
        {
            List<string> consultas = ConsultasAnexoII();

            // The bulk oil sent to own packing is read in one format from copages (written there as a
            // number), transfers and production orders, and so is the month's opening bulk stock.
            string granel = Numero(consultas.Single(x => x.Contains("WHERE M.SerieTipoDoc = 'CP' AND M.E_S_N = 'S' AND ALM.Tipo_almacen = 1")), @"A\.Tipo_formato = (\d+)");
            Assert.Equal(granel, Numero(consultas.Single(x => x.Contains("WHERE M.SerieTipoDoc='TC' AND M.E_S_N='S'")), @"A\.Tipo_formato=(\d+)"));
            Assert.Equal(granel, Numero(consultas.Single(x => x.Contains("WHERE A.Tipo_articulo_libros=0   AND")), @"A\.Tipo_formato=(\d+)"));
            // The bulk spent on packing: one copage part for the extra virgin oil (0), the other for the virgin (4).
            List<string> gastado = consultas.Where(x => x.Contains("M.SerieTipoDoc = 'CP'") && x.Contains("ISNULL(LOTES.Tipo_lote,0)<>")).ToList();
            Assert.Equal(new[] { "0", "4" }, gastado.Select(x => Numero(x, @"A\.Tipo_articulo_libros = (\d+) \)")).OrderBy(x => x));
        }

        [Fact]
        public void The_annex_I_E_takes_the_oils_and_the_extraction_series_the_annex_II_takes()
        {
            // The bulk exits of the mill are of the extra virgin (0) and virgin (4) oils.
            string salidas = new DataManager(new VariablesServicio(), new Grabadora().Entidades()).SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), false);
            Assert.Equal(new[] { "0", "4" }, Regex.Matches(salidas, @"A\.Tipo_articulo_libros=(\d+)").Cast<Match>().Select(x => x.Groups[1].Value).OrderBy(x => x));

            // The pomace of the campaign comes from the copage series the oil produced comes from.
            string produccion = Numero(ConsultasAnexoII().Single(x => x.Contains("Series_copages SC")), @"SC\.Tipo_proceso=(\d+)");
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => null);
            typeof(DataManager).GetMethod("TotalOrujoObtenidoCampaña", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(datos, new object[] { new AnexoIE_DatosGeneralesDTO(), new Campañas { Fecha_inicio = new DateTime(2023, 10, 1) }, new DateTime(2024, 1, 31), 1m });
            Assert.Equal(produccion, Numero(grabadora.Consultas.Single(), @"SC\.Tipo_proceso=(\d+)"));
        }

        /// <summary>The SQL of the annex II of a month, read from the movements (no typed inputs); every figure is empty.</summary>
        private static List<string> ConsultasAnexoII()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => null);
                datos.GetDatosAnexoII(new CosechasCondicion { FechaFin = new DateTime(2024, 3, 15), AnexoDTO = new AnexoCamposInicialesDTO { NoUsarInputs = true } });
                return grabadora.Consultas;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        private static string Numero(string sql, string patron)
        {
            Match numero = Regex.Match(sql, patron);
            Assert.True(numero.Success, sql);
            return numero.Groups[1].Value;
        }

        private static DataManager DataManagerGrabado(out Grabadora grabadora, Func<string, object> responde)
        {
            grabadora = new Grabadora { Responde = responde };
            return new DataManager(new VariablesServicio { Database = Grabadora.BaseDatos }, grabadora.Entidades());
        }

        /// <summary>The one row an entity query reads: each column of its SELECT list valued from the entity's property of that name.</summary>
        private static DataTable Fila(string sql, object entidad)
        {
            var tabla = new DataTable();
            var valores = new List<object>();
            foreach (Match columna in Regex.Matches(sql.Substring(0, sql.IndexOf("FROM", StringComparison.Ordinal)), @"\[\w+\]\.\[(\w+)\] AS \[(\w+)\]"))
            {
                tabla.Columns.Add(columna.Groups[2].Value, typeof(object));
                valores.Add(entidad.GetType().GetProperty(columna.Groups[1].Value)?.GetValue(entidad) ?? DBNull.Value);
            }
            tabla.Rows.Add(valores.ToArray());
            return tabla;
        }
    }
}
