/*
 * Maps one Movimientos row for Entity Framework Core, with data annotations fixing its column
 * types, lengths, indexes and relationships. Almacen, Articulo and four of the Fk_ properties hold
 * foreign key values, and each of these is paired with a navigation property through a ForeignKey
 * attribute. The three collection properties expose rows in other tables that point back at this
 * one through Fk_movimientoNavigation.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Column order in a composite index matters. The index on Almacen then Fk_centro can serve lookups
/// by Almacen alone or by both columns, but not by Fk_centro alone. The index on Articulo then Lote
/// works the same way.
/// </summary>
[Index("Almacen", Name = "IX_Movimientos_Almacen")]
[Index("Almacen", "Fk_centro", Name = "IX_Movimientos_Almacen_Estoc")]
[Index("Articulo", Name = "IX_Movimientos_Articulo_Estoc")]
[Index("Articulo", "Lote", Name = "IX_Movimientos_Articulo_Lote")]
[Index("SerieTipoDoc", "Tipo_movimiento", "Movimiento", Name = "IX_Movimientos_Documento")]
[Index("Fecha_consolidacion_inventario", "No_inventariable", "Fk_centro", Name = "_dta_index_Movimientos_7_2034106287__K30_K13_K21_2_9_18")]
public class Movimientos
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(1)]
    public string? E_S_N { get; set; }

    /// <summary>
    /// The datetime column type rounds to steps of about a third of a millisecond, so finer
    /// DateTime ticks are lost on save. DateTime's default value lies below the range this type
    /// accepts, so this non-nullable field must be set.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_hora { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora_real { get; set; }

    [StringLength(4)]
    public string? SerieTipoDoc { get; set; }

    [StringLength(5)]
    public string? Tipo_movimiento { get; set; }

    public long? Movimiento { get; set; }

    public int? Linea { get; set; }

    [StringLength(22)]
    public string? Articulo { get; set; }

    [StringLength(200)]
    public string? Articulo_descripcion { get; set; }

    [StringLength(15)]
    public string? Almacen { get; set; }

    [StringLength(20)]
    public string? Lote { get; set; }

    public bool No_inventariable { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps six digits after the point and nine before it, so 123456789.123456 fits
    /// but 1000000000 does not. Cantidad and Importe_base use (16, 6), which allows ten digits
    /// before the point.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_lote { get; set; }

    public int? Bultos { get; set; }

    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(16, 6)")]
    public decimal? Importe_base { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    /// <summary>
    /// Non-nullable, so every row must reference a Centros row, which makes Fk_centroNavigation a
    /// required relationship.
    /// </summary>
    public int Fk_centro { get; set; }

    /// <summary>
    /// No navigation property is declared for this key, so the model treats it as a plain value.
    /// </summary>
    public Guid? Fk_op_cierre { get; set; }

    [StringLength(30)]
    public string? Aux_codigo { get; set; }

    /// <summary>
    /// The date column type drops the time of day on save.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_inv { get; set; }

    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_original { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_consolidacion_inventario { get; set; }

    public short? Fk_pais_destino_origen { get; set; }

    public int? Fk_campaña { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    public bool? Forzar_precio { get; set; }

    [ForeignKey("Almacen")]
    [InverseProperty("Movimientos")]
    public virtual Almacenes? AlmacenNavigation { get; set; }

    [ForeignKey("Articulo")]
    [InverseProperty("Movimientos")]
    public virtual Articulos? ArticuloNavigation { get; set; }

    [InverseProperty("Fk_movimientoNavigation")]
    public virtual ICollection<Copages_lineas> Copages_lineas { get; set; } = new List<Copages_lineas>();

    [ForeignKey("Fk_campaña")]
    [InverseProperty("Movimientos")]
    public virtual Campañas? Fk_campañaNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Movimientos")]
    public virtual Centros Fk_centroNavigation { get; set; } = null!;

    [ForeignKey("Fk_pais_destino_origen")]
    [InverseProperty("Movimientos")]
    public virtual Paises? Fk_pais_destino_origenNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Movimientos")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [InverseProperty("Fk_movimientoNavigation")]
    public virtual ICollection<Lotes_tratamientos> Lotes_tratamientos { get; set; } = new List<Lotes_tratamientos>();

    [InverseProperty("Fk_movimientoNavigation")]
    public virtual ICollection<Traspasos_lineas> Traspasos_lineas { get; set; } = new List<Traspasos_lineas>();
}
