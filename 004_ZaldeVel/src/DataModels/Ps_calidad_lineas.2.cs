/*
 * A plain mutable class holding one Ps_calidad_lineas row. Its auto-properties are the members
 * whose backing fields the compiled model binds to, and the two virtual navigations expose the
 * related article and header.
 */
using System;

namespace ZaldeVel.DataModels;

public partial class Ps_calidad_lineas
{
    public Guid Id { get; set; }

    public string? Fk_articulo { get; set; }

    public Guid? Fk_cabecera { get; set; }

    public decimal? Cantidad { get; set; }

    public string? Unidad { get; set; }

    public decimal? Cantidad_fc { get; set; }

    public decimal? Cantidad_total_fc { get; set; }

    public decimal? Cantidad_submuestra { get; set; }

    public string? Unidad_submuestra { get; set; }

    public decimal? Cantidad_muestra_linea { get; set; }

    public decimal? Cantidad_total_kg { get; set; }

    public decimal? Porcentaje { get; set; }

    public decimal? Porcentaje_fc { get; set; }

    public decimal? Precio { get; set; }

    public decimal? Importe { get; set; }

    public string? Descripcion { get; set; }

    public short? Orden { get; set; }

    /// <summary>
    /// Both navigations stay null unless EF loads or fixes up the related row, or the matching
    /// foreign-key column is null.
    /// </summary>
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    public virtual Ps_calidad? Fk_cabeceraNavigation { get; set; }
}
