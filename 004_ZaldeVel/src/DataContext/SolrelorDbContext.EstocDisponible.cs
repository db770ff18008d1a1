/*
 * Computes available stock rows, either for a fixed list of articles or, when none are given, for
 * one centre and warehouse, by running one of two SQL texts through Dapper on the context's
 * connection and transaction. Unsaved lot movements passed by the caller are then netted against
 * the query result in memory, and rows that are not positive are dropped unless the caller asks
 * for them. For articles whose Art_sello_do is true, label ranges read from V_estoc_sellos are
 * copied onto matching rows. The list is returned sorted by article and then by date, with undated
 * rows last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.CompilerServices;
using BelteFen;
using ZaldeVel.DataModels;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
namespace ZaldeVel.DataContext;

public partial class AgrocoopDbContext : DbContext
{
    /// <summary>
    /// Holds one V_estoc_sellos row; it is matched to result rows on Articulo, Centro, Almacen and
    /// Lote, with a null Almacen or Lote treated as an empty string.
    /// </summary>
    private class SelloRow
    {
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        public int? Centro { get; set; }
        public string Lote { get; set; }
        public long? Eti_disp_desde { get; set; }
        public long? Eti_origen_hasta { get; set; }
    }

    /// <summary>
    /// Stock disponible consultado con la query SP_estoc_disponible
    /// Si p.Articulos está vacío → modo "por almacén": uno o varios grupos almacén + artículo por SKU.
    /// Si no → modo por artículos concreto.
    /// </summary>
    public List<EstocDisponibleDto> EstocDisponible(EstocDisponibleParams p)
    {
        // ── Artículos (si no hay → modo por almacén, sin artículos) ────────────
        var articulos = (p.Articulos ?? new List<string>())
            .Where(a => !string.IsNullOrWhiteSpace(a))
            .Distinct()
            .ToList();

        // An empty list after dropping blank and duplicate codes selects warehouse mode, which
        // needs both Centro and a non-blank Almacen; otherwise an empty list is returned without
        // querying.
        bool modoAlmacen = !articulos.Any();
        if (modoAlmacen && (p.Centro == null || string.IsNullOrWhiteSpace(p.Almacen)))
            return new List<EstocDisponibleDto>();

        // ── Parámetros ──
        DateTime fechaHasta = p.FechaHasta <= SqlDateTime.MinValue.Value
            ? DateTime.Now
            : p.FechaHasta;
        // fechaHasta is already normalised here: a value at or below SqlDateTime.MinValue, such as
        // default(DateTime), was replaced by DateTime.Now.
        DateTime fechaInicioConsolidacion = getFechaInicioConsolidacionInventario(fechaHasta);

        // Documento a excluir (venta/transferencia) — opcional, pasa ""/−1 si no aplica
        string serieTipoDoc  = p.DocAValidar?.SerieTipoDoc ?? "";
        string serie         = p.DocAValidar?.Serie        ?? "";
        // Exclusion applies only when a document is given with a non-empty SerieTipoDoc and a
        // Numero above zero; Numero 0 yields -1, and the next step then blanks both strings, so
        // the query receives "", "" and -1.
        long   numero        = (p.DocAValidar != null && serieTipoDoc != "" && p.DocAValidar.Numero > 0)
                               ? p.DocAValidar.Numero : -1;
        // Si el doc es inválido (SerieTipoDoc o Numero vacíos) → sin exclusión
        if (numero == -1) { serieTipoDoc = ""; serie = ""; }
        // Documentos asociados (incluidos en el mismo proceso que aún no se han persistido)
        var docsAsociados = (p.DocsAsociados ?? new List<SerieNumero>())
            .Where(d => !string.IsNullOrEmpty(d.SerieTipoDoc) && !string.IsNullOrEmpty(d.Serie))
            .Select(d => $"{d.SerieTipoDoc}-{d.Serie}/{d.Numero}")
            .Distinct()
            .ToList();

        // ── Ejecutar SQL consolidado ─
        var dbConn = Database.GetDbConnection();

        string sql = modoAlmacen ? SqlEstocDisponibleAlmacen : SqlEstocDisponible;

        // Buffered, so the result is a list that the steps below can modify; 120 is the command
        // timeout in seconds. Dapper expands the Articulos and DocsAsociados lists into one
        // parameter per element, and a blank Almacen or Lote is sent as null.
        var resultado = dbConn.Query<EstocDisponibleDto>(
            sql,
            new
            {
                Articulos              = articulos,
                FechaHasta             = fechaHasta,
                FechaInicioConsolid    = fechaInicioConsolidacion,
                SerieTipoDoc           = serieTipoDoc,
                Serie                  = serie,
                Numero                 = numero,
                Centro                 = p.Centro,
                Almacen                = string.IsNullOrWhiteSpace(p.Almacen) ? (string)null : p.Almacen,
                Lote                   = string.IsNullOrWhiteSpace(p.Lote)    ? (string)null : p.Lote,
                DocsAsociados          = docsAsociados,
            },
            DapperTx,
            true, 120)
            .ToList();

        // ── Descontar lotes de movimientos pendientes en memoria (no en BD) ───
        // Cuando el editor SAT está abierto, los movimientos aún no están guardados.
        var lotes_en_memoria = (p.LotesEnMemoria ?? new List<ArticuloLoteCantidadDTO>())
            .Where(l =>
                !string.IsNullOrWhiteSpace(l.Articulo) &&
                l.Cantidad != null && l.Cantidad != 0m &&
                (modoAlmacen || articulos.Contains(l.Articulo)) &&
                (p.Centro == null || l.Centro == p.Centro.Value) &&
                (string.IsNullOrWhiteSpace(p.Almacen) || l.Almacen == p.Almacen) &&
                (string.IsNullOrWhiteSpace(p.Lote)    || l.Lote    == p.Lote))
            .GroupBy(l => new
            {
                Articulo = l.Articulo,
                Centro   = l.Centro,
                Almacen  = l.Almacen  ?? "",
                Lote     = l.Lote     ?? ""
            })
            .Select(g => new
            {
                g.Key.Articulo,
                g.Key.Centro,
                g.Key.Almacen,
                g.Key.Lote,
                CantidadNeta = g.Sum(x => x.Cantidad ?? 0m)
            });

        // Entries are first limited to the same articles, centre, warehouse and lot as the query,
        // then summed per key. Movements of +5 and -3 on one lot give a net of 2, which is
        // subtracted once.
        foreach (var ml in lotes_en_memoria)
        {
            var fila = resultado.FirstOrDefault(f =>
                f.Articulo == ml.Articulo && f.Centro == ml.Centro &&
                (f.Almacen ?? "") == (ml.Almacen ?? "") &&
                (f.Lote   ?? "") == (ml.Lote   ?? ""));
            // A key absent from the query result gets a new row carrying only the key fields, so
            // the subtraction starts from that row's default quantities.
            if (fila == null)
            {
                fila = new EstocDisponibleDto
                {
                    Articulo = ml.Articulo,
                    Centro   = ml.Centro,
                    Almacen  = ml.Almacen,
                    Lote     = ml.Lote
                };
                resultado.Add(fila);
            }
            // Resta — puede llegar a negativo si se descuenta de un lote a 0
            // El usuario lo detecta en la columna "Disponible" del grid
            fila.Cantidad           -= ml.CantidadNeta;
            fila.Cantidad_sin_fecha -= ml.CantidadNeta;
        }

        // ── Filtrar negativos ─────────────────────────────────────────────────
        if (!p.IncluirNegativos)
            resultado = resultado.Where(f => f.Cantidad > 0).ToList();

        // ── Etiquetas (paridad F_PopupMatriculasLibres4Articulo): sellos disponibles ──
        if (p.IncluirEtiquetas && resultado.Any())
        {
            // Unless IncluirNegativos is set, rows with zero or negative Cantidad are gone by this
            // point. In warehouse mode no article list was passed, so the codes come from the
            // surviving rows.
            var artsConsultados = modoAlmacen
                ? resultado.Select(f => f.Articulo).Distinct().ToList()
                : articulos;
            // Read without change tracking.
            var articulosConSellos = Articulos
                .AsNoTracking()
                .Where(a => artsConsultados.Contains(a.Codigo) && a.Art_sello_do == true)
                .Select(a => a.Codigo)
                .ToList();

            if (articulosConSellos.Any())
            {
                const string sqlEtiquetas = "SELECT Articulo, Almacen, Centro, Lote, Eti_disp_desde, eti_origen_hasta AS Eti_origen_hasta FROM V_estoc_sellos WHERE Articulo IN @Articulos";

                var filasEtiquetas = dbConn.Query<SelloRow>(sqlEtiquetas,
                    new { Articulos = articulosConSellos }, DapperTx, true).ToList();

                foreach (var f in resultado)
                {
                    // The first label row with the same key supplies both range values; rows with
                    // no match keep their existing values.
                    var fila = filasEtiquetas.FirstOrDefault(x =>
                        x.Articulo == f.Articulo &&
                        x.Centro == f.Centro &&
                        (x.Almacen ?? "") == (f.Almacen ?? "") &&
                        (x.Lote    ?? "") == (f.Lote    ?? ""));
                    if (fila != null)
                    {
                        f.Eti_disp_desde  = fila.Eti_disp_desde;
                        f.Eti_origen_hasta = fila.Eti_origen_hasta;
                    }
                }
            }
        }

        // Within an article, a null Fecha_hora sorts as DateTime.MaxValue, so those rows come
        // last.
        return resultado
            .OrderBy(f => f.Articulo)
            .ThenBy(f => f.Fecha_hora ?? DateTime.MaxValue)
            .ToList();
    }
}
