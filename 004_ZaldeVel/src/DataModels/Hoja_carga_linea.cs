/*
 * Maps a Hoja_carga_linea row for EF Core, keyed by a Guid Id and tied to its header through the
 * nullable Fk_cabecera. Besides the navigations it stores plain copies such as the header's Serie
 * and Numero and Serie_pedido, Numero_pedido and Linea_pedido, next to the Guid keys of the linked
 * order and invoice lines. Articulos, Personas, Personas_direcciones and FT_articulos are each
 * referenced twice, and the InverseProperty names keep each pair of relationships apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// None of these indexes is unique, so many lines may share a warehouse, article, header, order
/// line or Serie and Numero pair; they only speed lookups by those columns.
/// </summary>
[Index(nameof(Fk_almacen), Name = "IX_Hoja_carga_linea_Fk_almacen")]
[Index(nameof(Fk_articulo), Name = "IX_Hoja_carga_linea_Fk_articulo")]
[Index(nameof(Fk_cabecera), Name = "IX_Hoja_carga_linea_Fk_cabecera")]
[Index(nameof(Fk_linea_ped_asociado), Name = "IX_Hoja_carga_linea_Fk_linea_ped_asociado")]
[Index(nameof(Serie), nameof(Numero), Name = "IX_Hoja_carga_linea_Serie_Numero")]
public class Hoja_carga_linea
{
    [Key]
    public Guid Id { get; set; }
    /// <summary>
    /// Nullable, which makes the header relationship optional in EF Core and lets a line be saved
    /// without a header.
    /// </summary>
    public Guid? Fk_cabecera { get; set; }
    [StringLength(4)]
    public string Serie { get; set; }
    public long? Numero { get; set; }
    /// <summary>
    /// Points to Ped_venta_lineas by Guid; the Serie_pedido, Numero_pedido and Linea_pedido columns
    /// below carry no ForeignKey attribute in this class.
    /// </summary>
    public Guid? Fk_linea_ped_asociado { get; set; }
    [StringLength(15)]
    public string Fk_cliente { get; set; }
    [StringLength(22)]
    public string Fk_articulo { get; set; }
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad { get; set; }
    [StringLength(15)]
    public string Fk_almacen { get; set; }
    [StringLength(20)]
    public string Lote { get; set; }
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Num_palets { get; set; }
    [StringLength(4)]
    public string Serie_pedido { get; set; }
    public long? Numero_pedido { get; set; }
    public short? Linea_pedido { get; set; }
    /// <summary>
    /// Unlike most flags here it is non-nullable, so a new line starts with false rather than null.
    /// </summary>
    public bool Anular_restante { get; set; }
    [StringLength(200)]
    public string Articulo_descripcion { get; set; }
    [StringLength(20)]
    public string Lote_etiqueta { get; set; }
    /// <summary>
    /// decimal(15, 2) allows thirteen integer digits and two decimals, e.g. 12.50.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Bultos { get; set; }
    public short? Orden { get; set; }
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }
    [StringLength(1000)]
    public string Observaciones { get; set; }
    public Guid? Fk_direccion_envio { get; set; }
    public int? Fk_empresa { get; set; }
    [StringLength(20)]
    public string Fk_ficha_tecnica { get; set; }
    [StringLength(15)]
    public string Fk_persona_lote { get; set; }
    [StringLength(20)]
    public string Fk_ficha_tecnica_lote { get; set; }
    /// <summary>
    /// decimal(10, 2) is narrower than the other quantity columns: eight integer digits, so
    /// 99999999.99 is the largest value it holds.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Cantidad_por_bulto { get; set; }
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_cargada { get; set; }
    [StringLength(200)]
    public string Incidencia { get; set; }
    [StringLength(20)]
    public string Lote_original { get; set; }
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Bultos_cargados { get; set; }
    [StringLength(18)]
    public string SSCC { get; set; }
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_original { get; set; }
    [StringLength(1000)]
    public string Observaciones_internas { get; set; }
    [StringLength(22)]
    public string Fk_articulo_kit { get; set; }
    public short? Linea_kit { get; set; }
    /// <summary>
    /// Without StringLength, EF Core maps this string to nvarchar(max) on SQL Server, so unlike the
    /// 18-character SSCC its length is not capped by annotations.
    /// </summary>
    public string SSCCs { get; set; }
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_preparada { get; set; }
    public Guid? Fk_direccion_destinatario { get; set; }
    public Guid? Fk_linea_fac_asociado { get; set; }
    /// <summary>
    /// Serie_factura, Numero_factura and Linea_factura sit beside Fk_linea_fac_asociado and have no
    /// navigation of their own.
    /// </summary>
    [StringLength(4)]
    public string Serie_factura { get; set; }
    public long? Numero_factura { get; set; }
    public short? Linea_factura { get; set; }
    public byte? Tramo { get; set; }
    public bool? Recogida { get; set; }
    public short? Bultos_recogida { get; set; }
    [ForeignKey("Fk_almacen")]
    [InverseProperty("Hoja_carga_linea")]
    public virtual Almacenes Fk_almacenNavigation { get; set; }
    /// <summary>
    /// The two Articulos navigations differ only in their foreign key column and InverseProperty
    /// string; renaming either inverse collection on Articulos requires changing the matching
    /// string here too.
    /// </summary>
    [ForeignKey("Fk_articulo")]
    [InverseProperty("Hoja_carga_lineaFk_articuloNavigation")]
    public virtual Articulos Fk_articuloNavigation { get; set; }
    [ForeignKey("Fk_articulo_kit")]
    [InverseProperty("Hoja_carga_lineaFk_articulo_kitNavigation")]
    public virtual Articulos Fk_articulo_kitNavigation { get; set; }
    [ForeignKey("Fk_cabecera")]
    [InverseProperty("Hoja_carga_linea")]
    public virtual Hoja_carga_cabecera Fk_cabeceraNavigation { get; set; }
    [ForeignKey("Fk_cliente")]
    [InverseProperty("Hoja_carga_lineaFk_clienteNavigation")]
    public virtual Personas Fk_clienteNavigation { get; set; }
    /// <summary>
    /// Fk_direccion_destinatario and Fk_direccion_envio both reference Personas_direcciones, each
    /// bound to its own inverse collection.
    /// </summary>
    [ForeignKey("Fk_direccion_destinatario")]
    [InverseProperty("Hoja_carga_lineaFk_direccion_destinatarioNavigation")]
    public virtual Personas_direcciones Fk_direccion_destinatarioNavigation { get; set; }
    [ForeignKey("Fk_direccion_envio")]
    [InverseProperty("Hoja_carga_lineaFk_direccion_envioNavigation")]
    public virtual Personas_direcciones Fk_direccion_envioNavigation { get; set; }
    [ForeignKey("Fk_empresa")]
    [InverseProperty("Hoja_carga_linea")]
    public virtual Empresas Fk_empresaNavigation { get; set; }
    /// <summary>
    /// Fk_ficha_tecnica and Fk_ficha_tecnica_lote each reference FT_articulos through a separate
    /// inverse collection.
    /// </summary>
    [ForeignKey("Fk_ficha_tecnica")]
    [InverseProperty("Hoja_carga_lineaFk_ficha_tecnicaNavigation")]
    public virtual FT_articulos Fk_ficha_tecnicaNavigation { get; set; }
    [ForeignKey("Fk_ficha_tecnica_lote")]
    [InverseProperty("Hoja_carga_lineaFk_ficha_tecnica_loteNavigation")]
    public virtual FT_articulos Fk_ficha_tecnica_loteNavigation { get; set; }
    [ForeignKey("Fk_linea_fac_asociado")]
    [InverseProperty("Hoja_carga_linea")]
    public virtual Facturas_venta_lineas Fk_linea_fac_asociadoNavigation { get; set; }
    [ForeignKey("Fk_linea_ped_asociado")]
    [InverseProperty("Hoja_carga_linea")]
    public virtual Ped_venta_lineas Fk_linea_ped_asociadoNavigation { get; set; }
    /// <summary>
    /// Fk_persona_lote is the second link to Personas after Fk_cliente, kept apart by its
    /// InverseProperty name.
    /// </summary>
    [ForeignKey("Fk_persona_lote")]
    [InverseProperty("Hoja_carga_lineaFk_persona_loteNavigation")]
    public virtual Personas Fk_persona_loteNavigation { get; set; }
}
