/*
 * EF Core entity for a Series_op row keyed by a four-character Serie. It carries numbering, report
 * and ISO text fields, plus codes that tie the series to book and movement-type tables. Only three
 * of those codes are foreign keys with navigations; Codigo_centro, Fk_tipo_mov_libros and the
 * Fk_silicie codes are plain columns here, with no navigation declared.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_op
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool? Cerrada { get; set; }

    [StringLength(100)]
    public string Report_habitual { get; set; }

    [StringLength(50)]
    public string ISO_propuesta { get; set; }

    [StringLength(50)]
    public string ISO_lanzada { get; set; }

    [StringLength(50)]
    public string ISO_cerrada { get; set; }

    public int? Codigo_centro { get; set; }

    public int? Fk_libro_salidas_vino { get; set; }

    public int? Fk_libro_entrada_vino { get; set; }

    [StringLength(4)]
    public string Fk_libro_tipo_grupo_movimiento { get; set; }

    public byte? Fk_tipo_mov_libros { get; set; }

    [StringLength(3)]
    public string Fk_silicie_tipo_mov_salida { get; set; }

    [StringLength(3)]
    public string Fk_silicie_tipo_mov_entrada { get; set; }

    [StringLength(1)]
    public string Fk_silicie_regimen_fiscal { get; set; }

    /// <summary>
    /// Fk_libro_entrada_vino and Fk_libro_salidas_vino both target Libros, so each InverseProperty
    /// names its own collection there; swapping the names would pair each column with the other's
    /// collection.
    /// </summary>
    [ForeignKey("Fk_libro_entrada_vino")]
    [InverseProperty("Series_opFk_libro_entrada_vinoNavigation")]
    public virtual Libros Fk_libro_entrada_vinoNavigation { get; set; }

    [ForeignKey("Fk_libro_salidas_vino")]
    [InverseProperty("Series_opFk_libro_salidas_vinoNavigation")]
    public virtual Libros Fk_libro_salidas_vinoNavigation { get; set; }

    /// <summary>
    /// Foreign key on a four-character string code into Libros_tipos_movimientos, matched through
    /// its Series_op collection.
    /// </summary>
    [ForeignKey("Fk_libro_tipo_grupo_movimiento")]
    [InverseProperty("Series_op")]
    public virtual Libros_tipos_movimientos Fk_libro_tipo_grupo_movimientoNavigation { get; set; }

    [InverseProperty("Fk_serie_opNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Fk_serieNavigation")]
    public virtual ICollection<Op> Op { get; set; } = new List<Op>();
}
