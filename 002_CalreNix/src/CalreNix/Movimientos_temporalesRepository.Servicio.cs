using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Movimientos_temporalesRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Movimientos_temporalesRepository
    {
        /// <summary>Deletes the user's temporary movements of the document type.</summary>
        public bool DeleteAllByTipus(string serieTipoDoc, string usuario)
        {
            Context.ExecuteStoreCommand("DELETE FROM Movimientos_temporales WHERE SerieTipoDoc = {0} AND Usuario = {1}", serieTipoDoc, usuario);
            return true;
        }
    }
}
