using System;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using CalreNix;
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
                var container = db.MetadataWorkspace.GetEntityContainer(db.DefaultContainerName, DataSpace.CSpace);
                var store = ((EntityConnection)db.Connection).GetMetadataWorkspace().GetEntityContainer("SolrelorModelStoreContainer", DataSpace.SSpace);
                Assert.True(container.BaseEntitySets.Count > 400);
                foreach (EntitySet set in container.BaseEntitySets.OfType<EntitySet>())
                {
                    var query = (ObjectQuery)typeof(Entities).GetProperty(set.Name).GetValue(db, null);
                    string table = (string)store.GetEntitySetByName(set.Name, false).MetadataProperties["Table"].Value;
                    Assert.Contains("FROM [dbo].[" + table + "] AS [Extent1]", query.ToTraceString());
                }
            }
        }

        [Fact]
        public void A_query_carries_its_filter_and_parameters()
        {
            using (var db = new Entities(ConnectionString))
            {
                long accion = 7;
                var query = (ObjectQuery)db.Accion_opciones.Where(o => o.Fk_accion == accion && o.Descripcion.StartsWith("No"));
                string sql = query.ToTraceString();
                Assert.Contains("[Extent1].[Fk_accion] = @p__linq__0", sql);
                Assert.Contains("LIKE N'No%'", sql);
                Assert.Equal(7L, query.Parameters.Single().Value);

                // A navigation of the model joins the related table.
                string include = db.Accions.Include("Accion_opciones").ToTraceString();
                Assert.Contains("LEFT OUTER JOIN [dbo].[Accion_opciones] AS [Extent2] ON [Extent1].[Id] = [Extent2].[Fk_accion]", include);
            }
        }

        [Fact]
        public void A_tracked_entity_records_its_changes()
        {
            var opcion = new Accion_opciones { Id = 1, Descripcion = "Sí", Fk_accion = 3 };
            Assert.Equal(ObjectState.Added, opcion.ChangeTracker.State);
            opcion.Descripcion = "No";
            Assert.Equal(ObjectState.Added, opcion.ChangeTracker.State);

            opcion.MarkAsUnchanged();
            opcion.Descripcion = "Quizá";
            opcion.Fk_accion = 4;
            opcion.Fk_accion = 5;
            Assert.Equal(ObjectState.Modified, opcion.ChangeTracker.State);
            Assert.Equal(3L, opcion.ChangeTracker.OriginalValues["Fk_accion"]);
            Assert.False(opcion.ChangeTracker.OriginalValues.ContainsKey("Descripcion"));
            Assert.Throws<InvalidOperationException>(() => opcion.Id = 2);

            opcion.AcceptChanges();
            Assert.Equal(ObjectState.Unchanged, opcion.ChangeTracker.State);
            Assert.Empty(opcion.ChangeTracker.OriginalValues);
        }

        [Fact]
        public void Untracked_changes_are_not_recorded()
        {
            var opcion = new Accion_opciones { Id = 1, Fk_accion = 3 };
            opcion.ChangeTracker.State = ObjectState.Unchanged;
            Assert.Equal(ObjectState.Added, opcion.ChangeTracker.State);
            opcion.Fk_accion = 4;
            Assert.Empty(opcion.ChangeTracker.OriginalValues);
        }

        [Fact]
        public void Linking_both_ends_sets_the_key_and_records_the_collection_change()
        {
            var accion = new Accion { Id = 10 };
            accion.MarkAsUnchanged();
            var opcion = new Accion_opciones { Id = 1 };

            accion.Accion_opciones.Add(opcion);
            Assert.Same(accion, opcion.Accion);
            Assert.Equal(10L, opcion.Fk_accion);
            Assert.True(opcion.ChangeTracker.ChangeTrackingEnabled);
            Assert.Contains(opcion, accion.ChangeTracker.ObjectsAddedToCollectionProperties["Accion_opciones"]);

            // Taking back what was added leaves no record; removing a loaded item is recorded.
            accion.Accion_opciones.Remove(opcion);
            Assert.Null(opcion.Fk_accion);
            Assert.False(accion.ChangeTracker.ObjectsAddedToCollectionProperties.ContainsKey("Accion_opciones"));
            var cargada = new Accion_opciones { Id = 2 };
            accion.ChangeTracker.ChangeTrackingEnabled = false;
            accion.Accion_opciones.Add(cargada);
            accion.ChangeTracker.ChangeTrackingEnabled = true;
            accion.Accion_opciones.Remove(cargada);
            Assert.Contains(cargada, accion.ChangeTracker.ObjectsRemovedFromCollectionProperties["Accion_opciones"]);
        }

        [Fact]
        public void Deleting_the_owner_deletes_its_options()
        {
            var accion = new Accion { Id = 10 };
            var opcion = new Accion_opciones { Id = 1 };
            accion.Accion_opciones.Add(opcion);
            accion.MarkAsUnchanged();
            opcion.MarkAsUnchanged();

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
                var otraNueva = new Accion_opciones();
                var cambiada = new Accion_opciones { Id = 2 };
                var borrada = new Accion_opciones { Id = 3 };
                accion.ChangeTracker.ChangeTrackingEnabled = false;
                accion.Accion_opciones.Add(cambiada);
                accion.Accion_opciones.Add(borrada);
                cambiada.MarkAsUnchanged();
                borrada.MarkAsUnchanged();
                accion.StartTracking();
                accion.Accion_opciones.Add(nueva);
                accion.Accion_opciones.Add(otraNueva);
                cambiada.Descripcion = "Otra";
                accion.Accion_opciones.Remove(borrada);
                borrada.MarkAsDeleted();

                db.Accions.ApplyChanges(accion);

                Assert.Equal(EntityState.Unchanged, db.ObjectStateManager.GetObjectStateEntry(accion).State);
                Assert.Equal(EntityState.Added, db.ObjectStateManager.GetObjectStateEntry(nueva).State);
                Assert.Equal(EntityState.Added, db.ObjectStateManager.GetObjectStateEntry(otraNueva).State);
                Assert.Equal(EntityState.Modified, db.ObjectStateManager.GetObjectStateEntry(cambiada).State);
                Assert.Equal(EntityState.Deleted, db.ObjectStateManager.GetObjectStateEntry(borrada).State);
                Assert.Equal(10L, nueva.Fk_accion);
            }
        }
    }
}
