using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of DocumentacionRepository that the service (005) calls.
namespace CalreNix
{
    public partial class DocumentacionRepository
    {
        /// <summary>The general documents: those of no customer, article or document, newest first.</summary>
        public List<V_Documentacion> Documentacion_GetDocumentacionGeneral()
        {
            return ((Entities)Context).V_Documentacion
                .Where(x => x.Fk_cliente == null && x.Fk_articulo == null && x.Codigo_serie == null && x.Codigo_unique == null)
                .OrderByDescending(x => x.Fecha_subida).ToList();
        }
    }
}
