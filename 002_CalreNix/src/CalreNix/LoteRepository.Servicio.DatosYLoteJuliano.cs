using Globales;
using System;
using System.Linq;

// Members of LoteRepository that the service (005) calls: lot data by its keys and the Julian lot code of a centre.
namespace CalreNix
{
    public partial class LoteRepository
    {
        /// <summary>
        /// Saves the data of the lot sent (Lote) on the lot of the same article and code: its
        /// values replace the stored ones. A lot that does not exist is added when
        /// crearSiNoExiste, else the answer says so. The lot saved is returned.
        /// </summary>
        public ObjGlobal UpdateDatosByClaves(ObjGlobal obj, bool crearSiNoExiste)
        {
            var resultado = new ObjGlobal();
            try
            {
                Lote lote = obj.DeSerializa<Lote>();
                Lote guardado = GetByClaves(lote.Fk_articulo, lote.Lote1);
                if (guardado == null)
                {
                    if (!crearSiNoExiste)
                    {
                        resultado.Mensaje = $"El lote {lote.Lote1} del artículo {lote.Fk_articulo} no existe";
                        return resultado;
                    }
                    if (lote.Id == Guid.Empty) lote.Id = Guid.NewGuid();
                    lote.MarkAsAdded();
                    ((Entities)Context).Lotes.ApplyChanges(lote);
                    guardado = lote;
                }
                else
                {
                    lote.Id = guardado.Id;
                    Context.ApplyCurrentValues("Lotes", lote);
                }
                Context.SaveChanges();
                resultado.Serializa(guardado);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// The lot code of the centre for the date in Julian form: the centre, the two last digits of
        /// the year and the day of the year in three digits (centre 2, 5 February 2024: "224036").
        /// </summary>
        public string DevuelveCentroLoteJuliano(int centro, DateTime fecha)
        {
            return centro.ToString() + fecha.ToString("yy") + fecha.DayOfYear.ToString("000");
        }
    }
}
