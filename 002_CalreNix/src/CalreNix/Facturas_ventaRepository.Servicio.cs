using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Facturas_ventaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Facturas_ventaRepository
    {
        /// <summary>The lines of the document of the series and number with its person, date and line states.</summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasFromSerieNumero(string serie, long numero)
        {
            Entities contexto = (Entities)Context;
            var cabecera = contexto.Facturas_venta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
            if (cabecera == null) return new List<BelteFen.LineaDocumentoDTO>();
            var lineas = contexto.Facturas_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
            return RepositorioServicio.LineasDocumento(contexto, "FV", lineas, x => x.Articulo, cabecera.Codigo_cliente, cabecera.Fecha_hora, cabecera.Fk_centro);
        }

        /// <summary>The invoice with its lines, VAT and taxes; null when there is none.</summary>
        public Facturas_venta Facturas_venta_GetByIdOnlyTablasFactura(string serie, long numero)
        {
            return ((Entities)Context).Facturas_venta.Include("Facturas_venta_lineas").Include("Facturas_venta_ivas").Include("Facturas_venta_impuestos")
                .FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
        }
    }
}
