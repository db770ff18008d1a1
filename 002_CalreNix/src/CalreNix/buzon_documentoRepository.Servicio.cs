using System;
using System.Collections.Generic;
using System.Linq;

// Members of buzon_documentoRepository that the service (005) calls.
namespace CalreNix
{
    public partial class buzon_documentoRepository
    {
        /// <summary>The mailbox document imported from the exported document of the id (id_exportacion); null when there is none.</summary>
        public buzon_documento GetDocumentoRealcionado(int id)
        {
            return ObjectSet.FirstOrDefault(x => x.id_exportacion == id);
        }

        /// <summary>
        /// Deletes, with their contents, the imported mailbox documents whose exported document
        /// (id_exportacion) was deleted at the origin. Returns how many were deleted.
        /// </summary>
        public int DeleteEliminadosImporacion(List<int> idsExportacion)
        {
            List<int?> ids = (idsExportacion ?? new List<int>()).Select(x => (int?)x).Distinct().ToList();
            if (ids.Count == 0)
                return 0;
            Entities db = (Entities)Context;
            List<buzon_documento> documentos = ObjectSet.Where(x => ids.Contains(x.id_exportacion)).ToList();
            List<int> idsDocumentos = documentos.Select(x => x.id).ToList();
            foreach (buzon_documento_contenido contenido in db.buzon_documento_contenido.Where(x => idsDocumentos.Contains(x.fk_documento)).ToList())
                db.buzon_documento_contenido.DeleteObject(contenido);
            foreach (buzon_documento documento in documentos)
                ObjectSet.DeleteObject(documento);
            db.SaveChanges();
            return documentos.Count;
        }
    }
}
