using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// The envelope of the service calls (ObjGlobal) and the SQL the repositories build from their
    /// filters. Nothing here opens the connection.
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
    }
}
