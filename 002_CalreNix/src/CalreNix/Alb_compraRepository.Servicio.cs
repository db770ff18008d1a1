using System;
using System.Collections.Generic;
using System.Linq;

// Members of Alb_compraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Alb_compraRepository
    {
        /// <summary>The document of the series and number with its lines; null when there is none.</summary>
        public Alb_compra Alb_compra_GetByIdIncludeLineas(string serie, long numero)
        {
            return ObjectSet.Include("Alb_compra_lineas").FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>The lines of Alb_compra with the ids of the list.</summary>
        public List<Alb_compra_lineas> Alb_compra_lineas_GetByIds(List<Guid> ids)
        {
            ids = ids ?? new List<Guid>();
            return ((Entities)Context).Alb_compra_lineas.Where(x => ids.Contains(x.Id)).ToList();
        }

        /// <summary>True when the document of the series and number exists.</summary>
        public bool Existe(string serie, long numero)
        {
            return ObjectSet.Any(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>The lines of the document of the series and number with its person, date and line states.</summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            Entities contexto = (Entities)Context;
            var cabecera = contexto.Alb_compra.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (cabecera == null) return new List<BelteFen.LineaDocumentoDTO>();
            var lineas = contexto.Alb_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
            return RepositorioServicio.LineasDocumento(contexto, "AC", lineas, x => x.Fk_articulo, cabecera.Codigo_persona, cabecera.Fecha_hora, cabecera.Fk_centro);
        }
    }
}
