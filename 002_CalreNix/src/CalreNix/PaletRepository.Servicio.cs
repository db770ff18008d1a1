using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

// Members of PaletRepository that the service (005) calls.
namespace CalreNix
{
    public partial class PaletRepository
    {
        /// <summary>The pallets (Palets) that came in or went out with the document (type of document, series and number).</summary>
        public ObjGlobal GetPaletsBySerieTipoDocSerieNumero(SerieNumero documento)
        {
            return FilasServicio.DataSetGlobal(variablesConexion, "Palets",
                @"SELECT * FROM Palets
                  WHERE (Entrada_SerieTipoDoc = @tipo AND Entrada_Serie = @serie AND Entrada_Numero = @numero)
                     OR (Salida_SerieTipoDoc = @tipo AND Salida_Serie = @serie AND Salida_Numero = @numero)
                  ORDER BY SSCC",
                new SqlParameter("@tipo", documento.SerieTipoDoc ?? string.Empty), new SqlParameter("@serie", documento.Serie ?? string.Empty), new SqlParameter("@numero", documento.Numero));
        }

        /// <summary>The pallets (Palets) of the SSCC codes.</summary>
        public ObjGlobal GetPaletsByListaSSCC(List<string> listaSSCC)
        {
            var parametros = new List<SqlParameter>();
            string sql = "SELECT * FROM Palets WHERE SSCC IN (" + FilasServicio.ListaIn(listaSSCC ?? new List<string>(), parametros) + ") ORDER BY SSCC";
            return FilasServicio.DataSetGlobal(variablesConexion, "Palets", sql, parametros.ToArray());
        }

        /// <summary>Saves the pallets sent (with their lines) in the state their change trackers record, in one transaction.</summary>
        public ObjGlobal UpdateListaPalets(List<Palet> palets)
        {
            var resultado = new ObjGlobal();
            try
            {
                using (TransactionScope transaction = new TransactionScope())
                {
                    foreach (Palet palet in palets)
                        ((Entities)Context).Palets.ApplyChanges(palet);
                    Context.SaveChanges();
                    transaction.Complete();
                }
                foreach (Palet palet in palets) palet.AcceptChanges();
                resultado.Serializa(palets);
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
