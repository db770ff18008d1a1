using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Escandallo_cabeceraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Escandallo_cabeceraRepository
    {
        /// <summary>True when the article has a bill of materials.</summary>
        public bool Escandallo_ExistsEscandalloArticulo(string codigoArticulo)
        {
            return ObjectSet.Any(x => x.Fk_articulo == codigoArticulo);
        }

        /// <summary>The bill of materials of the article for the technical sheet, with its lines; null when there is none.</summary>
        public Escandallo_cabecera Escandallo_cabecera_getByArticuloYFichaTecnicaIncludes(string codigoArticulo, string fichaTecnica)
        {
            return ObjectSet.Include("Escandallo_linea").FirstOrDefault(x => x.Fk_articulo == codigoArticulo && x.Fk_ficha_tecnica == fichaTecnica);
        }

        /// <summary>
        /// The article's bill of materials in force at the date (the latest revised on or before it;
        /// the latest revision without a date), with its lines; null when there is none.
        /// </summary>
        public Escandallo_cabecera Escandallo_cabecera_getByArticuloIncludes(string codigoArticulo, DateTime? fecha)
        {
            IQueryable<Escandallo_cabecera> escandallos = ObjectSet.Include("Escandallo_linea").Where(x => x.Fk_articulo == codigoArticulo);
            if (fecha != null)
            {
                DateTime hasta = Funciones.FechaConHoraMaxima(fecha.Value);
                escandallos = escandallos.Where(x => x.Fecha_revision == null || x.Fecha_revision <= hasta);
            }
            return escandallos.OrderByDescending(x => x.Fecha_revision).FirstOrDefault();
        }

        /// <summary>
        /// True when the article (obj.string1) has a bill of materials for the technical sheet
        /// (obj.string2), the payload the service sends as for GetDatosParaEtiquetaPorArticuloOFichaTecnica.
        /// </summary>
        public bool Escandallo_ExistsEscandalloByArticuloYFichaTecnica(ObjGlobal obj)
        {
            return ObjectSet.Any(x => x.Fk_articulo == obj.string1 && x.Fk_ficha_tecnica == obj.string2);
        }

        /// <summary>The bill of materials of the article (obj.string1) for the technical sheet (obj.string2), with its lines.</summary>
        public Escandallo_cabecera Escandallo_cabecera_getByArticuloYFichaTecnicaIncludes(ObjGlobal obj)
        {
            return Escandallo_cabecera_getByArticuloYFichaTecnicaIncludes(obj.string1, obj.string2);
        }
    }
}
