using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Fac_compraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Fac_compraRepository
    {
        /// <summary>The lines of the document of the series and number with its person, date and line states.</summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            Entities contexto = (Entities)Context;
            var cabecera = contexto.Fac_compra.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (cabecera == null) return new List<BelteFen.LineaDocumentoDTO>();
            var lineas = contexto.Fac_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
            return RepositorioServicio.LineasDocumento(contexto, "FC", lineas, x => x.Fk_articulo, cabecera.Codigo_persona, cabecera.Fecha_hora, cabecera.Fk_centro);
        }
    }
}
