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
    }
}
