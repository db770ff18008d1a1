using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Movimientos_temporalesRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Movimientos_temporalesRepository
    {
        /// <summary>
        /// Refreshes the user's temporary stock of the document type: her temporary movements of that type are replaced
        /// by the ones given, in one transaction.
        /// </summary>
        public ObjGlobal RefrescaEstocTemporal(string serieTipoDoc, string Id_usuario, List<Movimientos_temporales> listMovimientos)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                using (var transaccion = new System.Transactions.TransactionScope())
                {
                    DeleteAllByTipus(serieTipoDoc, Id_usuario);
                    foreach (var movimiento in listMovimientos ?? new List<Movimientos_temporales>())
                    {
                        movimiento.MarkAsAdded();
                        ObjectSet.ApplyChanges(movimiento);
                    }
                    Context.SaveChanges();
                    transaccion.Complete();
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }
    }
}
