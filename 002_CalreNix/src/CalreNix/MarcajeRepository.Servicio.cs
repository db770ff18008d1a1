using Globales;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

// Members of MarcajeRepository that the service (005) calls.
namespace CalreNix
{
    public partial class MarcajeRepository
    {
        /// <summary>
        /// The minutes the operator (obj.string1) registered on the operation of the order
        /// (Op_operaciones id, main slot): the sum of Op_operaciones_registro.Minutos.
        /// </summary>
        public ObjGlobal GetTiempoMarcajesOpOperacionYOperario(ObjGlobal obj)
        {
            var resultado = new ObjGlobal();
            try
            {
                decimal? minutos = Context.ExecuteStoreQuery<decimal?>(
                    "SELECT CAST(SUM(Minutos) AS decimal(20,6)) FROM Op_operaciones_registro WHERE Fk_op_operaciones = @id AND Fk_operario = @operario",
                    new SqlParameter("@id", obj.DeSerializa<Guid>()), new SqlParameter("@operario", obj.string1 ?? string.Empty)).FirstOrDefault();
                resultado.Serializa(minutos ?? 0);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }

        /// <summary>Saves the markings sent in the state their change trackers record, in one transaction.</summary>
        public ObjGlobal UpdateListaMarcajes(List<Marcaje> marcajes)
        {
            var resultado = new ObjGlobal();
            try
            {
                using (TransactionScope transaction = new TransactionScope())
                {
                    foreach (Marcaje marcaje in marcajes)
                        ((Entities)Context).Marcajes.ApplyChanges(marcaje);
                    Context.SaveChanges();
                    transaction.Complete();
                }
                foreach (Marcaje marcaje in marcajes) marcaje.AcceptChanges();
                resultado.Serializa(marcajes);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }
    }
}
