/*
 * Maps one line of a Contratos_compra as an Entity Framework Core entity, configured only by
 * attributes. A line belongs to its header through Serie and Numero. It owns two child
 * collections, Contratos_compra_lineas_impuestos and Contratos_compra_lineas_lotes, and each child
 * points back to the line through its fk_Id_linea. A line also references Articulos twice,
 * Centros_analiticos twice and Ivas once. InverseProperty names the navigation on the other side
 * of each relationship, so EF Core can tell the parallel relationships apart. Amounts are
 * decimal(15, 6), rate columns use narrower decimals, and several byte fields hold codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

[Index("Id_doc_asociado", Name = "IX_Contratos_compra_lineas_Id_doc_asociado")]
[Index("Serie", "Numero", Name = "IX_Contratos_compra_lineas_Serie_Numero")]
public partial class Contratos_compra_lineas
{
    /// <summary>
    /// The Guid Id is the primary key. Serie and Numero only group lines under their header. That
    /// pair and Id_doc_asociado each carry a non-unique index for lookups by header and by
    /// associated document.
    /// </summary>
    [Key] 
    public Guid Id { get; set; }

    [StringLength(4)]
    public string? Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// Linea is a short, so it can hold line numbers up to 32767. No index in this class covers
    /// Linea.
    /// </summary>
    public short Linea { get; set; }

    [StringLength(22)]
    public string? Fk_articulo { get; set; }

    [StringLength(200)]
    public string? Articulo_descripcion { get; set; }

    /// <summary>
    /// Non-nullable bools such as this one map to NOT NULL columns and are false on a new line
    /// unless they are set.
    /// </summary>
    public bool No_inventariable { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_kit { get; set; }

    public short? Linea_kit { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_coste_articulo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_neto { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Bultos { get; set; }

    /// <summary>
    /// decimal(15, 6) allows nine digits before the point and six after it, so the largest value it
    /// can store is 999999999.999999.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_pp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_dto_esp { get; set; }

    public byte? Tipo_calculo_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_dto1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_dto1 { get; set; }

    public byte? Tipo_calculo_dto2 { get; set; }

    public byte? Aplicacion_dto2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_dto2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_dto2 { get; set; }

    public byte? Tipo_calculo_comisiones { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_comision1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_comision1 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_comision2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_comision2 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_base { get; set; }

    /// <summary>
    /// Valor_iva is decimal(5, 2), at most 999.99. Valor_recargo and Valor_irpf on this entity are
    /// decimal(6, 3), at most 999.999, so the rate columns differ in scale.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Valor_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_iva { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_recargo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recargo { get; set; }

    [Column(TypeName = "decimal(6, 3)")]
    public decimal? Valor_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_otros_impuestos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_total_linea { get; set; }

    public int? Centro_analitico1 { get; set; }

    public int? Centro_analitico2 { get; set; }

    /// <summary>
    /// Codigo_iva is nullable here, unlike on Contratos_compra_ivas. A line may therefore exist
    /// without an Ivas row, and the relationship through Codigo_ivaNavigation is optional.
    /// </summary>
    public short? Codigo_iva { get; set; }

    public byte? Aplicacion_irpf { get; set; }

    /// <summary>
    /// Tipo_doc_asociado, Serie_doc_asociado and Numero_doc_asociado are plain columns with no
    /// foreign key attribute, so EF Core ties them to no entity. Id_doc_asociado is indexed but
    /// likewise has no navigation.
    /// </summary>
    [StringLength(3)]
    public string? Tipo_doc_asociado { get; set; }

    [StringLength(4)]
    public string? Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    public Guid? Id_doc_asociado { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    public bool Anular_restante { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    public short? Orden { get; set; }

    public bool Promocion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? PVP { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_impuestos_incluidos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_neto { get; set; }

    public bool Tarifa_iva_incluido { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_tarifa { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_con_dtos_linea { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado { get; set; }

    /// <summary>
    /// The property name, including the ñ, is also the column name by convention, so queries and
    /// migrations must use exactly this identifier.
    /// </summary>
    public int? Añada { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Grado_oficial { get; set; }

    [StringLength(1000)]
    public string? Observaciones_internas { get; set; }

    [StringLength(15)]
    public string? TinaAlmacenaje { get; set; }

    [StringLength(15)]
    public string? NumCualificacion { get; set; }

    public byte? SistemaExtraccion { get; set; }

    public byte? Procedencia { get; set; }

    public bool? OtrosBaixos { get; set; }

    public bool? OtrosOlivaMorta { get; set; }

    public bool? OtrosCorrecte { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_comision3 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_comision3 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_comision4 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_comision4 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_comision5 { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_comision5 { get; set; }

    public byte? Tipo_calculo_comision2 { get; set; }

    public byte? Tipo_calculo_comision3 { get; set; }

    public byte? Tipo_calculo_comision4 { get; set; }

    public byte? Tipo_calculo_comision5 { get; set; }

    public bool Comisiones_manual { get; set; }

    /// <summary>
    /// Tipo_linea is a non-nullable byte, so every line stores a value from 0 to 255, and a new
    /// line starts at 0.
    /// </summary>
    public byte Tipo_linea { get; set; }

    /// <summary>
    /// There are two relationships to Centros_analiticos, so each needs InverseProperty. With two
    /// navigations of the same type, EF Core cannot pair them with the other side by convention.
    /// </summary>
    [ForeignKey("Centro_analitico1")]
    [InverseProperty("Contratos_compra_lineasCentro_analitico1Navigation")]
    public virtual Centros_analiticos? Centro_analitico1Navigation { get; set; }

    [ForeignKey("Centro_analitico2")]
    [InverseProperty("Contratos_compra_lineasCentro_analitico2Navigation")]
    public virtual Centros_analiticos? Centro_analitico2Navigation { get; set; }

    [ForeignKey("Codigo_iva")]
    [InverseProperty("Contratos_compra_lineas")]
    public virtual Ivas? Codigo_ivaNavigation { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so children can be added to a new line before it is
    /// saved, without a null check. When changes are saved, EF Core sets each child's fk_Id_linea
    /// from this line's Id.
    /// </summary>
    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos { get; set; } = new List<Contratos_compra_lineas_impuestos>();

    [InverseProperty("fk_Id_lineaNavigation")]
    public virtual ICollection<Contratos_compra_lineas_lotes> Contratos_compra_lineas_lotes { get; set; } = new List<Contratos_compra_lineas_lotes>();

    /// <summary>
    /// Serie and Numero must match, in order, the key of Contratos_compra. Serie is nullable, and
    /// when any part of a composite foreign key is null, EF Core treats the line as having no
    /// header.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Contratos_compra_lineas")]
    public virtual Contratos_compra? Contratos_compra { get; set; } = null!;

    /// <summary>
    /// Fk_articulo and Fk_articulo_kit both point to Articulos. The distinct inverse names keep the
    /// two relationships separate, and each may be null on its own.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Contratos_compra_lineasFk_articuloNavigation")]
    public virtual Articulos? Fk_articuloNavigation { get; set; }

    [ForeignKey("Fk_articulo_kit")]
    [InverseProperty("Contratos_compra_lineasFk_articulo_kitNavigation")]
    public virtual Articulos? Fk_articulo_kitNavigation { get; set; }
}
