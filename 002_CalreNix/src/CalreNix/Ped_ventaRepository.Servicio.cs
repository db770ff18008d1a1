using System;
using System.Collections.Generic;
using System.Linq;

// Members of Ped_ventaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Ped_ventaRepository
    {
        /// <summary>The lines of Ped_venta with the ids of the list.</summary>
        public List<Ped_venta_lineas> Ped_venta_lineas_GetByIds(List<Guid> ids)
        {
            ids = ids ?? new List<Guid>();
            return ((Entities)Context).Ped_venta_lineas.Where(x => ids.Contains(x.Id)).ToList();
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
            var cabecera = contexto.Ped_venta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (cabecera == null) return new List<BelteFen.LineaDocumentoDTO>();
            var lineas = contexto.Ped_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
            return RepositorioServicio.LineasDocumento(contexto, "PV", lineas, x => x.Fk_articulo, cabecera.Codigo_cliente, cabecera.Fecha_hora, cabecera.Fk_centro);
        }
    }
}
