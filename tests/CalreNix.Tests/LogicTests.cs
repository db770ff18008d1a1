using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ClasesGlobales.Vencimientos;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// The envelope of the service calls (ObjGlobal), the SQL the repositories build from their
    /// filters, the choice of the update steps, the ALRALIA export, and the data manager's reports and
    /// checks run on a connection that records their SQL. Nothing here reaches SQL Server.
    /// </summary>
    public class LogicTests
    {
        private const string ConnectionString = "metadata=res://*/SolrelorModel.csdl|res://*/SolrelorModel.ssdl|res://*/SolrelorModel.msl;provider=System.Data.SqlClient;provider connection string=\"Data Source=127.0.0.1;Initial Catalog=Solrelor;User ID=sa;Password=none\"";

        [Fact]
        public void ObjGlobal_carries_its_objects_both_ways()
        {
            var documentos = new List<SerieNumero>
            {
                new SerieNumero { Serie = "A", Numero = 7, SerieTipoDoc = "FV", Fecha = new DateTime(2024, 3, 1) },
                new SerieNumero { Serie = "B", Numero = 8 }
            };
            var enviado = new ObjGlobal(documentos) { string1 = "remesa" };
            enviado.SerializaAux2(new DateTime?(new DateTime(2024, 5, 6)));

            // The envelope itself crosses the service as a data contract.
            var recibido = ObjGlobal.DeSerializaObjeto<ObjGlobal>(ObjGlobal.SerializaObjeto(enviado));

            Assert.True(recibido.Estado);
            Assert.Equal("remesa", recibido.string1);
            var leidos = recibido.DeSerializa<List<SerieNumero>>();
            Assert.Equal(new[] { "A-7", "B-8" }, leidos.Select(x => x.SerieNumeroGuionString));
            Assert.Equal("FV", leidos[0].SerieTipoDoc);
            Assert.Equal(new DateTime(2024, 5, 6), recibido.DeSerializaAux2<DateTime?>());
            // A slot never filled reads as the type's default.
            Assert.Null(recibido.DeSerializaAux<string>());
            Assert.Equal(0L, recibido.DeSerializaAux3<long>());
        }

        [Fact]
        public void ObjGlobal_carries_a_tracked_entity_with_its_state()
        {
            var opcion = new Accion_opciones { Id = 1, Descripcion = "Sí", Fk_accion = 3 };
            opcion.AcceptChanges();
            opcion.Descripcion = "No";

            var recibido = ObjGlobal.DeSerializaObjeto<ObjGlobal>(ObjGlobal.SerializaObjeto(new ObjGlobal(opcion)));
            var leida = recibido.DeSerializa<Accion_opciones>();

            Assert.Equal("No", leida.Descripcion);
            Assert.Equal(ObjectState.Modified, leida.ChangeTracker.State);
        }

        [Fact]
        public void ObjGlobal_errors_and_exceptions_make_the_call_fail()
        {
            var aviso = new ObjGlobal { Estado = true };
            aviso.LiteralList.Add("La referencia del proveedor ya existe", TypeLiteralEnum.Warning);
            Assert.True(aviso.Estado);

            var error = new ObjGlobal { Estado = true };
            error.LiteralList.AddError("Indique una serie");
            Assert.False(error.Estado);
            Assert.True(error.LiteralList.HasErrors());

            var excepcion = new ObjGlobal { Estado = true };
            excepcion.AddException(new InvalidOperationException("sin conexión"));
            Assert.False(excepcion.Estado);
            Assert.Equal("sin conexión", excepcion.Mensaje);
            Assert.Contains("InvalidOperationException", excepcion.Excepciones.Single());
        }

        [Fact]
        public void The_generic_search_looks_in_the_text_columns_within_the_condition()
        {
            using (var db = new Entities(ConnectionString))
            {
                var repositorio = new Tags_descripcionesRepository(db, new VariablesServicio());

                string condicion = repositorio.GetCondicionBusqueda("o'k", "Codigo > 3");
                // The free text is searched, quotes doubled, in the text columns only.
                Assert.Equal("(it.Codigo > 3) AND (it.[Descripcion] LIKE '%o''k%')", condicion);
                Assert.Equal(string.Empty, repositorio.GetCondicionBusqueda(" ", null));

                string sql = ((ObjectQuery)repositorio.ObjectSet.Where(condicion)).ToTraceString();
                Assert.Contains("[Extent1].[Codigo] > 3", sql);
                Assert.Contains("LIKE", sql);
                Assert.Contains("o''k", sql);
            }
        }

        [Fact]
        public void The_update_runner_takes_the_steps_dated_after_the_stored_date_oldest_first()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // The steps are dated dd/MM/yyyy in the culture of the servers (Spanish).
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                List<string> desde13 = PasosDeActualizacion(new DateTime(2012, 7, 13));
                // The attribute's date decides (the step named 13_07 is dated 14/07); a day's steps go by name.
                Assert.Equal(new[] { "Actualizacion13_07_2012", "Actualizacion19_07_2012", "Actualizacion22_07_2012", "Actualizacion22_07_2012_1", "Actualizacion22_07_2012_2" },
                    desde13.Take(5));
                // The steps of the stored day are done, whatever its hour.
                Assert.Equal(desde13.Skip(1), PasosDeActualizacion(new DateTime(2012, 7, 14, 18, 0, 0)));
                Assert.Equal(new[] { "Actualizacion_2023_03_17" }, PasosDeActualizacion(new DateTime(2023, 3, 16)));
                Assert.Empty(PasosDeActualizacion(new DateTime(2023, 3, 17)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        private static List<string> PasosDeActualizacion(DateTime fechaActualizacionBD)
        {
            var actualizador = new BBDD(new VariablesServicio());
            MethodInfo getMethods = typeof(BBDD).GetMethod("GetMethods", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((IEnumerable<MethodInfo>)getMethods.Invoke(actualizador, new object[] { fechaActualizacionBD })).Select(x => x.Name).ToList();
        }

        [Fact]
        public void The_ALRALIA_export_writes_the_accounts_and_the_squared_records_of_a_purchase_invoice()
        {
            var compras = new Asientos_cuentas_contables { Codigo = "6000000001", Descripcion = "Compras" };
            var transportes = new Asientos_cuentas_contables { Codigo = "6240000001", Descripcion = "Transportes" };
            var factura = new Fac_compra
            {
                Serie = "FC", Numero = 15, Total_factura = 181.5m, Fecha_recepcion = new DateTime(2024, 3, 5), Fecha_hora = new DateTime(2024, 3, 1),
                Serie_fac_proveedor = "A", Numero_fac_proveedor = 77, Forma_pago = 3,
                Persona = new Persona { Codigo = "P1", Cuenta_contable_proveedor = "4000000001" },
                Series_facturas_compra = new Series_facturas_compra { Serie = "FC", Serie_alralia = "07" }
            };
            // The lines of VAT 1 add up to 99.99 against the VAT base of 100: the cent goes to the larger line.
            factura.Fac_compra_lineas.Add(new Fac_compra_lineas { Linea = 1, Codigo_iva = 1, Importe_base = 60m, Asientos_cuentas_contables = compras });
            factura.Fac_compra_lineas.Add(new Fac_compra_lineas { Linea = 2, Codigo_iva = 1, Importe_base = 39.99m, Asientos_cuentas_contables = compras });
            factura.Fac_compra_lineas.Add(new Fac_compra_lineas { Linea = 3, Codigo_iva = 2, Importe_base = 50m, Asientos_cuentas_contables = transportes });
            factura.Fac_compra_ivas.Add(new Fac_compra_ivas { Codigo_iva = 1, Importe_base = 100m, Valor_iva = 21m, Importe_iva = 21m,
                Iva = new Iva { Codigo = 1, Clase_iva = 1, Subclase_iva = 0, Cuenta_iva = "4720000021" } });
            factura.Fac_compra_ivas.Add(new Fac_compra_ivas { Codigo_iva = 2, Importe_base = 50m, Valor_iva = 21m, Importe_iva = 10.5m,
                Iva = new Iva { Codigo = 2, Clase_iva = 1, Subclase_iva = 0, Cuenta_iva = "4720000021" } });

            var exportacion = new ALRALIA_Integracion.ASCIIFacturaCompraBehavior { DataSource = new List<Fac_compra> { factura } };
            List<string> registros = exportacion.GetFileLines().ToList();

            Assert.Equal(new[] { "003000", "003000", "102011", "102020", "102020", "102060", "102060", "102080" }, registros.Select(x => x.Substring(0, 6)));
            Assert.Equal("0030006000000001Compras                         ", registros[0]);
            // Header: the accounting series, the number, the net amount and the reception date.
            Assert.StartsWith("10201107" + "15      " + "000000018150" + "05032024" + "1 " + "4000000001" + "0001" + "A 77      ", registros[2]);
            // One account record per account, the squared bases added up.
            Assert.Equal("10202007" + "15      " + "000000010000" + "6000000001" + new string(' ', 10), registros[3]);
            Assert.Equal("10202007" + "15      " + "000000005000" + "6240000001" + new string(' ', 10), registros[4]);
            Assert.Equal("10206007" + "15      " + "000000002100" + "I10" + "2100" + "000000010000" + "4720000021" + new string(' ', 10), registros[5]);
            Assert.Equal(60.01m, factura.Fac_compra_lineas.First().Importe_base);
        }

        [Fact]
        public void The_annex_II_adds_the_bulk_oil_bought_to_the_entries_and_closes_third_parties_stock_at_the_month_end()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // The dates go into the SQL text in the culture of the servers (Spanish), read with style 103.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                // 7 litres of virgin bulk oil bought (AC, article-book type 4) and 5 from the mill in March, the books
                // in kilos with a factor of 0.9; every other figure is empty.
                DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql =>
                    sql.Contains("SerieTipoDoc='AC'") && sql.Contains("Tipo_articulo_libros=4 )") ? 7m
                    : sql.Contains("ALM.Tipo_almacen=1") && sql.Contains("(A.Tipo_articulo_libros=4)") ? 5m
                    : sql.Contains("[dbo].[Parametros] AS") ? FilaDe(sql, ("Parametros", new Parametro { Aceite_granel_kilos_litros = 1, Factor_multiplicador_libros_kilos = 0.9m })) : (object)null);
                var condicion = new CosechasCondicion { FechaFin = new DateTime(2024, 3, 15), AnexoDTO = new Globales.ClasesGlobales.LibrosAceite.AnexoCamposInicialesDTO { NoUsarInputs = true } };

                DataRow anexo = datos.GetDatosAnexoII(condicion).Tables["AnexoII"].Rows[0];

                Assert.Equal(7m, anexo["Env_aceite_adquirido_v_granel"]);
                // The mill's entries are weighed with Peso_neto, as their ve twin, so the factor does not scale them again.
                Assert.Equal(5m, anexo["Env_entrada_almazara_v"]);
                Assert.Equal(12m, anexo["Env_total_entradas_mes_v"]);
                // Third parties' stock opens on the last day of February and closes on the last day of March.
                List<string> terceros = grabadora.Consultas.Where(x => x.Contains("Centros.Tipo_centro=1")).ToList();
                Assert.Equal(2, terceros.Count);
                Assert.Contains("'29/02/2024 23:59:59'", terceros[0]);
                Assert.Contains("'31/03/2024 23:59:59'", terceros[1]);

                // With entered values, the mill's oil closes in bulk stock, as the ve mill entry does, not in packed stock.
                condicion.AnexoDTO.NoUsarInputs = false;
                anexo = datos.GetDatosAnexoII(condicion).Tables["AnexoII"].Rows[0];
                Assert.Equal((12m, 0m), ((decimal)anexo["Env_existencias_final_granel_v"], (decimal)anexo["Env_existencias_final_envasado_v"]));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void The_HiOffice_client_export_joins_the_group_of_the_class_before_filtering_clients_and_members()
        {
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => null);
            var peticion = new ObjGlobal();
            peticion.Serializa("FA'M");

            Assert.True(datos.HIOFFICE_GET_JSON_CLIENTES(peticion).Estado);

            string sql = grabadora.Consultas.Single();
            int join = sql.IndexOf("AG.Fk_clase='FA''M'  GROUP BY Codigo_persona) AUX_FAM ON V_Personas.Codigo=AUX_FAM.Codigo_persona", StringComparison.Ordinal);
            Assert.True(join > 0 && join < sql.IndexOf("WHERE (cliente=1 OR socio=1)", StringComparison.Ordinal), sql);
            Assert.EndsWith("WHERE (cliente=1 OR socio=1)", sql.Trim());
        }

        [Fact]
        public void The_purchases_by_account_list_a_settlement_under_its_book_and_order()
        {
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => null);

            Assert.True(datos.FAC_COMPRA_GET_LIST_COMPRAS_LIQUIDACIONES_DOC_PERSONA_IMPORTES_LINEAS(new Condicion()).Estado);

            string liquidaciones = grabadora.Consultas.Single();
            liquidaciones = liquidaciones.Substring(liquidaciones.IndexOf("select 'Liquidación'", StringComparison.Ordinal));
            Assert.Contains(",C.Fk_libro AS Libro\n", liquidaciones);
            Assert.Contains(",C.Libro_orden AS Libro_orden\n", liquidaciones);
            Assert.Contains(",C.Serie as Serie_liquidacion", liquidaciones);
            Assert.Contains(",C.Numero,C.Fk_libro,C.Libro_orden", liquidaciones.Substring(liquidaciones.IndexOf("GROUP BY", StringComparison.Ordinal)));
        }

        [Fact]
        public void The_SII_invoice_list_filters_on_the_series_and_number_of_the_invoice()
        {
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => null);
            var facturas = new List<SerieNumero> { new SerieNumero { Serie = "F", Numero = 3 } };

            Assert.True(datos.GET_DTO_LISTADO_FACTURAS_SII(facturas).Estado);

            // The invoice and its VAT rows both have Serie and Numero: the filter names the invoice's.
            Assert.EndsWith(" WHERE a.Serie + '-' + CAST(a.Numero AS nvarchar(20)) IN ('F-3')", grabadora.Consultas.Single());
        }

        [Fact]
        public void A_stock_check_without_reservations_passes_with_enough_stock_and_fails_short_of_it()
        {
            // The settings row read by the check: reservations are not validated.
            DataManager datos = DataManagerGrabado(out _, sql => Grabadora.Lector.FilaPorDefecto);

            ObjGlobal suficiente = datos.ValidaEstocMensajes(5m, 4m, 3m, 8m);
            Assert.True(suficiente.Estado);
            Assert.False(suficiente.LiteralList.HasErrors());

            ObjGlobal corto = datos.ValidaEstocMensajes(5m, 0m, 2m, 8m);
            Assert.False(corto.Estado);
            Assert.True(corto.LiteralList.HasErrors());
        }

        [Fact]
        public void Splitting_a_settlement_note_creates_the_missing_lot_of_the_article_of_the_new_line()
        {
            var nota = new Alb_liq { Serie = "L", Numero = 3, Fecha = new DateTime(2024, 10, 2) };
            var linea = new Alb_liq_lin { Serie = "L", Numero = 3, Linea = 1, Articulo = "UVA", Lote = "L24", Cantidad_bruta = 1000m, Id = Guid.NewGuid() };
            var cambio = new Articulo { Codigo = "UVA-B", Descripcion = "Uva blanca" };
            // The note and its line, the article changed to, and no lot of it yet.
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql =>
                sql.Contains("[dbo].[Alb_liq_lin] AS") ? FilaDe(sql, ("Alb_liq", nota), ("Alb_liq_lin", linea))
                : sql.Contains("[dbo].[Articulos] AS") ? FilaDe(sql, ("Articulos", cambio))
                : sql.Contains("[dbo].[Lotes] AS") ? (object)false : null);
            var reparto = new ObjGlobal(new List<DTO_Repartir_albaran>
            {
                new DTO_Repartir_albaran { Serie = "L", Numero = 3, Linea = 1, Articulo = "UVA", Articulo_cambio = "UVA-B", Cantidad = 400m }
            }) { string1 = ((byte)TipoRepartoCantidadesEnum.Repartir).ToString() };

            ObjGlobal respuesta = datos.ALB_LIQ_REPARTIR_CANTIDADES_MODIFICAR_PRECIOS(reparto);

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            int alta = grabadora.Consultas.FindIndex(x => x.StartsWith("insert [dbo].[Lotes]", StringComparison.OrdinalIgnoreCase));
            Assert.True(alta >= 0, string.Join("\n", grabadora.Consultas));
            // The lot created is the one looked for: that of the new line, its article and its lot.
            var lote = grabadora.Parametros[alta];
            Assert.Contains(lote, x => "UVA-B".Equals(x.Value));
            Assert.Contains(lote, x => "L24".Equals(x.Value));
            Assert.DoesNotContain(lote, x => "UVA".Equals(x.Value));
        }

        [Fact]
        public void Splitting_the_first_line_of_a_note_numbers_the_new_lines_after_the_lines_kept()
        {
            var nota = new Alb_liq { Serie = "L", Numero = 3, Fecha = new DateTime(2024, 10, 2) };
            var primera = new Alb_liq_lin { Serie = "L", Numero = 3, Linea = 1, Articulo = "UVA", Cantidad_bruta = 1000m, Id = Guid.NewGuid() };
            var segunda = new Alb_liq_lin { Serie = "L", Numero = 3, Linea = 2, Articulo = "UVA", Cantidad_bruta = 500m, Id = Guid.NewGuid() };
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql =>
            {
                if (!sql.Contains("[dbo].[Alb_liq_lin] AS"))
                    return sql.Contains("[dbo].[Lotes] AS") ? (object)true : null;
                DataTable lineas = FilaDe(sql, ("Alb_liq", nota), ("Alb_liq_lin", primera));
                lineas.ImportRow(FilaDe(sql, ("Alb_liq", nota), ("Alb_liq_lin", segunda)).Rows[0]);
                return lineas;
            });
            var reparto = new ObjGlobal(new List<DTO_Repartir_albaran>
            {
                new DTO_Repartir_albaran { Serie = "L", Numero = 3, Linea = 1, Articulo = "UVA", Cantidad = 400m },
                new DTO_Repartir_albaran { Serie = "L", Numero = 3, Linea = 1, Articulo = "UVA", Cantidad = 600m }
            }) { string1 = ((byte)TipoRepartoCantidadesEnum.Repartir).ToString() };

            ObjGlobal respuesta = datos.ALB_LIQ_REPARTIR_CANTIDADES_MODIFICAR_PRECIOS(reparto);

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            // Line 2 stays: the two new lines are 3 and 4.
            var altas = grabadora.Consultas.Select((x, i) => x.StartsWith("insert [dbo].[Alb_liq_lin]", StringComparison.OrdinalIgnoreCase) ? grabadora.Parametros[i] : null).Where(x => x != null);
            Assert.Equal(new object[] { (short)3, (short)4 }, altas.Select(x => x.Single(p => p.Value is short).Value).OrderBy(x => x));
        }

        [Fact]
        public void The_composition_of_lots_skips_a_lot_not_created_yet()
        {
            // A composed article whose lot is not in the database.
            var vino = new Articulo { Codigo = "VINO", Articulo_tiene_composicion = true };
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => sql.Contains("[dbo].[Articulos] AS") ? FilaDe(sql, ("Articulos", vino)) : null);

            datos.CreaLotesVariedadesSiNoExisten(new List<LoteDTO> { new LoteDTO { Fk_articulo = "VINO", Lote = "L1" } });

            Assert.DoesNotContain(grabadora.Consultas, x => x.StartsWith("insert", StringComparison.OrdinalIgnoreCase));
        }

        [Fact]
        public void The_planning_update_clears_empty_notes_instead_of_writing_the_word_NULL()
        {
            var orden = new Op { Id = Guid.NewGuid(), Fk_serie = "OP", Numero = 4, Cantidad = 100m };
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => sql.Contains("[dbo].[Op] AS") ? FilaDe(sql, ("Op", orden)) : null);
            var planificacion = new DTO_Op_planificacion { Serie_op = "OP", Numero_op = 4, Cantidad_original_op = 100m, Fk_centro = 1, Fecha_inicio = new DateTime(2024, 5, 6), Orden = 2 };

            ObjGlobal respuesta = datos.OP_ACTUALIZA_OPS_CON_PLANIFICACION(new List<DTO_Op_planificacion> { planificacion });

            Assert.True(respuesta.Estado, respuesta.Mensaje);
            int actualizacion = grabadora.Consultas.FindIndex(x => x.StartsWith("UPDATE Op SET", StringComparison.Ordinal));
            string sql = Regex.Replace(grabadora.Consultas[actualizacion], @"\s+", " ");
            Assert.Contains(",Observaciones=NULL ,Notas_planificacion=NULL ,Situacion_anterior=NULL ", sql);
            Assert.DoesNotContain(grabadora.Parametros[actualizacion], x => "NULL".Equals(x.Value));
        }

        [Fact]
        public void The_planning_list_up_to_a_date_takes_the_orders_starting_during_that_day()
        {
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => null);
            var condicion = new Op_PlanificacionCondicion { FechaHasta = new DateTime(2024, 5, 6), ListCentros = new List<int>() };

            Assert.True(datos.OP_GET_DTO_OP_PLANIFICACION(condicion).Estado);

            Assert.Contains(" AND Op.Fecha_inicio<='20240506 23:59:59", grabadora.Consultas.Last());
            // With no year chosen, no year is filtered on.
            Assert.DoesNotContain("YEAR(Op.Fecha_inicio)", grabadora.Consultas.Last());
        }

        [Fact]
        public void The_due_dates_of_representatives_are_those_with_any_of_them_in_any_of_the_five_places()
        {
            var conexion = new Grabadora();
            var entidades = conexion.Entidades();
            var repositorio = new cartera_vencimientosRepository(entidades, new VariablesServicio()) { db = entidades };
            var condicion = new VencimientosCondicion
            {
                FechaInicio = new DateTime(2024, 1, 1), FechaFin = new DateTime(2024, 12, 31), ListRepresentantes = new List<string> { "R7" },
                Tipo = (byte)tipoVencimiento.FactAmbos, Estado = (byte)EstadoVencimiento.Ambos
            };

            repositorio.GetIdsByCondiciones(new List<VencimientosCondicion> { condicion });

            // One guarded group: the representative in the first place, or in the second, ... or in the fifth.
            string sql = Regex.Replace(conexion.Consultas.Single(), @"\s+", " ");
            Assert.Contains(" OR (N'R7' = [Extent1].[Fk_representante]) OR (N'R7' = [Extent1].[Fk_representante2]) OR (N'R7' = [Extent1].[Fk_representante3])"
                + " OR (N'R7' = [Extent1].[Fk_representante4]) OR (N'R7' = [Extent1].[Fk_representante5]))", sql);
            Assert.Single(Regex.Matches(sql, @"\[Fk_representante5\]").Cast<Match>());
        }

        [Fact]
        public void The_moving_annual_total_of_new_customers_adds_up_twelve_months_whatever_the_months_shown()
        {
            // One new customer a month.
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => 1);
            MethodInfo nuevos = typeof(DataManager).GetMethod("GetTAM_NuevosClientes", BindingFlags.NonPublic | BindingFlags.Instance);

            var periodos = (List<PeriodicidadClientes>)nuevos.Invoke(datos, new object[] { grabadora.Entidades(), 3, (byte)2 });

            Assert.Equal(new[] { 3, 2 }, periodos.Select(x => x.Mes));
            Assert.All(periodos, x => Assert.Equal(1m, x.ClientesNuevos));
            Assert.Equal(new decimal?[] { 12m, 12m }, periodos.Select(x => x.ClientesTAM));
        }

        [Fact]
        public void A_statement_that_cannot_reach_the_database_fails_instead_of_touching_no_rows()
        {
            // No classic connection string is set, so the statement cannot be run.
            DataManager datos = DataManagerGrabado(out _, sql => null);

            Assert.ThrowsAny<InvalidOperationException>(() => datos.EjecutarSql("DELETE FROM Objetos_temporales WHERE Usuario='A1'"));
        }

        [Fact]
        public void Renaming_a_lot_without_a_start_date_renames_it_in_every_table_whatever_the_date()
        {
            DataManager datos = DataManagerGrabado(out Grabadora grabadora, sql => null);

            ObjGlobal sinFecha = datos.UTILIDADES_CAMBIO_LOTE_TOTAL(new ArticuloLoteCantidadDTO { Articulo = "ACE1", Lote = "L-25", Lote_etiqueta = "L-24" });
            ObjGlobal conFecha = datos.UTILIDADES_CAMBIO_LOTE_TOTAL(new ArticuloLoteCantidadDTO { Articulo = "ACE1", Lote = "L-25", Lote_etiqueta = "L-24", Fecha_hora = new DateTime(2024, 5, 6) });

            Assert.True(sinFecha.Estado && conFecha.Estado);
            List<string> renombres = grabadora.Consultas.Where(x => x.StartsWith("UPDATE Movimientos", StringComparison.Ordinal)).ToList();
            Assert.Equal(2, renombres.Count);
            // The production closures' components, as every other table: no date limit without a date.
            Assert.DoesNotContain("Op_cierres.Fecha>=", renombres[0]);
            Assert.DoesNotContain(">='00010101", renombres[0]);
            Assert.Contains("AND Op_cierres.Fecha>='20240506 00:00:00.000'", renombres[1]);
            // The quality records too: all of them without a date, from the date given with one.
            Assert.DoesNotContain("Fecha_hora", Regex.Match(renombres[0], "UPDATE Calidad.*").Value);
            Assert.EndsWith("AND Lote=@lote_etiqueta   AND Fecha_hora>='20240506 00:00:00.000'", Regex.Match(renombres[1], "UPDATE Calidad.*").Value.TrimEnd());
        }

        [Fact]
        public void Renaming_a_lot_still_in_use_that_has_no_lot_row_under_either_name_renames_it()
        {
            // Movements still show the old lot, and the article has no lot row for either name.
            DataManager datos = DataManagerGrabado(out _, sql => sql.Contains("from V_Movimientos") ? 1 : sql.Contains("EXISTS") ? (object)false : null);

            ObjGlobal respuesta = datos.UTILIDADES_CAMBIO_LOTE_TOTAL(new ArticuloLoteCantidadDTO { Articulo = "ACE1", Lote = "L-25", Lote_etiqueta = "L-24" });

            Assert.True(respuesta.Estado, respuesta.Mensaje);
        }

        [Fact]
        public void The_next_book_number_of_a_used_candidate_follows_the_highest_when_invoices_and_settlements_share_it()
        {
            // The series' counter proposes 2305, already used; the highest invoice and the highest settlement order are both 2305.
            DataManager datos = DataManagerGrabado(out _, sql =>
                sql.Contains("[dbo].[Series_facturas_compra] AS") ? FilaDe(sql, ("Series_facturas_compra", new Series_facturas_compra { Serie = "L1", Ultimo_numero = 2304 }))
                : sql.Contains("EXISTS") ? (object)true : 2305L);

            Assert.Equal(2306L, datos.LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra("L1"));
        }

        [Fact]
        public void The_annex_IF_running_stock_goes_day_after_day_across_months_and_through_days_without_movements()
        {
            // 28 and 29 February and 1 March: 100 in, no movements, 30 out; 1000 in stock at the start.
            DataTable dias = Grabadora.Columnas<AnexoIF_MesDTO>();
            dias.Rows.Add(28, 100L, null, 0L);
            dias.Rows.Add(29, null, null, null);
            dias.Rows.Add(1, 0L, null, 30L);
            DataManager datos = DataManagerGrabado(out _, sql => sql.Contains("FECHAS") ? dias : null);
            var condicion = new CosechasCondicion
            {
                FechaInicio = new DateTime(2024, 2, 28), FechaFin = new DateTime(2024, 3, 1),
                AnexoDTO = new Globales.ClasesGlobales.LibrosAceite.AnexoCamposInicialesDTO { Adquirido_existencias_inicio_mes = 1000m }
            };

            DataTable mes = datos.GetDatosAnexoIf(condicion).Tables["DatosMes"];

            Assert.Equal(new object[] { 28, 29, 1 }, mes.Rows.Cast<DataRow>().Select(x => x["Dia"]));
            Assert.Equal(new object[] { 1100m, 1100m, 1070m }, mes.Rows.Cast<DataRow>().Select(x => x["Existencias"]));
        }

        /// <summary>
        /// A DataManager whose context runs on a connection that records the SQL it is given instead of
        /// reaching SQL Server; <paramref name="responde"/> answers each command with a single value, or
        /// with no row (null).
        /// </summary>
        private static DataManager DataManagerGrabado(out Grabadora grabadora, Func<string, object> responde)
        {
            grabadora = new Grabadora { Responde = responde };
            return new DataManager(new VariablesServicio { Database = Grabadora.BaseDatos }, grabadora.Entidades());
        }

        /// <summary>
        /// The one row an entity query of the model reads: each column of its SELECT list followed down
        /// its subqueries to the table it comes from, and valued from the entity given for that table
        /// (the property of the column's name); tables with no entity given have no row (nulls).
        /// </summary>
        internal static DataTable FilaDe(string sql, params (string tabla, object entidad)[] entidades)
        {
            var tabla = new DataTable();
            var valores = new List<object>();
            foreach (string[] columna in ColumnasDe(sql))
            {
                tabla.Columns.Add(columna[1], typeof(object));
                valores.Add(ValorDe(sql, columna[0], entidades) ?? DBNull.Value);
            }
            tabla.Rows.Add(valores.ToArray());
            return tabla;
        }

        /// <summary>The expressions and aliases of the SELECT list of a query (its first branch).</summary>
        private static IEnumerable<string[]> ColumnasDe(string consulta)
        {
            int inicio = consulta.IndexOf("SELECT", StringComparison.Ordinal) + 6, nivel = 0, desde = inicio;
            for (int i = inicio; i < consulta.Length; i++)
            {
                char c = consulta[i];
                nivel += c == '(' ? 1 : c == ')' ? -1 : 0;
                bool fin = nivel == 0 && string.CompareOrdinal(consulta, i, "FROM ", 0, 5) == 0;
                if (nivel == 0 && (c == ',' || fin))
                {
                    string item = consulta.Substring(desde, i - desde).Trim();
                    int alias = item.LastIndexOf(" AS [", StringComparison.Ordinal);
                    yield return new[] { item.Substring(0, alias).Replace("TOP (1)", "").Trim(), item.Substring(alias + 5).TrimEnd(']') };
                    desde = i + 1;
                }
                if (fin)
                    yield break;
            }
        }

        /// <summary>The value of a SELECT expression: a column (followed to its table), a constant, or a CASE on a column being null.</summary>
        private static object ValorDe(string sql, string expresion, (string tabla, object entidad)[] entidades)
        {
            var columna = Regex.Match(expresion, @"^\[(\w+)\]\.\[([^\]]+)\]$");
            if (columna.Success)
            {
                var extension = Regex.Match(sql, @"\[dbo\]\.\[(\w+)\] AS \[" + columna.Groups[1].Value + @"\]");
                if (extension.Success)
                {
                    object entidad = entidades.FirstOrDefault(x => x.tabla == extension.Groups[1].Value).entidad;
                    return entidad?.GetType().GetProperty(columna.Groups[2].Value)?.GetValue(entidad);
                }
                // A subquery: the expression under that alias in its SELECT list.
                int cierre = Regex.Match(sql, @"\)\s*AS \[" + columna.Groups[1].Value + @"\]").Index, nivel = 0, apertura = cierre;
                do { nivel += sql[apertura] == ')' ? 1 : sql[apertura] == '(' ? -1 : 0; apertura--; } while (nivel > 0);
                string subconsulta = sql.Substring(apertura + 2, cierre - apertura - 2);
                return ValorDe(sql, ColumnasDe(subconsulta).First(x => x[1] == columna.Groups[2].Value)[0], entidades);
            }
            var siNulo = Regex.Match(expresion, @"^CASE WHEN \((.+) IS NULL\) THEN CAST\(NULL AS int\) ELSE 1 END$");
            if (siNulo.Success)
                return ValorDe(sql, siNulo.Groups[1].Value, entidades) == null ? (object)null : 1;
            if (int.TryParse(expresion, out int literal))
                return literal;
            Assert.StartsWith("CAST(NULL AS", expresion);
            return null;
        }
    }
}
