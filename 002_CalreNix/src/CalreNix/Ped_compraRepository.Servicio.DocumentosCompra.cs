using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Ped_compraRepository that the service (005) calls, and the traceability helpers of
// the purchase documents (orders PC, delivery notes AC, invoices FC) they share.
namespace CalreNix
{
    /// <summary>Lines of the purchase documents for the traceability operations of the service.</summary>
    internal static class DocumentosCompraServicio
    {
        /// <summary>The lines of the purchase document of the type (PC, AC, FC), series and number.</summary>
        public static List<BelteFen.LineaDocumentoDTO> Lineas(Entities db, VariablesServicio variables, string tipo, string serie, long numero)
        {
            switch (tipo)
            {
                case "PC": return new Ped_compraRepository(db, variables).GetLineasFromSerieNumero(serie, numero);
                case "AC": return new Alb_compraRepository(db, variables).GetLineasFromSerieNumero(serie, numero);
                case "FC": return new Fac_compraRepository(db, variables).GetLineasFromSerieNumero(serie, numero);
                default: return new List<BelteFen.LineaDocumentoDTO>();
            }
        }

        /// <summary>
        /// The lines of the documents of a person. estado 0 keeps the open documents (some line
        /// still pending), 1 the closed ones (no line pending) and any other value all of them.
        /// </summary>
        public static List<BelteFen.LineaDocumentoDTO> LineasPersona(Entities db, VariablesServicio variables, string tipo,
            IEnumerable<Tuple<string, long>> documentos, byte estado)
        {
            List<BelteFen.LineaDocumentoDTO> resultado = new List<BelteFen.LineaDocumentoDTO>();
            foreach (var documento in documentos)
            {
                var lineas = Lineas(db, variables, tipo, documento.Item1, documento.Item2);
                bool pendiente = lineas.Any(x => x.Cantidad_pendiente > 0);
                if (estado == 0 && !pendiente) continue;
                if (estado == 1 && pendiente) continue;
                resultado.AddRange(lineas);
            }
            return resultado;
        }

        /// <summary>
        /// The lines of the documents linked to a purchase document: from an invoice the delivery
        /// notes and orders it comes from; from a delivery note the invoices made of it and its
        /// orders; from an order the delivery notes made of it and their invoices.
        /// </summary>
        public static List<BelteFen.LineaDocumentoDTO> Asociadas(Entities db, VariablesServicio variables, string tipo, string serie, long numero)
        {
            List<BelteFen.LineaDocumentoDTO> resultado = new List<BelteFen.LineaDocumentoDTO>();
            HashSet<string> vistos = new HashSet<string>();
            Action<string, string, long> anyade = (t, s, n) =>
            {
                if (s != null && vistos.Add(t + "|" + s + "|" + n)) resultado.AddRange(Lineas(db, variables, t, s, n));
            };

            switch (tipo)
            {
                case "FC":
                    {
                        var enlaces = db.Fac_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero)
                            .Select(x => new { x.Tipo_doc_asociado, x.Serie_doc_asociado, x.Numero_doc_asociado }).ToList();
                        foreach (var x in enlaces.Where(x => x.Tipo_doc_asociado == "AC")) anyade("AC", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault());
                        foreach (var x in enlaces.Where(x => x.Tipo_doc_asociado == "PC")) anyade("PC", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault());
                        foreach (var x in resultado.Where(x => x.SerieTipoDoc == "AC" && x.Tipo_doc_asociado == "PC").ToList())
                            anyade("PC", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault());
                        break;
                    }
                case "AC":
                    {
                        var lineas = db.Alb_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero)
                            .Select(x => new { x.Id, x.Tipo_doc_asociado, x.Serie_doc_asociado, x.Numero_doc_asociado }).ToList();
                        List<Guid?> ids = lineas.Select(x => (Guid?)x.Id).ToList();
                        if (ids.Any())
                        {
                            var facturas = db.Fac_compra_lineas.Where(x => ids.Contains(x.Id_doc_asociado))
                                .Select(x => new { x.Serie, x.Numero }).Distinct().ToList();
                            foreach (var x in facturas) anyade("FC", x.Serie, x.Numero);
                        }
                        foreach (var x in lineas.Where(x => x.Tipo_doc_asociado == "PC")) anyade("PC", x.Serie_doc_asociado, x.Numero_doc_asociado.GetValueOrDefault());
                        break;
                    }
                case "PC":
                    {
                        List<Guid?> ids = db.Ped_compra_lineas.Where(x => x.Serie == serie && x.Numero == numero).Select(x => (Guid?)x.Id).ToList();
                        if (ids.Any())
                        {
                            var albaranes = db.Alb_compra_lineas.Where(x => ids.Contains(x.Id_doc_asociado))
                                .Select(x => new { x.Serie, x.Numero }).Distinct().ToList();
                            foreach (var x in albaranes) anyade("AC", x.Serie, x.Numero);
                        }
                        List<Guid?> idsAlbaranes = resultado.Where(x => x.SerieTipoDoc == "AC").Select(x => (Guid?)x.Id).Distinct().ToList();
                        if (idsAlbaranes.Any())
                        {
                            var facturas = db.Fac_compra_lineas.Where(x => idsAlbaranes.Contains(x.Id_doc_asociado))
                                .Select(x => new { x.Serie, x.Numero }).Distinct().ToList();
                            foreach (var x in facturas) anyade("FC", x.Serie, x.Numero);
                        }
                        break;
                    }
            }
            return resultado;
        }
    }

    public partial class Ped_compraRepository
    {
        /// <summary>
        /// The order of the series and number with its centre; null when there is none. The model
        /// has no association from Ped_compra to its lines: they come from
        /// Ped_compra_lineas_GetBySerieNumero, and their states from GetLineasFromSerieNumero.
        /// </summary>
        public Ped_compra Ped_compra_GetByIdIncludeLineas(string Serie, long Numero, bool cargarEstados)
        {
            return ObjectSet.Include("Centro").FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
        }

        /// <summary>The order line of the series, number and line number; null when there is none.</summary>
        public Ped_compra_lineas Ped_compra_lineas_GetSerieNumeroLinea(SerieNumeroLinea serieNumeroLinea)
        {
            return ((Entities)Context).Ped_compra_lineas.FirstOrDefault(x => x.Serie == serieNumeroLinea.Serie
                && x.Numero == serieNumeroLinea.Numero && x.Linea == serieNumeroLinea.Linea);
        }

        /// <summary>The lines of the orders of the supplier (estado 0 open, 1 closed, other all).</summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            Entities contexto = (Entities)Context;
            var documentos = ObjectSet.Where(x => x.Codigo_persona == persona).OrderBy(x => x.Fecha_hora)
                .Select(x => new { x.Serie, x.Numero }).ToList().Select(x => Tuple.Create(x.Serie, x.Numero));
            return DocumentosCompraServicio.LineasPersona(contexto, variablesConexion, "PC", documentos, estado);
        }

        /// <summary>The lines of the delivery notes made of the order and of their invoices.</summary>
        public List<BelteFen.LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            return DocumentosCompraServicio.Asociadas((Entities)Context, variablesConexion, "PC", serie, numero);
        }
    }
}
