using System;
using System.Collections.Generic;
using BelteFen;

namespace ZaldeVel.DataContext;

/// <summary>
/// What EstocDisponible is asked for: either a list of articles, or (with no articles) one
/// warehouse of one centre; the cut-off date, the document being validated and the documents
/// processed with it (their stored movements are left out), stock lines not saved yet, and
/// whether rows without stock and label ranges are returned.
/// </summary>
public class EstocDisponibleParams
{
    public List<string> Articulos { get; set; } = new List<string>();
    public DateTime FechaHasta { get; set; }
    public SerieNumero DocAValidar { get; set; }
    public List<SerieNumero> DocsAsociados { get; set; } = new List<SerieNumero>();
    public int? Centro { get; set; }
    public string Almacen { get; set; }
    public string Lote { get; set; }
    public List<ArticuloLoteCantidadDTO> LotesEnMemoria { get; set; } = new List<ArticuloLoteCantidadDTO>();
    public bool IncluirNegativos { get; set; }
    public bool IncluirEtiquetas { get; set; }
}

/// <summary>
/// How the lots of an article's lines are chosen (Articulos.Seleccion_lotes and its _tpv and
/// _prod variants): Automatica proposes them from stock, Defecto takes the article's default lot.
/// </summary>
public enum SeleccionLotes : byte
{
    Automatica = 1,
    Defecto = 3,
}

/// <summary>
/// Articulos.Opciones_fifo: with Activado, automatic lot selection takes the oldest single lot
/// that covers the whole quantity.
/// </summary>
public enum OpcionesFifo : byte
{
    Desactivado = 0,
    Activado = 1,
}

/// <summary>
/// Stock of one article, centre, warehouse and lot: up to the cut-off date (Cantidad), with no
/// cut-off (Cantidad_sin_fecha), reserved, and available (Cantidad less the reserved quantity),
/// with the lot's label.
/// </summary>
public class EstocDisponibleDto
{
    public string Articulo { get; set; }
    public int? Centro { get; set; }
    public string Almacen { get; set; }
    public string Lote { get; set; }
    public string Lote_etiqueta { get; set; }
    public decimal Cantidad { get; set; }
    public decimal Cantidad_sin_fecha { get; set; }
    public decimal Cantidad_reservada { get; set; }
    public decimal Cantidad_disponible { get; set; }
    public DateTime? Fecha_hora { get; set; }
    public long? Eti_disp_desde { get; set; }
    public long? Eti_origen_hasta { get; set; }
}

public partial class AgrocoopDbContext
{
    /// <summary>
    /// Stock rows from v_Movimientos_estoc since the start of the consolidated inventory period,
    /// grouped by article, centre, warehouse and lot. The movements of the document being
    /// validated and of the associated documents are left out. {0} is the filter of the mode.
    /// </summary>
    private const string SqlEstocDisponibleBase = @"
SELECT R.Articulo, R.Centro, R.Almacen, R.Lote, L.Lote_etiqueta, R.Cantidad, R.Cantidad_sin_fecha, R.Fecha_hora,
       ISNULL(CR.Cantidad_reservada, 0) AS Cantidad_reservada,
       R.Cantidad - ISNULL(CR.Cantidad_reservada, 0) AS Cantidad_disponible
FROM (
    SELECT A.Articulo, A.Centro, A.Almacen, A.Lote,
           ROUND(SUM(CASE WHEN A.Fecha_hora <= @FechaHasta THEN A.Cantidad ELSE 0 END), 6) AS Cantidad,
           ROUND(SUM(A.Cantidad), 6) AS Cantidad_sin_fecha,
           MIN(A.Fecha_hora) AS Fecha_hora
    FROM (
        SELECT ISNULL(M.fk_centro, 0) AS Centro, M.Articulo, ISNULL(M.Almacen, '') AS Almacen,
               ISNULL(M.Lote, '') AS Lote, ISNULL(M.Cantidad, 0) AS Cantidad, M.Fecha_hora
        FROM v_Movimientos_estoc M
        WHERE M.Fecha_hora >= @FechaInicioConsolid
          AND {0}
          AND (@Lote IS NULL OR M.Lote = @Lote)
          AND NOT (ISNULL(M.SerieTipoDoc, '') = @SerieTipoDoc AND ISNULL(M.Serie_tipo_mov, '') = @Serie AND ISNULL(M.Num_movimiento, -2) = @Numero)
          AND ISNULL(M.SerieTipoDoc, '') + '-' + ISNULL(M.Serie_tipo_mov, '') + '/' + CAST(ISNULL(M.Num_movimiento, 0) AS varchar(20)) NOT IN @DocsAsociados
    ) A
    GROUP BY A.Articulo, A.Centro, A.Almacen, A.Lote
    HAVING ROUND(SUM(CASE WHEN A.Fecha_hora <= @FechaHasta THEN A.Cantidad ELSE 0 END), 6) <> 0
        OR ROUND(SUM(A.Cantidad), 6) <> 0
) R
LEFT OUTER JOIN V_CantidadesReservadas CR
    ON CR.Articulo = R.Articulo AND CR.Centro = R.Centro AND CR.Almacen = R.Almacen AND CR.Lote = R.Lote
LEFT OUTER JOIN Lotes L ON L.Fk_articulo = R.Articulo AND L.Lote = R.Lote";

    /// <summary>
    /// By articles: the articles listed, in every centre and warehouse unless one is given.
    /// </summary>
    private static readonly string SqlEstocDisponible = string.Format(SqlEstocDisponibleBase,
        "M.Articulo IN @Articulos AND (@Centro IS NULL OR M.fk_centro = @Centro) AND (@Almacen IS NULL OR M.Almacen = @Almacen)");

    /// <summary>
    /// By warehouse: every article of one warehouse of one centre.
    /// </summary>
    private static readonly string SqlEstocDisponibleAlmacen = string.Format(SqlEstocDisponibleBase,
        "M.Articulo IS NOT NULL AND M.Articulo <> '' AND M.fk_centro = @Centro AND M.Almacen = @Almacen");
}
