/*
 * Lineas reads a document's header and its lines from the tables of its kind and hands them to
 * RepositorioServicio.LineasDocumento, which builds the DTO lines. LineasPersona and
 * LineasAsociadas first gather series-and-number keys, then call Lineas once for each key.
 * LineasAsociadas also walks the links between lines, keeping a set of "kind|series|number" keys
 * so that no document is loaded twice, and then adds loading-sheet lines. ListadosVentaServicio
 * builds one parameterised series/number filter and appends it to the four journal queries, which
 * run in a single batch. CondicionVenta turns a FacturacionCondicion's null lists into empty ones
 * plus flags.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;

// Traceability of the sales documents (PR, PV, AV, FV) that the service (005) asks the
// repositories for: lines of a document, of a person and of the documents linked to one.
namespace CalreNix
{
    internal static class RepositorioServicioVenta
    {
        /// <summary>The lines of a sales document of the kind (PR, PV, AV, FV); empty for another kind.</summary>
        public static List<LineaDocumentoDTO> Lineas(Entities db, string tipo, string serie, long numero)
        {
            // Each kind reads its own header and line tables. A missing header and an unknown kind
            // both give an empty list, so callers cannot tell them apart.
            switch (tipo)
            {
                case "PR":
                    {
                        var cab = db.Pres_venta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
                        if (cab == null) return new List<LineaDocumentoDTO>();
                        var lineas = db.Pres_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
                        // The article selector, customer, date and centre from the header are
                        // passed on, so each returned line carries its header's person, date and
                        // centre.
                        return RepositorioServicio.LineasDocumento(db, "PR", lineas, x => x.Fk_articulo, cab.Codigo_cliente, cab.Fecha_hora, cab.Fk_centro);
                    }
                case "PV":
                    {
                        var cab = db.Ped_venta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
                        if (cab == null) return new List<LineaDocumentoDTO>();
                        var lineas = db.Ped_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
                        return RepositorioServicio.LineasDocumento(db, "PV", lineas, x => x.Fk_articulo, cab.Codigo_cliente, cab.Fecha_hora, cab.Fk_centro);
                    }
                case "AV":
                    {
                        var cab = db.Alb_venta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
                        if (cab == null) return new List<LineaDocumentoDTO>();
                        var lineas = db.Alb_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
                        return RepositorioServicio.LineasDocumento(db, "AV", lineas, x => x.Fk_articulo, cab.Codigo_cliente, cab.Fecha_hora, cab.Fk_centro);
                    }
                case "FV":
                    {
                        var cab = db.Facturas_venta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
                        if (cab == null) return new List<LineaDocumentoDTO>();
                        var lineas = db.Facturas_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList();
                        // Invoice lines hold the article in Articulo rather than Fk_articulo,
                        // hence the different selector.
                        return RepositorioServicio.LineasDocumento(db, "FV", lineas, x => x.Articulo, cab.Codigo_cliente, cab.Fecha_hora, cab.Fk_centro);
                    }
                default:
                    return new List<LineaDocumentoDTO>();
            }
        }

        /// <summary>
        /// The lines of the documents of the kind where the person is the customer or one of the
        /// two representatives. Estado 0 gives the lines still pending, 1 the closed ones, any
        /// other value all of them.
        /// </summary>
        public static List<LineaDocumentoDTO> LineasPersona(Entities db, string tipo, string persona, byte estado)
        {
            List<SerieNumero> documentos;
            switch (tipo)
            {
                case "PR":
                    // Only series and number are read from the database. The SerieNumero keys are
                    // built in memory from that result.
                    documentos = db.Pres_venta.Where(x => x.Codigo_cliente == persona || x.Representante1 == persona || x.Representante2 == persona)
                        .Select(x => new { x.Serie, x.Numero }).ToList().Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).ToList();
                    break;
                case "PV":
                    documentos = db.Ped_venta.Where(x => x.Codigo_cliente == persona || x.Representante1 == persona || x.Representante2 == persona)
                        .Select(x => new { x.Serie, x.Numero }).ToList().Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).ToList();
                    break;
                case "AV":
                    documentos = db.Alb_venta.Where(x => x.Codigo_cliente == persona || x.Representante1 == persona || x.Representante2 == persona)
                        .Select(x => new { x.Serie, x.Numero }).ToList().Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).ToList();
                    break;
                case "FV":
                    documentos = db.Facturas_venta.Where(x => x.Codigo_cliente == persona || x.Representante1 == persona || x.Representante2 == persona)
                        .Select(x => new { x.Serie, x.Numero }).ToList().Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).ToList();
                    break;
                default:
                    return new List<LineaDocumentoDTO>();
            }
            var resultado = new List<LineaDocumentoDTO>();
            // Each call to Lineas reads the document's header and lines again, so the number of
            // queries grows with the number of documents the person has.
            foreach (var doc in documentos)
                resultado.AddRange(Lineas(db, tipo, doc.Serie, doc.Numero));
            // A null pending quantity counts as 0. For example, pending 3 goes to estado 0, while
            // null or -1 goes to estado 1, and estado 2 returns every line.
            if (estado == 0) return resultado.Where(x => x.Cantidad_pendiente.GetValueOrDefault() > 0).ToList();
            if (estado == 1) return resultado.Where(x => x.Cantidad_pendiente.GetValueOrDefault() <= 0).ToList();
            return resultado;
        }

        /// <summary>
        /// The lines of the documents linked to the sales document: the ones it comes from
        /// (Tipo_doc_asociado of its lines) and the ones made from it (Id_doc_asociado of theirs),
        /// along the chain PR - PV - AV - FV, with the loading sheets of the orders met.
        /// </summary>
        public static List<LineaDocumentoDTO> LineasAsociadas(Entities db, string tipo, string serie, long numero)
        {
            var resultado = new List<LineaDocumentoDTO>();
            // The set is seeded with the starting document, so neither walk reloads it. Keys join
            // kind, series and number with "|", for example "AV|A|12".
            var cargados = new HashSet<string> { tipo + "|" + serie + "|" + numero };
            var propias = Lineas(db, tipo, serie, numero);
            // orden is the starting document's position in Cadena, and the forward walk begins
            // after it. A kind outside Cadena yields an empty result.
            int orden = Array.IndexOf(Cadena, tipo);
            if (orden < 0) return resultado;

            // Backwards: the documents the lines come from.
            var pendientes = new List<LineaDocumentoDTO>(propias);
            // Each round follows only the links of the lines loaded in the previous round. The
            // loop ends when a round loads nothing new, and the cargados set stops it from
            // cycling. Example: an FV line points at AV A/1, a later round reaches that AV's PV,
            // and so on back.
            while (pendientes.Any())
            {
                var nuevas = new List<LineaDocumentoDTO>();
                foreach (var linea in pendientes.Where(x => x.Tipo_doc_asociado != null && x.Serie_doc_asociado != null && Array.IndexOf(Cadena, x.Tipo_doc_asociado) >= 0))
                {
                    // A link with a series but no number looks up number 0.
                    long num = linea.Numero_doc_asociado.GetValueOrDefault();
                    // Add returns false for a key already loaded. This skips documents met before
                    // and keeps a document from loading twice when several of its lines point at
                    // it.
                    if (!cargados.Add(linea.Tipo_doc_asociado + "|" + linea.Serie_doc_asociado + "|" + num)) continue;
                    nuevas.AddRange(Lineas(db, linea.Tipo_doc_asociado, linea.Serie_doc_asociado, num));
                }
                resultado.AddRange(nuevas);
                pendientes = nuevas;
            }

            // Forwards: the documents whose lines point at these lines.
            var ids = propias.Select(x => x.Id).ToList();
            // One step per later kind in Cadena. Each step searches only with the ids of the lines
            // loaded in the previous step, and the loop stops when a step finds none. Example:
            // from PV, the AV step uses the PV lines' ids, then the FV step uses the AV lines'
            // ids.
            for (int i = orden + 1; i < Cadena.Length && ids.Any(); i++)
            {
                var docs = DocumentosQueApuntan(db, Cadena[i], ids);
                var nuevas = new List<LineaDocumentoDTO>();
                foreach (var doc in docs)
                {
                    // A document already loaded is skipped, so its lines' ids are not carried into
                    // the next step.
                    if (!cargados.Add(Cadena[i] + "|" + doc.Serie + "|" + doc.Numero)) continue;
                    nuevas.AddRange(Lineas(db, Cadena[i], doc.Serie, doc.Numero));
                }
                resultado.AddRange(nuevas);
                ids = nuevas.Select(x => x.Id).ToList();
            }

            // Loading sheets of the orders met.
            var idsPedidos = resultado.Concat(propias).Where(x => x.SerieTipoDoc == "PV").Select(x => x.Id).Distinct().ToList();
            if (idsPedidos.Any()) resultado.AddRange(LineasHojasCarga(db, idsPedidos));
            return resultado;
        }

        /// <summary>
        /// The order of the chain. Lineas, both walks and the forward starting point all depend on
        /// it.
        /// </summary>
        private static readonly string[] Cadena = { "PR", "PV", "AV", "FV" };

        /// <summary>
        /// Returns the distinct series and number of the documents of the kind that have a line
        /// whose Id_doc_asociado is in ids. Any kind other than PV, AV and FV returns an empty
        /// list.
        /// </summary>
        private static List<SerieNumero> DocumentosQueApuntan(Entities db, string tipo, List<Guid> ids)
        {
            switch (tipo)
            {
                case "PV":
                    return db.Ped_venta_lineas.Where(x => x.Id_doc_asociado != null && ids.Contains(x.Id_doc_asociado.Value))
                        .Select(x => new { x.Serie, x.Numero }).Distinct().ToList().Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).ToList();
                case "AV":
                    return db.Alb_venta_lineas.Where(x => x.Id_doc_asociado != null && ids.Contains(x.Id_doc_asociado.Value))
                        .Select(x => new { x.Serie, x.Numero }).Distinct().ToList().Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).ToList();
                case "FV":
                    return db.Facturas_venta_lineas.Where(x => x.Id_doc_asociado != null && ids.Contains(x.Id_doc_asociado.Value))
                        .Select(x => new { x.Serie, x.Numero }).Distinct().ToList().Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero }).ToList();
                default:
                    return new List<SerieNumero>();
            }
        }

        /// <summary>
        /// The lines ('HC') of the loading sheets that load any of the order lines; the order line
        /// goes in Id_doc_asociado. They have no prices nor states.
        /// </summary>
        private static List<LineaDocumentoDTO> LineasHojasCarga(Entities db, List<Guid> idsPedidos)
        {
            // The filter is on the sheet, not the line. Every line of a sheet with at least one
            // line loading an order line is returned, including lines that load no order in the
            // list.
            var lineas = (from l in db.Hoja_carga_linea
                          join c in db.Hoja_carga_cabecera on l.Fk_cabecera equals c.Id
                          where db.Hoja_carga_linea.Any(y => y.Fk_cabecera == c.Id && y.Fk_linea_ped_asociado != null && idsPedidos.Contains(y.Fk_linea_ped_asociado.Value))
                          select new { l, c.Serie, c.Numero, c.Fk_destinatario, c.Fecha_hora, c.Fk_centro }).ToList();
            var personas = lineas.Select(x => x.Fk_destinatario).Distinct().ToList();
            // Names are read in one query and matched in memory. A recipient with no V_Personas
            // row gets a null NombreCompleto.
            var nombres = db.V_Personas.Where(x => personas.Contains(x.Codigo)).Select(x => new { x.Codigo, x.NombreCompleto }).ToList();
            return lineas.Select(x => new LineaDocumentoDTO
            {
                Id = x.l.Id,
                SerieTipoDoc = "HC",
                Serie = x.Serie,
                Numero = x.Numero,
                Fk_articulo = x.l.Fk_articulo,
                Articulo_descripcion = x.l.Articulo_descripcion,
                Fk_persona = x.Fk_destinatario,
                NombreCompleto = nombres.Where(n => n.Codigo == x.Fk_destinatario).Select(n => n.NombreCompleto).FirstOrDefault(),
                Fecha_hora = x.Fecha_hora,
                Fk_centro = x.Fk_centro,
                Cantidad = x.l.Cantidad,
                Id_doc_asociado = x.l.Fk_linea_ped_asociado
            }).ToList();
        }
    }
}

namespace CalreNix
{
    internal static class ListadosVentaServicio
    {
        /// <summary>
        /// "WHERE Serie + '/' + Numero IN (...)" over the documents of the list, each key as a
        /// parameter; the caller's views expose Serie and Numero.
        /// </summary>
        public static string FiltroSerieNumero(IEnumerable<SerieNumero> documentos, List<System.Data.SqlClient.SqlParameter> parametros)
        {
            var marcas = new List<string>();
            foreach (var doc in documentos)
            {
                // Names continue from parametros.Count, so filters that share the list do not
                // clash. Example: two documents added to an empty list become @sn0 = "A/12" and
                // @sn1 = "B/5".
                string nombre = "@sn" + parametros.Count;
                parametros.Add(new System.Data.SqlClient.SqlParameter(nombre, doc.Serie + "/" + doc.Numero));
                marcas.Add(nombre);
            }
            // With no documents the filter matches no rows, instead of producing an empty IN list.
            if (!marcas.Any()) return Environment.NewLine + "WHERE 1=0";
            // Numero is cast to varchar so the concatenation can be compared with the
            // "series/number" parameter values.
            return Environment.NewLine + "WHERE Serie + '/' + CAST(Numero AS varchar(30)) IN (" + string.Join(",", marcas) + ")";
        }

        /// <summary>
        /// The journal dataset of a kind of sales document (tables Cabecera, LineasIvasImpuestos,
        /// Lineas and ResumenImportes, as Facturas_venta_GetDatasetDiario), the lines only when
        /// detallado.
        /// </summary>
        public static System.Data.DataSet DataSetDiario(Globales.VariablesServicio variables, Globales.ListadosEnum tipo, Globales.ListadosEnum tipoLineas,
            List<SerieNumero> documentos, bool detallado)
        {
            // With no documents the result is a DataSet with no tables.
            if (!documentos.Any()) return new System.Data.DataSet();
            var parametros = new List<System.Data.SqlClient.SqlParameter>();
            // The filter is built once, and its parameter names are reused by every statement of
            // the batch, so one parameter set serves all four.
            string filtro = FiltroSerieNumero(documentos, parametros);
            var sql = new System.Text.StringBuilder();
            sql.AppendLine(Facturas_ventaRepository.GetSQLConsultaDiario(tipo) + filtro + ";");
            sql.AppendLine(Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(tipo) + filtro + ";");
            // When detallado is false the lines query still runs with WHERE 1=0, so it still
            // returns a table, just empty, and the batch still yields four tables.
            sql.AppendLine(Facturas_ventaRepository.GetSQLConsultaLineasDiario(tipoLineas) + (detallado ? filtro : " WHERE 1=0") + ";");
            sql.AppendLine(Facturas_ventaRepository.GetSQLConsultaResumenImportes(tipo) + filtro + ";");
            var ds = RepositorioServicio.DataSetConsulta(variables, sql.ToString(), parametros.ToArray());
            // Tables are renamed only when four came back and the header table has rows. Otherwise
            // they keep their default names.
            if (ds.Tables.Count == 4 && ds.Tables[0].Rows.Count != 0)
            {
                ds.Tables[0].TableName = "Cabecera";
                ds.Tables[1].TableName = "LineasIvasImpuestos";
                ds.Tables[2].TableName = "Lineas";
                ds.Tables[3].TableName = "ResumenImportes";
            }
            return ds;
        }
    }

    /// <summary>The values of a FacturacionCondicion as the document queries use them.</summary>
    internal class CondicionVenta
    {
        public CondicionVenta(FacturacionCondicion cond)
        {
            // Each flag is true only for a non-null, non-empty list. The lists below are never
            // null, since a missing list becomes an empty one.
            HayClientes = cond.ListClientes != null && cond.ListClientes.Any();
            HayFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
            HaySeries = cond.ListSeries != null && cond.ListSeries.Any();
            Clientes = cond.ListClientes ?? new List<string>();
            FormasPago = cond.ListFormasPago ?? new List<int>();
            Series = cond.ListSeries ?? new List<string>();
            Desde = cond.FechaInicio;
            Hasta = cond.FechaFin;
            NumeroDesde = cond.NumeroDesde;
            NumeroHasta = cond.NumeroHasta;
        }

        public readonly bool HayClientes, HayFormasPago, HaySeries;
        public readonly List<string> Clientes, Series;
        public readonly List<int> FormasPago;
        public readonly DateTime? Desde, Hasta;
        public readonly long? NumeroDesde, NumeroHasta;
    }
}

namespace CalreNix
{
    /// <summary>A line of a document: series, number and line number.</summary>
    public partial class SerieNumeroLinea
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
    }
}
