/*
 * Saves a batch of N43 import-control entities in one transaction and reports the outcome through
 * a ClsEstado instead of throwing.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Transactions;

// Members of Control_importaciones_N43Repository that the service (005) calls.
namespace CalreNix
{
    public partial class Control_importaciones_N43Repository
    {
        /// <summary>Saves every N43 import control of the list in the state its tracker records, in one transaction.</summary>
        public ClsEstado<Control_importaciones_N43> Control_importaciones_N43_UpdateAll(List<Control_importaciones_N43> listImportaciones)
        {
            ClsEstado<Control_importaciones_N43> oRespuesta = new ClsEstado<Control_importaciones_N43>();
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    Entities db = (Entities)Context;
                    // A null list counts as empty: SaveChanges still runs and the result reports
                    // success with nothing written.
                    foreach (Control_importaciones_N43 importacion in listImportaciones ?? new List<Control_importaciones_N43>())
                        db.Control_importaciones_N43.ApplyChanges(importacion);
                    db.SaveChanges();
                    // Disposing the scope without Complete rolls back. Any exception before this
                    // line skips Complete, so no entity of the batch is kept.
                    scope.Complete();
                }
                oRespuesta.Estado = true;
                oRespuesta.Mensaje = "Actualizado correctamente";
            }
            catch (Exception e)
            {
                oRespuesta.Estado = false;
                // The inner exception's message is appended straight after the outer one, with no
                // separator.
                oRespuesta.Mensaje = e.Message + (e.InnerException != null ? e.InnerException.Message : string.Empty);
                oRespuesta.AddException(e);
            }
            return oRespuesta;
        }
    }
}
