using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

// Members of Archivo_RVCRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Archivo_RVCRepository
    {
        /// <summary>
        /// Saves the rows read from an RVC file (tipo: 1 RVC, 0 DP, 2 pastures) as one import: each
        /// row replaces the stored one of its Serie and Numero and carries the import's id, date and
        /// user. All rows are saved in one transaction.
        /// </summary>
        public ObjGlobal GuardarArchivo(List<Archivo_RVC> archivos, int tipo)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Entities db = (Entities)Context;
                Guid idImportacion = Guid.NewGuid();
                DateTime ahora = DateTime.Now;
                int filas = 0;
                using (TransactionScope scope = new TransactionScope())
                {
                    foreach (Archivo_RVC fila in archivos ?? new List<Archivo_RVC>())
                    {
                        Archivo_RVC existente = db.Archivo_RVC.FirstOrDefault(x => x.Serie == fila.Serie && x.Numero == fila.Numero);
                        if (existente != null)
                        {
                            db.Archivo_RVC.DeleteObject(existente);
                            db.SaveChanges();
                        }
                        fila.Id_importacion = idImportacion;
                        fila.Fecha_hora_importacion = ahora;
                        fila.Usuario_importacion = variablesConexion.UsuarioApp;
                        fila.MarkAsAdded();
                        db.Archivo_RVC.ApplyChanges(fila);
                        filas++;
                    }
                    db.SaveChanges();
                    scope.Complete();
                }
                resultado.Serializa(filas);
                resultado.Estado = true;
                resultado.Mensaje = string.Format("Registros importados: {0}.", filas);
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
