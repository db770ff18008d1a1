/*
 * Maps a lot row that assigns a quantity of one article, from a given warehouse and lot, to one
 * component line. Besides the reference to Op_Componentes, it stores Fk_op and the article code
 * directly. That lets the two indexes find lots by Op or by article without joining through the
 * component row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Fk_articulo_componente", Name = "IX_Op_componentes_lotes_Fk_articulo_componente")]
[Index("Fk_op", Name = "IX_Op_componentes_lotes_Fk_op")]
public class Op_componentes_lotes
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Required link to the owning Op_Componentes row. Nothing in this model checks that Fk_op and
    /// Fk_articulo_componente here equal that row's own values.
    /// </summary>
    public Guid Fk_op_componentes { get; set; }

    [StringLength(22)]
    public string Fk_articulo_componente { get; set; }

    [StringLength(15)]
    public string Fk_almacen { get; set; }

    [StringLength(20)]
    public string Lote { get; set; }

    /// <summary>
    /// SQL Server datetime cannot hold dates before 1753 and rounds times to steps of about 3 ms.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    /// <summary>
    /// Non-nullable, so a new row stores 0 unless a quantity is set. Only two decimal places are
    /// kept.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    public short? Orden { get; set; }

    public Guid Fk_op { get; set; }

    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta { get; set; }

    public bool? Fuera_escandallo { get; set; }

    [ForeignKey("Fk_almacen")]
    [InverseProperty("Op_componentes_lotes")]
    public virtual Almacenes Fk_almacenNavigation { get; set; }

    [ForeignKey("Fk_articulo_componente")]
    [InverseProperty("Op_componentes_lotes")]
    public virtual Articulos Fk_articulo_componenteNavigation { get; set; }

    [ForeignKey("Fk_op")]
    [InverseProperty("Op_componentes_lotes")]
    public virtual Op Fk_opNavigation { get; set; }

    [ForeignKey("Fk_op_componentes")]
    [InverseProperty("Op_componentes_lotes")]
    public virtual Op_Componentes Fk_op_componentesNavigation { get; set; }
}
