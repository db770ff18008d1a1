/*
 * Maps one row of the Liquidaciones table for Entity Framework Core. It holds scalar columns with
 * their SQL types and lengths, reference navigations to the rows its Fk_ columns point at, and
 * collections of the rows that point back at it. Id is the value that Liquidaciones_ivas and
 * Liquidaciones_lineas store in Fk_liquidacion, and through the lines, Liquidaciones_lineas_param
 * stores it too. Loading a row with Include on those collections therefore gives its breakdown by
 * Codigo_iva, its lines and each line's parameters. The column types and lengths here describe the
 * schema, so values outside them fail or are rounded when SaveChanges writes them.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Serie and Numero together must be unique. ("A", 5) and ("B", 5) can both exist, but a second
/// ("A", 5) makes SaveChanges fail with a DbUpdateException from the index. Numero is only a
/// sequence within one Serie, while Id is the key that other tables reference.
/// </summary>
[Index("Serie", "Numero", Name = "IX_Liquidaciones", IsUnique = true)]
public class Liquidaciones
{
    /// <summary>
    /// Id is an integer primary key, so by EF Core convention the database generates it on insert.
    /// It reads 0 until SaveChanges fills it in, and only then can child rows be saved with it.
    /// </summary>
    [Key]
    public long Id { get; set; }

    /// <summary>
    /// Serie is both part of the unique index and the foreign key behind SerieNavigation, so it
    /// must match an existing Series_liquidaciones row and hold at most 4 characters.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    public long Numero { get; set; }

    /// <summary>
    /// SQL Server datetime starts in the year 1753, so a default DateTime (year 1) in Fecha or in
    /// any other datetime column cannot be saved. The type also rounds the time to about 3 ms.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha { get; set; }

    /// <summary>
    /// Nullable Fk_ columns like this one make their relationships optional, and a null leaves the
    /// navigation empty. Non-nullable ones such as Fk_Campaña need a matching row.
    /// </summary>
    public short? Fk_divisa { get; set; }

    /// <summary>
    /// decimal(15, 6) keeps 9 digits before the point and 6 after, so the largest storable amount
    /// is 999999999.999999 and extra decimals are rounded by the database. Every amount column of
    /// this type shares those limits.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_final { get; set; }

    /// <summary>
    /// Fk_persona and Codigo_transportista both reference Personas. Their navigations therefore
    /// name distinct InverseProperty collections on Personas, which is what lets EF tell the two
    /// relationships apart.
    /// </summary>
    [StringLength(15)]
    public string Fk_persona { get; set; }

    public short Tipo_liquidacion { get; set; }

    public int? Fk_Seccion { get; set; }

    /// <summary>
    /// Fk_Campaña is a non-nullable int, so the relationship to Campañas is required and every
    /// liquidación must carry a campaign key.
    /// </summary>
    public int Fk_Campaña { get; set; }

    public long? Numero_factura_socio { get; set; }

    public short Clase_liquidacion { get; set; }

    /// <summary>
    /// Unicode(false) maps Texto to a non-Unicode varchar column, so characters outside the
    /// database code page may not round-trip.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string Texto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_pagar { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_iva { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_irpf { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal Importe_base { get; set; }

    /// <summary>
    /// Fecha_integracion uses date, so any time part is dropped on save, unlike the datetime
    /// columns.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_integracion { get; set; }

    [StringLength(12)]
    public string Fk_c_contable_integrada { get; set; }

    public short? Contador { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_banco_empresa { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_ret_antes_imp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_ret_despues_imp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bruto { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_recargo { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_imp_incluidos { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_antes_penal { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bonif { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_penal { get; set; }

    /// <summary>
    /// Fk_direccion_fiscal and Fk_direccion_envio both point at Personas_direcciones. The separate
    /// InverseProperty names on their navigations keep the two links from being merged into one
    /// relationship.
    /// </summary>
    public Guid? Fk_direccion_fiscal { get; set; }

    public Guid? Fk_direccion_envio { get; set; }

    public int? Fk_forma_pago { get; set; }

    public byte[] Bloqueo { get; set; }

    public bool Ivas_modificados { get; set; }

    public byte? Regimen_ss { get; set; }

    public long? Num_liq_importada { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recepcion { get; set; }

    [StringLength(10)]
    public string Dev_serie { get; set; }

    [StringLength(20)]
    public string Dev_numero { get; set; }

    [StringLength(200)]
    public string Dev_descripcion { get; set; }

    public short? Fk_mot_devolucion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Dev_fecha { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cerrado { get; set; }

    public bool? No_calcular_irpf { get; set; }

    public long? Fk_cuenta_banco_cliente { get; set; }

    [StringLength(15)]
    public string Codigo_transportista { get; set; }

    [StringLength(40)]
    public string Matricula { get; set; }

    [StringLength(1000)]
    public string Notas_internas { get; set; }

    [StringLength(1000)]
    public string Notas_factura { get; set; }

    [StringLength(8)]
    public string Porte { get; set; }

    public int? Forma_envio { get; set; }

    public string Observaciones { get; set; }

    public string Observaciones_internas { get; set; }

    [StringLength(4)]
    public string Serie_liq_rectificada { get; set; }

    /// <summary>
    /// No navigation in this class uses Id_liq_rectificada, Serie_liq_rectificada or
    /// Numero_liq_rectificada. Loading a liquidación does not bring the rectified one, so it has to
    /// be looked up by Id or by Serie and Numero.
    /// </summary>
    public long? Id_liq_rectificada { get; set; }

    public long? Numero_liq_rectificada { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_liq_rectificada { get; set; }

    /// <summary>
    /// Importe_pagos_cuenta keeps only 2 decimals, unlike the 6 of the other amounts. A value of
    /// 10.125 is therefore stored as 10.13.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Importe_pagos_cuenta { get; set; }

    public long? Numero_autofactura_persona { get; set; }

    public int? Fk_buzon_documentos { get; set; }

    public Guid? Num_asiento { get; set; }

    public byte Sistema_liquidaciones { get; set; }

    public Guid? Num_asiento2 { get; set; }

    [StringLength(4)]
    public string Fk_libro { get; set; }

    public long? Libro_orden { get; set; }

    public long? numero_remesa { get; set; }

    public bool? Gen_irpf_negativos { get; set; }

    public bool? No_gen_venc_rect_y_borrar_pend_prov { get; set; }

    public int? Fk_empresa { get; set; }

    public int? Fk_centro { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(20)]
    public string Usuario_creacion { get; set; }

    [StringLength(20)]
    public string Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validar_integracion { get; set; }

    public byte? Tipo_precio_liq_trans { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_operacion { get; set; }

    [StringLength(50)]
    public string Su_referencia { get; set; }

    [StringLength(4)]
    public string Serie_fac_proveedor { get; set; }

    public long? Numero_fac_proveedor { get; set; }

    [StringLength(4)]
    public string Id_filtro { get; set; }

    [StringLength(50)]
    public string Id_gen_otra_empresa { get; set; }

    [StringLength(50)]
    public string Id_liq_gen_alb_salida { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_registro { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? SII_Fecha { get; set; }

    [StringLength(50)]
    public string SII_CSV { get; set; }

    public byte? SII_Estado { get; set; }

    /// <summary>
    /// This navigation resolves through Codigo_transportista independently of Fk_personaNavigation,
    /// even when both columns hold the same code.
    /// </summary>
    [ForeignKey("Codigo_transportista")]
    [InverseProperty("LiquidacionesCodigo_transportistaNavigation")]
    public virtual Personas Codigo_transportistaNavigation { get; set; }

    [ForeignKey("Fk_Campaña")]
    [InverseProperty("Liquidaciones")]
    public virtual Campañas Fk_CampañaNavigation { get; set; }

    [ForeignKey("Fk_Seccion")]
    [InverseProperty("Liquidaciones")]
    public virtual Secciones Fk_SeccionNavigation { get; set; }

    [ForeignKey("Fk_buzon_documentos")]
    [InverseProperty("Liquidaciones")]
    public virtual buzon_documento Fk_buzon_documentosNavigation { get; set; }

    [ForeignKey("Fk_c_contable_integrada")]
    [InverseProperty("Liquidaciones")]
    public virtual Asientos_cuentas_contables Fk_c_contable_integradaNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Liquidaciones")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_cuenta_banco_cliente")]
    [InverseProperty("Liquidaciones")]
    public virtual Personas_cuentas Fk_cuenta_banco_clienteNavigation { get; set; }

    [ForeignKey("Fk_cuenta_banco_empresa")]
    [InverseProperty("Liquidaciones")]
    public virtual Cuentas_banco_empresa Fk_cuenta_banco_empresaNavigation { get; set; }

    [ForeignKey("Fk_direccion_envio")]
    [InverseProperty("LiquidacionesFk_direccion_envioNavigation")]
    public virtual Personas_direcciones Fk_direccion_envioNavigation { get; set; }

    [ForeignKey("Fk_direccion_fiscal")]
    [InverseProperty("LiquidacionesFk_direccion_fiscalNavigation")]
    public virtual Personas_direcciones Fk_direccion_fiscalNavigation { get; set; }

    [ForeignKey("Fk_divisa")]
    [InverseProperty("Liquidaciones")]
    public virtual Divisas Fk_divisaNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Liquidaciones")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_forma_pago")]
    [InverseProperty("Liquidaciones")]
    public virtual Formas_de_pago Fk_forma_pagoNavigation { get; set; }

    [ForeignKey("Fk_libro")]
    [InverseProperty("Liquidaciones")]
    public virtual Series_facturas_compra Fk_libroNavigation { get; set; }

    [ForeignKey("Fk_mot_devolucion")]
    [InverseProperty("Liquidaciones")]
    public virtual Motivos_devolucion Fk_mot_devolucionNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("LiquidacionesFk_personaNavigation")]
    public virtual Personas Fk_personaNavigation { get; set; }

    [ForeignKey("Forma_envio")]
    [InverseProperty("Liquidaciones")]
    public virtual Formas_envio Forma_envioNavigation { get; set; }

    [ForeignKey("Porte")]
    [InverseProperty("Liquidaciones")]
    public virtual Portes PorteNavigation { get; set; }

    /// <summary>
    /// SerieNavigation reuses Serie. Changing Serie both moves the row to another series for the
    /// unique index and repoints this navigation.
    /// </summary>
    [ForeignKey("Serie")]
    [InverseProperty("Liquidaciones")]
    public virtual Series_liquidaciones SerieNavigation { get; set; }

    /// <summary>
    /// Collections start as empty lists, so new code can call Add without a null check. On a row
    /// loaded without Include they stay empty rather than reflecting the database.
    /// </summary>
    [InverseProperty("Liquidaciones")]
    public virtual ICollection<Alb_liq> Alb_liq { get; set; } = new List<Alb_liq>();

    /// <summary>
    /// Fk_liq_asociada and Fk_liquidacion name each other as inverses and form a many-to-many link
    /// between Liquidaciones rows. A link from row A to row B shows up in A's Fk_liq_asociada and
    /// in B's Fk_liquidacion.
    /// </summary>
    [ForeignKey("Fk_liquidacion")]
    [InverseProperty("Fk_liquidacion")]
    public virtual ICollection<Liquidaciones> Fk_liq_asociada { get; set; } = new List<Liquidaciones>();

    [ForeignKey("Fk_liq_asociada")]
    [InverseProperty("Fk_liq_asociada")]
    public virtual ICollection<Liquidaciones> Fk_liquidacion { get; set; } = new List<Liquidaciones>();

    /// <summary>
    /// Each of these child collections pairs with a Fk_liquidacionNavigation on the child. Rows
    /// added here get this header's Id written into their Fk_liquidacion when changes are detected
    /// and saved.
    /// </summary>
    [InverseProperty("Fk_liquidacionNavigation")]
    public virtual ICollection<Liquidaciones_ivas> Liquidaciones_ivas { get; set; } = new List<Liquidaciones_ivas>();

    [InverseProperty("Fk_liquidacionNavigation")]
    public virtual ICollection<Liquidaciones_lineas> Liquidaciones_lineas { get; set; } = new List<Liquidaciones_lineas>();

    [InverseProperty("Fk_liquidacionNavigation")]
    public virtual ICollection<Liquidaciones_pagos_asociados> Liquidaciones_pagos_asociados { get; set; } = new List<Liquidaciones_pagos_asociados>();

    [InverseProperty("Fk_liquidacionNavigation")]
    public virtual ICollection<Liquidaciones_retenciones> Liquidaciones_retenciones { get; set; } = new List<Liquidaciones_retenciones>();
}
