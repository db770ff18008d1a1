/*
 * Checks the Entities model and its self-tracking entities without reaching a database. Queries
 * are turned into SQL text with ToTraceString and matched against expected table, column, join and
 * parameter fragments. Entity graphs are built in memory to check change states, original values,
 * collection records, relationship fixup, cascade delete and ApplyChanges into the context's
 * ObjectStateManager. Other tests run the entities' own calculations on documents (line amounts,
 * VAT rows, totals, due dates, credit copies, export squaring) and compare worked figures. One
 * test scans the repository's sources for Include paths, and one reads the SQL a service operation
 * sends through Grabadora.
 */
using System;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using CalreNix;
using Globales;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// The Entities model (SolrelorModel.csdl/ssdl/msl) and the self-tracking rules of its entities.
    /// Nothing here opens the connection: the SQL Server it names is not reached.
    /// </summary>
    public class ModelTests
    {
        private const string ConnectionString = "metadata=res://*/SolrelorModel.csdl|res://*/SolrelorModel.ssdl|res://*/SolrelorModel.msl;provider=System.Data.SqlClient;provider connection string=\"Data Source=127.0.0.1;Initial Catalog=Solrelor;User ID=sa;Password=none\"";

        [Fact]
        public void Each_entity_set_of_the_model_maps_to_its_table()
        {
            using (var db = new Entities(ConnectionString))
            {
                // The conceptual container holds the entity sets as the code sees them, found
                // under the context's default container name.
                var container = db.MetadataWorkspace.GetEntityContainer(db.DefaultContainerName, DataSpace.CSpace);
                // The store container is taken from the connection's own workspace by its fixed
                // name. It describes the tables, so its sets carry the real table names.
                var store = ((EntityConnection)db.Connection).GetMetadataWorkspace().GetEntityContainer("SolrelorModelStoreContainer", DataSpace.SSpace);
                // The floor of more than 400 sets makes a model that loaded few or no sets fail,
                // instead of passing an empty loop.
                Assert.True(container.BaseEntitySets.Count > 400);
                foreach (EntitySet set in container.BaseEntitySets.OfType<EntitySet>())
                {
                    // Each conceptual set must have a property of the same name on Entities. Its
                    // value is cast to the untyped ObjectQuery so ToTraceString can be called
                    // whatever the entity type.
                    var query = (ObjectQuery)typeof(Entities).GetProperty(set.Name).GetValue(db, null);
                    // The lookup is case-sensitive (false for ignoreCase) and expects the store
                    // set to share the conceptual set's name. The Table metadata property gives
                    // the mapped table, which is why the expected FROM clause uses it rather than
                    // the set name.
                    string table = (string)store.GetEntitySetByName(set.Name, false).MetadataProperties["Table"].Value;
                    // Extent1 is the alias Entity Framework gives the first table of a query, so a
                    // plain set query reads FROM that table under it.
                    Assert.Contains("FROM [dbo].[" + table + "] AS [Extent1]", query.ToTraceString());
                }
            }
        }

        [Fact]
        public void A_query_carries_its_filter_and_parameters()
        {
            using (var db = new Entities(ConnectionString))
            {
                // Because this is a captured local, its value becomes a query parameter rather
                // than a literal, while the string constant below is inlined.
                long accion = 7;
                var query = (ObjectQuery)db.Accion_opciones.Where(o => o.Fk_accion == accion && o.Descripcion.StartsWith("No"));
                string sql = query.ToTraceString();
                Assert.Contains("[Extent1].[Fk_accion] = @p__linq__0", sql);
                Assert.Contains("LIKE N'No%'", sql);
                // Single() requires exactly one parameter, the captured 7; the StartsWith constant
                // "No" added none.
                Assert.Equal(7L, query.Parameters.Single().Value);

                // A navigation of the model joins the related table.
                string include = db.Accions.Include("Accion_opciones").ToTraceString();
                // Including a one-to-many navigation becomes a LEFT OUTER JOIN, so an action with
                // no options still appears. The ON clause shows which columns the association
                // pairs.
                Assert.Contains("LEFT OUTER JOIN [dbo].[Accion_opciones] AS [Extent2] ON [Extent1].[Id] = [Extent2].[Fk_accion]", include);
                // An article's kit lines are the rows whose kit is the article.
                Assert.Contains("ON [Extent1].[Codigo] = [Extent2].[Articulo_kit]", db.Articulos.Include("Articulos_kits").ToTraceString());
            }
        }

        /// <summary>
        /// Every Include path found in the service sources must translate to SQL, unless it names a
        /// navigation the model lacks and the README records it.
        /// </summary>
        [Fact]
        public void Every_Include_path_of_the_sources_becomes_SQL_but_on_the_navigations_the_README_leaves_out()
        {
            // Starts at the test's output folder and climbs until it reaches the folder holding
            // BackEnd.sln. Run outside that tree, GetDirectoryName reaches the root and yields
            // null, and Path.Combine then throws.
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "BackEnd.sln"))) raiz = Path.GetDirectoryName(raiz);
            // The README lists the navigations the model lacks, each written as Type.Navigation in
            // backticks.
            string readme = File.ReadAllText(Path.Combine(raiz, "README.md"));
            // For each .cs file under the two source folders, minus the excluded paths, the first
            // pattern finds a member access followed by one or more chained Include("...") calls.
            // Only accesses whose member names a set of Entities are kept, and the second pattern
            // splits the chain into its paths. For example, db.Accions.Include("A").Include("B")
            // yields (Accions, "A") and (Accions, "B"), so each path is checked alone. The query
            // is lazy, so the files are read while the loop below runs.
            var rutas = from dir in new[] { "002_CalreNix/src", "005_ZalriNex/src" }
                        from fichero in Directory.GetFiles(Path.Combine(raiz, dir), "*.cs", SearchOption.AllDirectories)
                        where !fichero.Contains("SistemaTPVLibreriaEF6") && !fichero.Contains("/SolrelorModel/")
                        from Match cadena in Regex.Matches(File.ReadAllText(fichero), @"\.(\w+)((?:\s*\.Include\(\s*""[^""]+""\s*\))+)")
                        let set = typeof(Entities).GetProperty(cadena.Groups[1].Value)
                        where set != null
                        from Match ruta in Regex.Matches(cadena.Groups[2].Value, @"Include\(\s*""([^""]+)""")
                        select new { set, ruta = ruta.Groups[1].Value };
            // Counts the paths that translated, for the floor asserted at the end.
            int traducidas = 0;
            using (var db = new Entities(ConnectionString))
            {
                foreach (var r in rutas)
                {
                    // The property value is the entity's typed ObjectSet, so Include is found and
                    // called by reflection on its runtime type.
                    object query = r.set.GetValue(db, null);
                    // Reflection wraps an exception thrown inside Include in a
                    // TargetInvocationException, so the handler reads the inner exception when
                    // there is one.
                    try
                    {
                        ((ObjectQuery)query.GetType().GetMethod("Include").Invoke(query, new object[] { r.ruta })).ToTraceString();
                        traducidas++;
                    }
                    catch (Exception e)
                    {
                        // A missing navigation property is the only accepted failure; its message
                        // gives the entity type and the navigation name.
                        var falta = Regex.Match((e.InnerException ?? e).Message, @"EntityType 'SolrelorModel\.(\w+)' does not declare a navigation property with the name '(\w+)'");
                        // Any other error fails the test with the path and the message, including
                        // a path whose navigations exist but does not translate.
                        Assert.True(falta.Success, r.ruta + ": " + (e.InnerException ?? e).Message);
                        // A missing navigation passes only if the README names it in backticks as
                        // Type.Navigation.
                        Assert.Contains("`" + falta.Groups[1].Value + "." + falta.Groups[2].Value + "`", readme);
                    }
                }
            }
            // More than 200 translated paths shows the scan found the sources. A wrong root or
            // pattern would otherwise leave the loop empty and the test passing.
            Assert.True(traducidas > 200);
        }

        [Fact]
        public void A_numbered_navigation_joins_on_the_column_of_its_constraint()
        {
            using (var db = new Entities(ConnectionString))
            {
                // Persona3 is the fourth of the due dates' foreign keys to Personas by name: FK_cartera_vencimientos_Representante3.
                Assert.Contains("ON [Extent1].[Fk_representante3] = [Extent2].[Codigo]", db.cartera_vencimientos.Include("Persona3").ToTraceString());
            }
        }

        [Fact]
        public void Database_functions_are_queried_through_the_model_and_the_stock_procedure_is_mapped()
        {
            using (var db = new Entities(ConnectionString))
            {
                // A table-valued function of the model is composable: the DateTime argument
                // becomes the function's @AFecha parameter, and the Where filters its rows as it
                // would a table's.
                var query = (ObjectQuery)db.fn_UltimosPreciosEntradaCompraAFecha(new DateTime(2026, 1, 31)).Where(p => p.Articulo == "A1");
                string sql = query.ToTraceString();
                Assert.Contains("FROM [dbo].[fn_UltimosPreciosEntradaCompraAFecha](@AFecha) AS [Extent1]", sql);
                // The result column comes from the function's row type as the model maps it.
                Assert.Contains("[Extent1].[Precio_ultima_compra]", sql);
                Assert.Contains("N'A1' = [Extent1].[Articulo]", sql);

                var container = db.MetadataWorkspace.GetEntityContainer(db.DefaultContainerName, DataSpace.CSpace);
                // SequenceEqual compares the names in order, so a renamed, missing, added or
                // reordered parameter of the stored procedure import fails.
                Assert.True(container.FunctionImports.Single(f => f.Name == "sp_Get_EstocParaValidar").Parameters.Select(p => p.Name)
                    .SequenceEqual(new[] { "stringDocAValidar", "stringDocsAsociados", "fechaConsolidacion", "fechaHasta", "stringListaArticulos" }));
            }
        }

        [Fact]
        public void The_sets_whose_columns_the_first_commit_names_are_read_from_their_tables_with_them()
        {
            // Set.Column: one column of each, as the first commit's SQL, update steps or view fragments name it.
            string[] columnas =
            {
                "A_AlbLiqLinGrupLiquidados.Numero", "Art_almazara.Codigo", "Art_bodega.Codigo", "Art_fruta_dulce.Codigo", "Art_fruta_seca.Codigo", "Art_huerta.Codigo",
                "Art_suministros.Codigo", "Com_autonomas.Descripcion", "Expediente_tarea_seccion_especifica.Fk_expediente_seccion", "FT_articulo_foto_NP.Fk_documentacion",
                "FT_articulos_identificadores.Fk_com_on", "FT_identificadores.Descripcion", "FacturasVentaIvas.Valor_iva", "Movimientos_temporales.Usuario",
                "Op_operaciones.Fecha_cerrada", "Op_operaciones_comp.Cantidad_real", "Op_operaciones_maquinas.Fk_maquina", "Op_operaciones_registro.Fk_operario",
                "Palets.Fk_cierre", "Palets_lineas.Fk_palet", "Plantilla_parametros_liq_valor.Valor_parametro_hasta", "Precios_campañas_lineas.Rendimiento_medio",
                "Representantes.Representante", "V_AlbLiq.Id_filtro", "V_AlbLiqLinParam.Parametro", "V_AlbLiqLinParamFijosPorColumnas.Podrido", "V_AlbLiqLinPart.Particion",
                "V_AlbVentaEstados.Importe_total_pendiente", "V_PresVentaEstados.AsociadoParcial", "V_ContratosVentaEstados.Codigo_persona",
                "V_ArticulosOtrosImpuestos.Codigo_impuesto", "V_ArticulosSoloNombre.Descripcion", "V_Calidad.id", "V_Declaracio_resum_collita.Total_kg_entrats_moli",
                "V_estoc_sellos.eti_origen_hasta", "V_MO30_agrup_campanya.Productores_declarados", "V_OpComponentes.Fk_articulo_componente", "V_OpOperacionesEstado.Id_auxiliar",
                "V_PersonaSocio.Fecha_alta", "V_PersonasCuentas.Codigo_persona", "V_PersonasTarjetas.Numero_tarjeta", "V_PersonasGrupos.Codigo_grupo",
                "V_FacturasSimplCabecera.Terminal", "V_FacturasSimplLineas.Km0", "V_AlbaranesVentaLineasPrecio.SerieFactura"
            };
            using (var db = new Entities(ConnectionString))
            {
                // Each entry splits on its one dot into a set name and a column; no set name here
                // contains a dot.
                foreach (string[] partes in columnas.Select(x => x.Split('.')))
                {
                    // The set name is looked up as an Entities property, so every entry needs a
                    // matching set.
                    string sql = ((ObjectQuery)typeof(Entities).GetProperty(partes[0]).GetValue(db, null)).ToTraceString();
                    Assert.Contains("[Extent1].[" + partes[1] + "]", sql);
                    // Unlike the first test, this expects each table to have exactly the set's
                    // name.
                    Assert.Contains("FROM [dbo].[" + partes[0] + "] AS [Extent1]", sql);
                }
            }
        }

        [Fact]
        public void Temporary_movements_pallets_and_file_sections_belong_to_their_centre_company_and_task()
        {
            using (var db = new Entities(ConnectionString))
            {
                // Each join pairs the child's foreign key column with the parent's key.
                Assert.Contains("ON [Extent1].[Codigo] = [Extent2].[Fk_centro]", db.Centros.Include("Movimientos_temporales").ToTraceString());
                Assert.Contains("ON [Extent1].[Codigo] = [Extent2].[Fk_centro]", db.Centros.Include("Palets").ToTraceString());
                Assert.Contains("ON [Extent1].[Codigo] = [Extent2].[Fk_empresa]", db.Empresas.Include("Palets").ToTraceString());
                Assert.Contains("ON [Extent1].[Id] = [Extent2].[Fk_expediente_tarea]", db.Expediente_tarea.Include("Expediente_tarea_seccion_especifica").ToTraceString());
            }
            // The in-memory half checks fixup: adding to a parent's collection, or setting a
            // parent reference, copies the parent's key into the child's foreign key.
            var movimiento = new Movimientos_temporales();
            new Centro { Codigo = 4 }.Movimientos_temporales.Add(movimiento);
            var palet = new Palet { Centro = new Centro { Codigo = 5 }, Empresa = new Empresa { Codigo = 6 } };
            var seccion = new Expediente_tarea_seccion_especifica { Expediente_tarea = new Expediente_tarea { Id = 7 } };
            // Assert.Equal on object arrays compares boxed values, so the types count too. The
            // first three keys must box as int and the task key as long, for example 7L rather
            // than 7.
            Assert.Equal(new object[] { 4, 5, 6, 7L }, new object[] { movimiento.Fk_centro, palet.Fk_centro, palet.Fk_empresa, seccion.Fk_expediente_tarea });
        }

        [Fact]
        public void A_tracked_entity_records_its_changes()
        {
            // A newly created entity starts in Added.
            var opcion = new Accion_opciones { Id = 1, Descripcion = "Sí", Fk_accion = 3 };
            Assert.Equal(ObjectState.Added, opcion.ChangeTracker.State);
            opcion.Descripcion = "No";
            // Edits to an Added entity leave it Added, with no originals recorded.
            Assert.Equal(ObjectState.Added, opcion.ChangeTracker.State);

            // MarkAsUnchanged starts tracking and takes the current values as the base for later
            // changes.
            opcion.MarkAsUnchanged();
            opcion.Descripcion = "Quizá";
            opcion.Fk_accion = 4;
            opcion.Fk_accion = 5;
            Assert.Equal(ObjectState.Modified, opcion.ChangeTracker.State);
            // Only the value before the first change is kept: Fk_accion went from 3 to 4 to 5, and
            // 3 is the original.
            Assert.Equal(3L, opcion.ChangeTracker.OriginalValues["Fk_accion"]);
            // Descripcion changed too but has no original recorded, so originals are kept for the
            // foreign key and not for every property.
            Assert.False(opcion.ChangeTracker.OriginalValues.ContainsKey("Descripcion"));
            // The key of a tracked entity that is not Added cannot change.
            Assert.Throws<InvalidOperationException>(() => opcion.Id = 2);

            // AcceptChanges makes the current values the new base: the state returns to Unchanged
            // and no originals remain.
            opcion.AcceptChanges();
            Assert.Equal(ObjectState.Unchanged, opcion.ChangeTracker.State);
            Assert.Empty(opcion.ChangeTracker.OriginalValues);
        }

        [Fact]
        public void Untracked_changes_are_not_recorded()
        {
            // A new entity does not track until MarkAsUnchanged or StartTracking is called.
            var opcion = new Accion_opciones { Id = 1, Fk_accion = 3 };
            // While tracking is off, setting State directly does not move the entity out of Added.
            opcion.ChangeTracker.State = ObjectState.Unchanged;
            Assert.Equal(ObjectState.Added, opcion.ChangeTracker.State);
            opcion.Fk_accion = 4;
            // An untracked edit of the foreign key does not record its original value either.
            Assert.Empty(opcion.ChangeTracker.OriginalValues);
        }

        [Fact]
        public void Linking_both_ends_sets_the_key_and_records_the_collection_change()
        {
            var accion = new Accion { Id = 10 };
            // The action is tracked and Unchanged before the option is linked, as if it had been
            // loaded.
            accion.MarkAsUnchanged();
            var opcion = new Accion_opciones { Id = 1 };

            // Adding from the collection side fills the option's reference and key from the action
            // and starts the option tracking.
            accion.Accion_opciones.Add(opcion);
            Assert.Same(accion, opcion.Accion);
            Assert.Equal(10L, opcion.Fk_accion);
            Assert.True(opcion.ChangeTracker.ChangeTrackingEnabled);
            // The action records the option as added to that collection, so ApplyChanges can
            // create the relationship.
            Assert.Contains(opcion, accion.ChangeTracker.ObjectsAddedToCollectionProperties["Accion_opciones"]);

            // Taking back what was added leaves no record; removing a loaded item is recorded.
            accion.Accion_opciones.Remove(opcion);
            // Removal clears the option's key. Because the add was still pending, the add record
            // is dropped and the collection's entry disappears entirely instead of being left
            // empty.
            Assert.Null(opcion.Fk_accion);
            Assert.False(accion.ChangeTracker.ObjectsAddedToCollectionProperties.ContainsKey("Accion_opciones"));
            var cargada = new Accion_opciones { Id = 2 };
            // With tracking off the add is not recorded, so cargada behaves like an option loaded
            // with its action.
            accion.ChangeTracker.ChangeTrackingEnabled = false;
            accion.Accion_opciones.Add(cargada);
            accion.ChangeTracker.ChangeTrackingEnabled = true;
            accion.Accion_opciones.Remove(cargada);
            // Removing such an item is recorded as a removal.
            Assert.Contains(cargada, accion.ChangeTracker.ObjectsRemovedFromCollectionProperties["Accion_opciones"]);
        }

        [Fact]
        public void Deleting_the_owner_deletes_its_options()
        {
            var accion = new Accion { Id = 10 };
            var opcion = new Accion_opciones { Id = 1 };
            accion.Accion_opciones.Add(opcion);
            // Both are marked Unchanged after linking, so they stand as loaded with no pending
            // collection records.
            accion.MarkAsUnchanged();
            opcion.MarkAsUnchanged();

            // Deleting the action cascades to its options: they become Deleted and leave the
            // action's collection.
            accion.MarkAsDeleted();
            Assert.Equal(ObjectState.Deleted, opcion.ChangeTracker.State);
            Assert.Empty(accion.Accion_opciones);
        }

        [Fact]
        public void ApplyChanges_takes_the_graph_into_the_context_in_each_entity_state()
        {
            using (var db = new Entities(ConnectionString))
            {
                var accion = new Accion { Id = 10, Descripcion = "Revisar" };
                accion.MarkAsUnchanged();
                // Two new options that still have the same default key.
                var nueva = new Accion_opciones();
                // Both keys are 0. As Added entities the context gives them temporary keys, so
                // they do not collide.
                var otraNueva = new Accion_opciones();
                var cambiada = new Accion_opciones { Id = 2 };
                var borrada = new Accion_opciones { Id = 3 };
                // Tracking is off while the two existing options are added, so they count as
                // loaded; StartTracking then records what follows.
                accion.ChangeTracker.ChangeTrackingEnabled = false;
                accion.Accion_opciones.Add(cambiada);
                accion.Accion_opciones.Add(borrada);
                cambiada.MarkAsUnchanged();
                borrada.MarkAsUnchanged();
                accion.StartTracking();
                accion.Accion_opciones.Add(nueva);
                accion.Accion_opciones.Add(otraNueva);
                cambiada.Descripcion = "Otra";
                // Removing and then marking Deleted records the removal and gives the option a
                // Deleted state for ApplyChanges.
                accion.Accion_opciones.Remove(borrada);
                borrada.MarkAsDeleted();

                // ApplyChanges attaches the graph reachable from the action and turns each tracker
                // state into the matching EntityState.
                db.Accions.ApplyChanges(accion);

                Assert.Equal(EntityState.Unchanged, db.ObjectStateManager.GetObjectStateEntry(accion).State);
                Assert.Equal(EntityState.Added, db.ObjectStateManager.GetObjectStateEntry(nueva).State);
                Assert.Equal(EntityState.Added, db.ObjectStateManager.GetObjectStateEntry(otraNueva).State);
                Assert.Equal(EntityState.Modified, db.ObjectStateManager.GetObjectStateEntry(cambiada).State);
                Assert.Equal(EntityState.Deleted, db.ObjectStateManager.GetObjectStateEntry(borrada).State);
                // The new option's key was filled by fixup when it was added to the action.
                Assert.Equal(10L, nueva.Fk_accion);
            }
        }

        [Fact]
        public void A_document_is_read_with_its_lines_and_their_rows_and_a_new_row_takes_the_documents_key()
        {
            using (var db = new Entities(ConnectionString))
            {
                // The dotted path includes the lines and, through each line, its tax rows; the
                // second Include adds the VAT rows, all in one SQL statement.
                string sql = db.Alb_compra.Include("Alb_compra_lineas.Alb_compra_lineas_impuestos").Include("Alb_compra_ivas").ToTraceString();
                Assert.Contains("[dbo].[Alb_compra_lineas_impuestos]", sql);
                Assert.Contains("[dbo].[Alb_compra_ivas]", sql);
            }
            var alb = new Alb_compra { Serie = "C", Numero = 9 };
            var iva = new Alb_compra_ivas { Id = Guid.NewGuid(), Codigo_iva = 1 };
            alb.Alb_compra_ivas.Add(iva);
            Assert.Same(alb, iva.Alb_compra);
            // The child's key columns are the document's composite key, Serie and Numero, copied
            // from the document by fixup.
            Assert.Equal("C", iva.Serie);
            Assert.Equal(9L, iva.Numero);
        }

        [Fact]
        public void The_prices_of_a_campaign_are_asked_with_their_lines()
        {
            // Grabadora supplies the context; after the operation its Consultas must hold exactly
            // one SQL text.
            var conexion = new Grabadora();
            var servicio = new ZalriNex.SolrelorService { db = conexion.Entidades() };
            // The operation is answered by the service's DataManager, on the same context.
            servicio.Variables.CadenaConexio = "grabadora";
            servicio.Variables.Database = Grabadora.BaseDatos;
            // The DataManager gets the same context, so its query goes through Grabadora too.
            servicio.dataManager.db = servicio.db;
            var cabecera = new Precios_campañas { Fk_seccion = 2, Fk_campaña = 2024, Tipo_liq = 1, Codigo_plantilla_precios_persona = "P1" };

            // The header is passed with the operation code, wrapped in ObjGlobal.
            servicio.OperacionesEspeciales(OperacionEspecial.PRECIOS_CAMPAÑAS_GET_BY_CABECERA, new ObjGlobal(cabecera));

            // The single statement is the header query limited to one row, which Entity Framework
            // aliases Limit1, joined to its lines on the header Id.
            Assert.Contains("LEFT OUTER JOIN [dbo].[Precios_campañas_lineas] AS [Extent2] ON [Limit1].[Id] = [Extent2].[Fk_Id]", conexion.Consultas.Single());
        }

        [Fact]
        public void A_note_gets_its_line_amounts_VAT_rows_other_taxes_and_total()
        {
            var alb = new Alb_venta { Serie = "A", Numero = 1 };
            // Expected figures: the base is 10 × 2 = 20, and VAT at 21% of 20 is 4.2.
            var linea = new Alb_venta_lineas { Id = Guid.NewGuid(), Serie = "A", Numero = 1, Linea = 1, Precio_bruto = 10m, Cantidad = 2m, Codigo_iva = 1, Valor_iva = 21m };
            linea.Alb_venta_lineas_impuestos.Add(new Alb_venta_lineas_impuestos { Id = Guid.NewGuid(), Codigo_impuesto = 5, Importe_base = 1m, Importe_iva = 0.21m, Importe_total = 1.21m });
            alb.Alb_venta_lineas.Add(linea);
            // The document-level row for tax code 5 starts with no amounts; the calculation must
            // fill them.
            alb.Alb_venta_impuestos.Add(new Alb_venta_impuestos { Id = Guid.NewGuid(), Serie = "A", Numero = 1, Codigo_impuesto = 5, Repercutir_total_documento = true });
            // A VAT row of a code no line has any more, already saved.
            var vieja = new Alb_venta_ivas { Id = Guid.NewGuid(), Serie = "A", Numero = 1, Codigo_iva = 2 };
            alb.Alb_venta_ivas.Add(vieja);
            // Marking the row Unchanged makes it a saved row, so dropping it must mark it Deleted
            // rather than just remove it.
            vieja.MarkAsUnchanged();

            // Line amounts come first, because the document's VAT rows and totals are built from
            // them.
            linea.ActualizaImportes(null, null, null);
            alb.ActualizaSubTotalesYTotales();

            Assert.Equal(20m, linea.Importe_base);
            Assert.Equal(4.2m, linea.Importe_iva);
            // There is one VAT row per code the lines use. Code 1 gets the line's 20 and 4.2, for
            // a total of 24.2.
            var iva = alb.Alb_venta_ivas.Single(x => x.Codigo_iva == 1);
            Assert.Equal(20m, iva.Importe_base);
            Assert.Equal(4.2m, iva.Importe_iva);
            Assert.Equal(24.2m, iva.Importe_total);
            Assert.Equal(ObjectState.Deleted, vieja.ChangeTracker.State);
            // The document tax row takes the 1.21 of the line's tax.
            Assert.Equal(1.21m, alb.Alb_venta_impuestos.Single().Importe_total);
            // The total is 24.2 plus the tax row's 1.21 = 25.41, and the amount to collect is the
            // same.
            Assert.Equal(25.41m, alb.Total_factura);
            Assert.Equal(25.41m, alb.Total_cobrar_pagar);
        }

        [Fact]
        public void A_ticket_with_VAT_included_puts_the_rounding_of_its_base_on_the_largest_line()
        {
            var fac = new Facturas_simpl_cabecera { Serie = "T", Numero = 1, Iva_incluido = true, Dto_pp = 0m, Dto_esp = 0m };
            for (short i = 1; i <= 3; i++)
            {
                // A price of 1 with 21% VAT included gives a base of 1 / 1.21 = 0.826…, rounded to
                // 0.83 on each line.
                var lin = new Facturas_simpl_lineas { Id = Guid.NewGuid(), Serie = "T", Numero = 1, Linea = i, PVP = 1m, Cantidad = 1m, Fk_codigo_iva = 1, Valor_iva = 21m, Tarifa_iva_incluido = true };
                lin.ActualizaImportes(0m, 0m, null);
                Assert.Equal(0.83m, lin.Importe_base);
                fac.Facturas_simpl_lineas.Add(lin);
            }

            // From the total of 3, the base is 3 / 1.21 = 2.479…, rounded to 2.48, and the VAT is
            // 0.52, while the lines sum 3 × 0.83 = 2.49.
            fac.ActualizaTotalesIvasImpuestos();

            var iva = fac.Facturas_simpl_ivas.Single();
            Assert.Equal(1, iva.Codigo_iva);
            Assert.Equal(2.48m, iva.Importe_base);
            Assert.Equal(0.52m, iva.Importe_iva);
            Assert.Equal(3m, fac.Total_factura);
            // The cent of difference is taken off a line, so the line bases sum to the VAT row's
            // 2.48 and bases plus VAT still sum to 3.
            Assert.Equal(2.48m, fac.Facturas_simpl_lineas.Sum(x => x.Importe_base));
            Assert.Equal(3m, fac.Facturas_simpl_lineas.Sum(x => x.Importe_base + x.Importe_iva));
        }

        [Fact]
        public void Due_dates_split_the_total_by_the_payment_method_and_fall_on_the_suppliers_payment_day()
        {
            var fac = new Fac_compra
            {
                Serie = "C", Numero = 4, Codigo_persona = "P1", Fecha_hora = new DateTime(2026, 1, 15), Total_cobrar_pagar = 100m, Forma_pago = 7,
                Formas_de_pago = new Formas_de_pago { Codigo = 7, Numero_vencimientos = 3, Venc1 = 30, Venc2 = 60, Venc3 = 90, Importes_proporcionales = true },
                Persona = new Persona { Codigo = "P1", Dia_pago_prov1 = 5 },
            };

            fac.ActualizaVencimientos();

            // The proportional amounts are 100 / 3 = 33.33 for each due date but the last, which
            // takes the remainder 100 − 66.66 = 33.34.
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, fac.Vencimientos.Select(v => v.importe_vencimiento.Value));
            // 14 Feb, 16 Mar and 15 Apr move to the next 5th.
            Assert.Equal(new[] { new DateTime(2026, 3, 5), new DateTime(2026, 4, 5), new DateTime(2026, 5, 5) }, fac.Vencimientos.Select(v => v.fecha_vencimiento.Value));
            // Each due date carries the document's series type, number and payment method.
            Assert.All(fac.Vencimientos, v =>
            {
                Assert.Equal("FC", v.SerieTipoDoc);
                Assert.Equal(4L, v.numero_documento);
                Assert.Equal(1m, v.cobro_pago);
                Assert.Equal(7, v.fk_forma_pago);
            });

            // A zero total clears the due dates built earlier instead of keeping them.
            fac.Total_cobrar_pagar = 0m;
            fac.ActualizaVencimientos();
            Assert.Empty(fac.Vencimientos);
        }

        [Fact]
        public void AceptaFKs_keeps_the_keys_and_leaves_the_lookup_entities_out_of_ApplyChanges()
        {
            using (var db = new Entities(ConnectionString))
            {
                var persona = new Persona { Codigo = "P1" };
                var liq = new Liquidacione { Id = 3, Serie = "L", Numero = 3 };
                // Setting the reference fills Fk_persona with "P1" by fixup.
                liq.Persona = persona;
                liq.MarkAsUnchanged();
                persona.MarkAsUnchanged();

                // AceptaFKs drops the lookup reference while keeping its key.
                liq.AceptaFKs();

                Assert.Null(liq.Persona);
                Assert.Equal("P1", liq.Fk_persona);
                // Dropping the reference does not mark the settlement Modified.
                Assert.Equal(ObjectState.Unchanged, liq.ChangeTracker.State);
                db.Liquidaciones.ApplyChanges(liq);
                Assert.Equal(EntityState.Unchanged, db.ObjectStateManager.GetObjectStateEntry(liq).State);
                ObjectStateEntry entry;
                // Only the settlement entered the context: ApplyChanges no longer reaches the
                // person through the graph.
                Assert.False(db.ObjectStateManager.TryGetObjectStateEntry(persona, out entry));
            }
        }

        [Fact]
        public void A_credit_copy_of_a_harvest_note_is_a_new_note_with_the_signs_changed()
        {
            var original = new Alb_liq { Id = Guid.NewGuid(), Serie = "A", Numero = 5 };
            var lin = new Alb_liq_lin { Id = Guid.NewGuid(), Serie = "A", Numero = 5, Linea = 1, Cantidad_bruta = 1000m, Cantidad_neta = 900m, Bultos = 3 };
            // The line's partition, already settled.
            lin.Alb_liq_lin_part.Add(new Alb_liq_lin_part { Serie = "A", Numero = 5, Linea = 1, Persona = "S1", Cantidad_neta = 900m, Liquidat = true });
            original.Alb_liq_lin.Add(lin);
            original.MarkAsUnchanged();
            lin.MarkAsUnchanged();

            // Clone gives a separate graph; the last checks show that changes to the copy do not
            // reach the original.
            var copia = original.Clone();
            // With true, renumbering to series B, number 8 also turns the copy into a negative
            // note.
            copia.GenerateCamposDuplicados(true, "B", 8);

            var linCopia = copia.Alb_liq_lin.Single();
            var part = linCopia.Alb_liq_lin_part.Single();
            // Every level of the copy is Added, so it saves as a new note rather than updating the
            // original.
            Assert.Equal(ObjectState.Added, copia.ChangeTracker.State);
            Assert.Equal(ObjectState.Added, linCopia.ChangeTracker.State);
            Assert.Equal(ObjectState.Added, part.ChangeTracker.State);
            // New Guid keys keep the copy's rows from clashing with the original's.
            Assert.NotEqual(original.Id, copia.Id);
            Assert.NotEqual(lin.Id, linCopia.Id);
            // The new series and number reach the line and its partition.
            Assert.Equal(new object[] { "B", 8L, "B", 8L }, new object[] { linCopia.Serie, linCopia.Numero, part.Serie, part.Numero });
            Assert.Equal(-1000m, linCopia.Cantidad_bruta);
            Assert.Equal(-3, linCopia.Bultos);
            Assert.Equal(-900m, part.Cantidad_neta);
            // The copy's partition is not settled, though the original's was.
            Assert.False(part.Liquidat);
            // The original note is left as it was.
            Assert.Equal(1000m, lin.Cantidad_bruta);
            Assert.Equal("A", lin.Serie);
        }

        [Fact]
        public void The_purchase_invoice_export_squares_lines_and_splits_to_the_VAT_base()
        {
            var fac = new Fac_compra { Serie = "C", Numero = 1 };
            fac.Fac_compra_ivas.Add(new Fac_compra_ivas { Codigo_iva = 1, Importe_base = 100m });
            // Expected figures: the lines sum 60.01 + 39.98 = 99.99, one cent under the VAT base
            // of 100.
            var grande = new Fac_compra_lineas { Id = Guid.NewGuid(), Codigo_iva = 1, Importe_base = 60.01m };
            grande.Fac_compra_repartos.Add(new Fac_compra_repartos { importe = 30m });
            grande.Fac_compra_repartos.Add(new Fac_compra_repartos { importe = 30.01m });
            fac.Fac_compra_lineas.Add(grande);
            fac.Fac_compra_lineas.Add(new Fac_compra_lineas { Id = Guid.NewGuid(), Codigo_iva = 1, Importe_base = 39.98m });

            // The difference goes to the larger line, which becomes 60.02, so the lines match the
            // VAT base.
            fac.CuadreAsientoAlralia();

            Assert.Equal(60.02m, grande.Importe_base);
            Assert.Equal(100m, fac.Fac_compra_lineas.Sum(x => x.Importe_base));
            // The line's splits are adjusted to sum to its new base. The cent goes to the second
            // split, which is also the larger: 30.01 becomes 30.02.
            Assert.Equal(new[] { 30m, 30.02m }, grande.Fac_compra_repartos.Select(x => x.importe));
        }
    }
}
