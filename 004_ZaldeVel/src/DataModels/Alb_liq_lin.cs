/*
 * Maps one line of an Alb_liq header as an EF Core entity. Its key is the header's Serie and
 * Numero plus a Linea number, so the first two key parts also serve as the foreign key to the
 * header. A line owns rows in Alb_liq_lin_param, Alb_liq_lin_part and Liquidaciones_lineas. It can
 * also link to Articulos, Almacenes, Envases, Fincas_parcelas, Denom_origen and
 * Asientos_codigos_reparto. Three non-unique indexes support lookups by the Fk_serie_alb_venta
 * plus Fk_numero_alb_venta pair, by Almacen and by Articulo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Linea is a short, so line numbers within one header cannot exceed 32767. Alb_liq_lin_param uses
/// this same Serie, Numero, Linea order for its foreign key.
/// </summary>
[PrimaryKey("Serie", "Numero", "Linea")]
[Index("Fk_serie_alb_venta", "Fk_numero_alb_venta", Name = "IX_Alb_liq_lin_Alb_venta")]
[Index("Almacen", Name = "IX_Alb_liq_lin_Almacen")]
[Index("Articulo", Name = "IX_Alb_liq_lin_Articulo")]
public class Alb_liq_lin
{
    [Key]
    [StringLength(6)]
    public string Serie { get; set; }

    [Key]
    public long Numero { get; set; }

    [Key]
    public short Linea { get; set; }

    /// <summary>
    /// Articulo and C_postal are declared without ?, so with nullable reference types EF maps them
    /// as required columns.
    /// </summary>
    [StringLength(22)]
    public string Articulo { get; set; }

    [StringLength(10)]
    public string C_postal { get; set; }

    public int? Envase { get; set; }

    public int? Bultos { get; set; }

    /// <summary>
    /// Quantities and prices use decimal(15, 6): nine digits before the point and six after, so
    /// 123456789.123456 fits but 1000000000 does not.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_con_tara { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_tara { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_bruta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_neta { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio { get; set; }

    public int? Finca { get; set; }

    public int? Parcela { get; set; }

    [StringLength(15)]
    public string? Almacen { get; set; }

    [StringLength(20)]
    public string? Lote { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    public long? Centro_trabajo { get; set; }

    public byte? Destino_uva { get; set; }

    public int? Doc_guia { get; set; }

    public int? Doc_relacion { get; set; }

    /// <summary>
    /// Non-nullable bools start as false on a new instance, so both flags are off until set.
    /// </summary>
    public bool Traspasado_rvc { get; set; }

    public bool No_traspasar_rvc { get; set; }

    public short? Fk_codigo_reparto { get; set; }

    /// <summary>
    /// Do_1, Do_2 and Do_3 each reference Denom_origen separately, so each navigation below names a
    /// different inverse collection.
    /// </summary>
    public short? Do_1 { get; set; }

    public short? Do_2 { get; set; }

    public short? Do_3 { get; set; }

    [StringLength(10)]
    public string? Codigo_rvc { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Importe_bruto { get; set; }

    public bool No_inventariable { get; set; }

    public Guid Id { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_bruta_original { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Cantidad_neta_original { get; set; }

    [StringLength(200)]
    public string? Articulo_descripcion { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Pmp_lote { get; set; }

    /// <summary>
    /// decimal(5, 2) allows three digits before the point, giving a range of -999.99 to 999.99, so
    /// 100.00 fits and 1000 does not.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Rendimiento_anterior { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_cambio_rendimiento { get; set; }

    [StringLength(50)]
    public string? Su_referencia { get; set; }

    /// <summary>
    /// Finca2 with Parcela2 forms a second composite link to Fincas_parcelas, through
    /// Fincas_parcelasNavigation, alongside Finca with Parcela. The third and fourth pairs have no
    /// navigation here.
    /// </summary>
    public int? Finca2 { get; set; }

    public int? Parcela2 { get; set; }

    public int? Finca3 { get; set; }

    public int? Parcela3 { get; set; }

    public int? Finca4 { get; set; }

    public int? Parcela4 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_correccion { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Pc_correccion_importe { get; set; }

    /// <summary>
    /// decimal(15, 2) leaves thirteen digits before the point, so values up to 9999999999999.99
    /// fit.
    /// </summary>
    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_finca_1 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_finca_2 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_finca_3 { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Cantidad_finca_4 { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_ult_envio_rvc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Anexo_x_listado { get; set; }

    public bool? Cava_guarda_superior { get; set; }

    /// <summary>
    /// Rvc_estado is a byte, so it ranges from 0 to 255 and is 0 on a new instance.
    /// </summary>
    public byte Rvc_estado { get; set; }

    [StringLength(300)]
    public string? Rvc_error { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Replica_cantidad_original { get; set; }

    [StringLength(4)]
    public string? Pa_serie_copage { get; set; }

    public long? Pa_numero_copage { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Pa_rend_copage { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Pa_rend_salidas_copage { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Pa_estimacion_ri { get; set; }

    public long? Rvc_numero_pesada { get; set; }

    [StringLength(100)]
    public string? Desc_aux_finca { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_repartir { get; set; }

    public bool? Km0 { get; set; }

    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcent_vitalis { get; set; }

    public short? Multiplo_vitalis { get; set; }

    [StringLength(4)]
    public string? Fk_serie_alb_venta { get; set; }

    public long? Fk_numero_alb_venta { get; set; }

    /// <summary>
    /// This is the link to the owning header through Serie and Numero. Because those columns are
    /// also key parts, moving a tracked line to another header means changing its key, which EF
    /// does not allow.
    /// </summary>
    [ForeignKey("Serie, Numero")]
    [InverseProperty("Alb_liq_lin")]
    public virtual Alb_liq Alb_liq { get; set; }

    [ForeignKey("Almacen")]
    [InverseProperty("Alb_liq_lin")]
    public virtual Almacenes? AlmacenNavigation { get; set; }

    [ForeignKey("Articulo")]
    [InverseProperty("Alb_liq_linArticuloNavigation")]
    public virtual Articulos? ArticuloNavigation { get; set; }

    /// <summary>
    /// The collections start as empty lists, so parameters can be added to a new line before it is
    /// saved. EF then sets each added Alb_liq_lin_param's Serie, Numero and Linea from this line's
    /// key.
    /// </summary>
    [InverseProperty("Alb_liq_lin")]
    public virtual ICollection<Alb_liq_lin_param> Alb_liq_lin_param { get; set; } = new List<Alb_liq_lin_param>();

    [InverseProperty("Alb_liq_lin")]
    public virtual ICollection<Alb_liq_lin_part> Alb_liq_lin_part { get; set; } = new List<Alb_liq_lin_part>();

    [ForeignKey("Do_1")]
    [InverseProperty("Alb_liq_linDo_1Navigation")]
    public virtual Denom_origen? Do_1Navigation { get; set; }

    [ForeignKey("Do_2")]
    [InverseProperty("Alb_liq_linDo_2Navigation")]
    public virtual Denom_origen? Do_2Navigation { get; set; }

    [ForeignKey("Do_3")]
    [InverseProperty("Alb_liq_linDo_3Navigation")]
    public virtual Denom_origen? Do_3Navigation { get; set; }

    [ForeignKey("Envase")]
    [InverseProperty("Alb_liq_lin")]
    public virtual Envases? EnvaseNavigation { get; set; }

    [ForeignKey("Finca, Parcela")]
    [InverseProperty("Alb_liq_linFincas_parcelas")]
    public virtual Fincas_parcelas? Fincas_parcelas { get; set; }

    [ForeignKey("Finca2, Parcela2")]
    [InverseProperty("Alb_liq_linFincas_parcelasNavigation")]
    public virtual Fincas_parcelas? Fincas_parcelasNavigation { get; set; }

    /// <summary>
    /// Fk_articulo_repartir is a second link to Articulos besides Articulo, so the two navigations
    /// name different inverse collections on that type.
    /// </summary>
    [ForeignKey("Fk_articulo_repartir")]
    [InverseProperty("Alb_liq_linFk_articulo_repartirNavigation")]
    public virtual Articulos? Fk_articulo_repartirNavigation { get; set; }

    [ForeignKey("Fk_codigo_reparto")]
    [InverseProperty("Alb_liq_lin")]
    public virtual Asientos_codigos_reparto? Fk_codigo_repartoNavigation { get; set; }

    [InverseProperty("Alb_liq_lin")]
    public virtual ICollection<Liquidaciones_lineas> Liquidaciones_lineas { get; set; } = new List<Liquidaciones_lineas>();

    [ForeignKey("Serie")]
    [InverseProperty("Alb_liq_lin")]
    public virtual Series_albaranes_liq SerieNavigation { get; set; }
}
