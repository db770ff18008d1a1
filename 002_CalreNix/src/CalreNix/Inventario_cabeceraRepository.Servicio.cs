using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Inventario_cabeceraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Inventario_cabeceraRepository
    {
        /// <summary>True when another inventory (not the one of the id) has the series and number.</summary>
        public bool Inventario_cabecera_ExistsSerieNumero(Guid id, string serie, long numero)
        {
            return ObjectSet.Any(x => x.Id != id && x.Serie == serie && x.Numero == numero);
        }

        /// <summary>The inventory of the id; null when there is none.</summary>
        public Inventario_cabecera Inventario_cabecera_GetByIdIncludesAll(Guid id)
        {
            return ObjectSet.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// The inventory of the series and number in the main slot and its lines in the auxiliary
        /// one; Estado false when there is none.
        /// </summary>
        public ObjGlobal Inventario_cabecera_GetBySerieNumeroIncludesNecesarios(BelteFen.SerieNumero serieNumero)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Inventario_cabecera cabecera = ObjectSet.FirstOrDefault(x => x.Serie == serieNumero.Serie && x.Numero == serieNumero.Numero);
                if (cabecera == null)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No existe el inventario " + serieNumero.Serie + "/" + serieNumero.Numero;
                    return resultado;
                }
                resultado.Serializa(cabecera);
                resultado.SerializaAux(((Entities)Context).Inventario_linea.Where(x => x.Fk_cabecera == cabecera.Id).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
