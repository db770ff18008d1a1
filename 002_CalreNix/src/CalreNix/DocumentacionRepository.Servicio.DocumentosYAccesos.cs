/*
 * Finds, lists and maintains document records. GetDocumentosByFiltro narrows the V_Documentacion
 * view by each filled filter field. The access history comes back wrapped in an ObjGlobal.
 * Documentacion_GenerateDocumentacionFromFiles scans the folder set in Parametros and adds a
 * Documentacion row for each file whose relative path is not stored yet, numbering codes on from
 * the current maximum. Documentacion_DeleteDocumentacionFromDate removes rows by upload date. Both
 * writing methods report through ClsEstado with the row count in Tag, and each saves the shared
 * Entities context once, at the end.
 */
using Globales;
using Globales.ClasesGlobales.Documentos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

// Members of DocumentacionRepository that the service (005) calls: search, access history and the
// rebuild of the documentation from the files of the documentation folder.
namespace CalreNix
{
    public partial class DocumentacionRepository
    {
        /// <summary>The documents (V_Documentacion) of the filter, newest first.</summary>
        public List<V_Documentacion> GetDocumentosByFiltro(DocumentacionConsultaDto filtro)
        {
            // The query stays an IQueryable, so each Where below joins one database query that
            // runs only at ToList; a null filter returns every document.
            IQueryable<V_Documentacion> documentos = ((Entities)Context).V_Documentacion;
            if (filtro != null)
            {
                if (!string.IsNullOrEmpty(filtro.Fk_cliente)) documentos = documentos.Where(x => x.Fk_cliente == filtro.Fk_cliente);
                if (!string.IsNullOrEmpty(filtro.Fk_articulo)) documentos = documentos.Where(x => x.Fk_articulo == filtro.Fk_articulo);
                if (!string.IsNullOrEmpty(filtro.Fk_representante)) documentos = documentos.Where(x => x.Fk_representante == filtro.Fk_representante);
                if (filtro.Fk_centro.HasValue) { int centro = filtro.Fk_centro.Value; documentos = documentos.Where(x => x.Fk_centro == centro); }
                if (filtro.Fk_tipo_documento.HasValue) { short tipo = filtro.Fk_tipo_documento.Value; documentos = documentos.Where(x => x.Fk_tipo_documento == tipo); }
                if (!string.IsNullOrEmpty(filtro.SerieTipoDoc)) documentos = documentos.Where(x => x.SerieTipoDoc == filtro.SerieTipoDoc);
                if (!string.IsNullOrEmpty(filtro.Codigo_serie)) documentos = documentos.Where(x => x.Codigo_serie == filtro.Codigo_serie);
                if (filtro.Codigo_numero.HasValue) { long numero = filtro.Codigo_numero.Value; documentos = documentos.Where(x => x.Codigo_numero == numero); }
                if (filtro.Codigo_unique.HasValue) { Guid unico = filtro.Codigo_unique.Value; documentos = documentos.Where(x => x.Codigo_unique == unico); }
                if (!string.IsNullOrEmpty(filtro.Codigo_string)) documentos = documentos.Where(x => x.Codigo_string == filtro.Codigo_string);
                if (!string.IsNullOrEmpty(filtro.Lote)) documentos = documentos.Where(x => x.Lote == filtro.Lote);
                // FechaDesde drops its time, so the whole start day counts.
                if (filtro.FechaDesde.HasValue) { DateTime desde = filtro.FechaDesde.Value.Date; documentos = documentos.Where(x => x.Fecha_subida >= desde); }
                // The upper bound is exclusive and taken from the next midnight: FechaHasta 10
                // March 15:30 becomes < 11 March 00:00, so every upload of 10 March matches.
                if (filtro.FechaHasta.HasValue) { DateTime hasta = filtro.FechaHasta.Value.Date.AddDays(1); documentos = documentos.Where(x => x.Fecha_subida < hasta); }
                // A document matches when any one of the four text columns contains the text.
                if (!string.IsNullOrEmpty(filtro.Texto))
                    documentos = documentos.Where(x => x.Nombre.Contains(filtro.Texto) || x.Descripcion.Contains(filtro.Texto) || x.Notas.Contains(filtro.Texto) || x.Referencia.Contains(filtro.Texto));
            }
            return documentos.OrderByDescending(x => x.Fecha_subida).ToList();
        }

        /// <summary>The accesses to the document, newest first.</summary>
        public ObjGlobal Documentacion_GetHistoricoAccesos(long codigoDocumentacion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                resultado.Serializa(((Entities)Context).Documentacion_hist_accesos.Where(x => x.Fk_documentacion == codigoDocumentacion)
                    .OrderByDescending(x => x.Fecha_hora).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // The inner exception's message, when there is one, follows the outer one after a
                // carriage return.
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Adds a document for each file of the documentation folder (Parametros.Ruta_documentacion,
        /// subfolders included) that no document points at yet: the path relative to the folder,
        /// the file name and its dates. Tag is the number of documents added.
        /// </summary>
        public ClsEstado<object> Documentacion_GenerateDocumentacionFromFiles()
        {
            ClsEstado<object> estado = new ClsEstado<object>();
            try
            {
                Entities db = (Entities)Context;
                string raiz = db.Parametros.Select(x => x.Ruta_documentacion).FirstOrDefault();
                // An empty setting or a missing folder throws, and the catch below turns that into
                // a failed state, so the caller never gets the exception.
                if (string.IsNullOrEmpty(raiz) || !Directory.Exists(raiz))
                    throw new DirectoryNotFoundException("No existe la carpeta de documentación: " + raiz);
                // The full path without a trailing separator lets raiz.Length cut exactly the
                // folder prefix: raiz "C:\Docs" and file "C:\Docs\a\b.pdf" give "a\b.pdf", the
                // form stored in Ruta_parcial.
                raiz = Path.GetFullPath(raiz).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                // Stored paths are compared without regard to case, and rows with no path are left
                // out.
                HashSet<string> existentes = new HashSet<string>(db.Documentacions.Select(x => x.Ruta_parcial).Where(x => x != null).ToList(), StringComparer.OrdinalIgnoreCase);
                // New codes follow the highest stored one; on an empty table the maximum is null,
                // becomes 0, and the first file gets 1.
                long codigo = db.Documentacions.Select(x => (long?)x.Codigo).Max() ?? 0;
                int añadidos = 0;
                foreach (string fichero in Directory.GetFiles(raiz, "*", SearchOption.AllDirectories))
                {
                    string relativa = fichero.Substring(raiz.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    if (existentes.Contains(relativa))
                        continue;
                    FileInfo info = new FileInfo(fichero);
                    db.Documentacions.AddObject(new Documentacion
                    {
                        Codigo = ++codigo,
                        Nombre = info.Name,
                        Ruta_parcial = relativa,
                        Fecha_documento = info.LastWriteTime,
                        Fecha_subida = info.CreationTime,
                        Usuario_subida = variablesConexion.UsuarioApp
                    });
                    // Recording the path keeps a second file that differs only in case from also
                    // being added in this run.
                    existentes.Add(relativa);
                    añadidos++;
                }
                // Added rows reach the database only here; an exception earlier in the loop means
                // none of them is saved.
                db.SaveChanges();
                estado.Tag = añadidos;
                estado.Estado = true;
            }
            catch (Exception ex)
            {
                // The error is recorded on the returned state instead of being thrown.
                estado.AddException(ex);
            }
            return estado;
        }

        /// <summary>Deletes the documents uploaded on or after the date. Tag is the number deleted.</summary>
        public ClsEstado<object> Documentacion_DeleteDocumentacionFromDate(DateTime date)
        {
            ClsEstado<object> estado = new ClsEstado<object>();
            try
            {
                Entities db = (Entities)Context;
                // The matching rows are loaded first, so each can be deleted and their count
                // reported; the date is compared with its time, not just its day.
                List<Documentacion> documentos = db.Documentacions.Where(x => x.Fecha_subida >= date).ToList();
                foreach (Documentacion documento in documentos)
                    db.Documentacions.DeleteObject(documento);
                db.SaveChanges();
                estado.Tag = documentos.Count;
                estado.Estado = true;
            }
            catch (Exception ex)
            {
                estado.AddException(ex);
            }
            return estado;
        }
    }
}
