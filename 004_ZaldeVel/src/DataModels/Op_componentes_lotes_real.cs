/*
 * Has the same shape as Op_componentes_lotes, with its own collections on Op_Componentes, Op,
 * Articulos and Almacenes. It adds Num_cierre, Fecha_cierre, Fk_cierre, Fk_do and
 * Cantidad_teorica. Rows are held in a separate table, so reading one lot set never returns rows
 * of the other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// These index names are written to the database as given. Renaming one here changes the name a
/// migration would create or drop.
/// </summary>
[Index("Fk_op", Name = "IX_Op_componentes_lotes_real_Fk_op")]
[Index("Fk_articulo_componente", Name = "_dta_index_Op_componentes_lotes_real_7_142623551__K3_7_12")]
public class Op_componentes_lotes_real
{
    [Key]
    public Guid Id { get; set; }

    public Guid Fk_op_componentes { get; set; }

    [StringLength(22)]
    public string Fk_articulo_componente { get; set; }

    [StringLength(15)]
    public string Fk_almacen { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    public short? Orden { get; set; }

    public byte? Num_cierre { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cierre { get; set; }

    public Guid Fk_op { get; set; }

    /// <summary>
    /// A required Guid with no navigation or ForeignKey attribute. The model stores it as a plain
    /// value and declares no relationship for it.
    /// </summary>
    public Guid Fk_cierre { get; set; }

    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    /// <summary>
    /// Nullable, so a row may have no Denom_origen. When set, it has to match a key of that table.
    /// </summary>
    public short? Fk_do { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    /// <summary>
    /// Sits beside Cantidad with the same precision. Nothing in this class derives one value from
    /// the other.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_teorica { get; set; }

    public bool? Fuera_escandallo { get; set; }

    [ForeignKey("Fk_almacen")]
    [InverseProperty("Op_componentes_lotes_real")]
    public virtual Almacenes Fk_almacenNavigation { get; set; }

    [ForeignKey("Fk_articulo_componente")]
    [InverseProperty("Op_componentes_lotes_real")]
    public virtual Articulos Fk_articulo_componenteNavigation { get; set; }

    [ForeignKey("Fk_do")]
    [InverseProperty("Op_componentes_lotes_real")]
    public virtual Denom_origen Fk_doNavigation { get; set; }

    [ForeignKey("Fk_op")]
    [InverseProperty("Op_componentes_lotes_real")]
    public virtual Op Fk_opNavigation { get; set; }

    [ForeignKey("Fk_op_componentes")]
    [InverseProperty("Op_componentes_lotes_real")]
    public virtual Op_Componentes Fk_op_componentesNavigation { get; set; }
}
