/*
 * Maps a header row of an Entity Framework Core entity. Its key is the pair Serie plus Numero, and
 * a separate Guid in Id must also be unique. The attributes set each column's SQL type and length.
 * Alb_liq_lin rows point back to a header through that same pair, and a header can point at
 * another header as its parent through Fk_serie_padre and Fk_numero_padre. The navigation
 * properties at the end are filled from the matching foreign key columns, so setting either the
 * columns or the navigation records the same link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The key order is Serie, then Numero. Both foreign keys shown that target this type, the parent
/// pair below and the one in Alb_liq_lin, list their columns in that order.
/// </summary>
[PrimaryKey("Serie", "Numero")]
[Index("Id", Name = "Unique_key_id_Alb_liq", IsUnique = true)]
public class Alb_liq
{
    /// <summary>
    /// Serie is the first key part and also, through SerieNavigation, a foreign key to
    /// Series_albaranes_liq, so a row can only use a series that exists there.
    /// </summary>
    [Key]
    [StringLength(6)]
    public string Serie { get; set; }

    [Key]
    public long Numero { get; set; }

    public int Fk_seccion { get; set; }

    public int Fk_campaña { get; set; }

    /// <summary>
    /// The datetime columns keep a time of day, while the columns typed as date, such as
    /// Fecha_cierre_inv, store only the date part.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_operacion { get; set; }

    public TimeSpan? Hora_entrada { get; set; }

    public TimeSpan? Hora_salida { get; set; }

    [StringLength(15)]
    public string? Portador_codigo { get; set; }

    [StringLength(15)]
    public string? Portador_nif { get; set; }

    [StringLength(100)]
    public string? Portador_nombre { get; set; }

    [StringLength(40)]
    public string? Matricula { get; set; }

    [StringLength(10)]
    public string? Serie_doc_origen { get; set; }

    [StringLength(20)]
    public string? Doc_origen { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    public short Tipo_liq { get; set; }

    public int? Centro { get; set; }

    [StringLength(1000)]
    public string? Notas_internas { get; set; }

    public long? Centro_trabajo { get; set; }

    [StringLength(16)]
    public string? Tarjeta_rvc_no_socios { get; set; }

    [StringLength(40)]
    public string? Aux_codigo { get; set; }

    public Guid? Municipio_no_socios { get; set; }

    public int Fk_centro { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_cierre_inv { get; set; }

    [StringLength(15)]
    public string? Fk_transportista { get; set; }

    [StringLength(15)]
    public string? Fk_corredor { get; set; }

    public byte[]? Bloqueo { get; set; }

    public Guid Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_actualizacion_externa { get; set; }

    [StringLength(15)]
    public string? Socio2_codigo { get; set; }

    public int? Solsavik { get; set; }

    public short? Vector { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_solsavik { get; set; }

    [StringLength(50)]
    public string? Su_referencia { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validacion { get; set; }

    [StringLength(30)]
    public string? Usuario_validacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_actualizacion_internet { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_consolidacion_inventario { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_cerrado { get; set; }

    public bool? Visto_web { get; set; }

    public byte Tipo { get; set; }

    /// <summary>
    /// Fk_serie_padre and Fk_numero_padre form the optional parent link behind Alb_liqNavigation.
    /// Both are nullable, and EF treats the link as absent when either one is null. The
    /// six-character limit matches Serie.
    /// </summary>
    [StringLength(6)]
    public string? Fk_serie_padre { get; set; }

    public long? Fk_numero_padre { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validacion_cooperativa { get; set; }

    [StringLength(6)]
    public string? Fk_serie_variedad_pri { get; set; }

    public long? Fk_numero_variedad_pri { get; set; }

    [StringLength(6)]
    public string? Fk_serie_variedad_ori { get; set; }

    public long? Fk_numero_variedad_ori { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(30)]
    public string? Usuario_creacion { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(4)]
    public string? Serie_solsavik { get; set; }

    public bool? Bascula { get; set; }

    [StringLength(4)]
    public string? Tipo_doc_asociado { get; set; }

    [StringLength(4)]
    public string? Serie_doc_asociado { get; set; }

    public long? Numero_doc_asociado { get; set; }

    [StringLength(4)]
    public string? Id_filtro { get; set; }

    /// <summary>
    /// Fk_serie_liq_def and Fk_numero_liq_def together form the foreign key behind the
    /// Liquidaciones navigation. As with the parent pair, a null in either part means no linked
    /// row.
    /// </summary>
    [StringLength(4)]
    public string? Fk_serie_liq_def { get; set; }

    public long? Fk_numero_liq_def { get; set; }

    public bool? Provisional { get; set; }

    [StringLength(20)]
    public string? Volante_eco { get; set; }

    [StringLength(20)]
    public string? Volante_otros { get; set; }

    public bool? No_requiere_rend { get; set; }

    public bool? Contrato { get; set; }

    [StringLength(40)]
    public string? Matricula2 { get; set; }

    public byte Estado_desglose_albaranes { get; set; }

    [StringLength(6)]
    public string? Replica_serie { get; set; }

    public long? Replica_numero { get; set; }

    [StringLength(20)]
    public string? Socio_doc_origen { get; set; }

    [StringLength(50)]
    public string? Asociacion_compra { get; set; }

    [StringLength(2)]
    public string? Venta_deposito_serie { get; set; }

    public int? Venta_deposito_numero { get; set; }

    [StringLength(1)]
    public string? Venta_deposito_seccion_albaran { get; set; }

    public int? Venta_deposito_numero_albaran { get; set; }

    public short? Venta_deposito_numero_linea_albaran { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Venta_deposito_fecha_almacen { get; set; }

    public bool? Venta_deposito_almacen { get; set; }

    [StringLength(30)]
    public string? Numero_EMCS { get; set; }

    [StringLength(50)]
    public string? Id_gen_otra_empresa { get; set; }

    /// <summary>
    /// decimal(15, 6) leaves nine digits before the point, so 999999999.999999 is the largest value
    /// that fits and 1000000000 does not.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_transportista { get; set; }

    /// <summary>
    /// Estado, Tipo and Estado_desglose_albaranes are non-nullable bytes. They range from 0 to 255
    /// and hold 0 on an instance created in code until they are assigned.
    /// </summary>
    public byte Estado { get; set; }

    [StringLength(50)]
    public string? Usuario_anulacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_anulacion { get; set; }

    [StringLength(100)]
    public string? Precintos { get; set; }

    public bool? Repartido { get; set; }

    public int? Fk_buzon_documentos { get; set; }

    [StringLength(50)]
    public string? Analizador_ticket { get; set; }

    [StringLength(15)]
    public string? Fk_socio_primer_grado { get; set; }

    /// <summary>
    /// This is a self-reference: a row has at most one parent of the same type, and the parent
    /// lists its children in InverseAlb_liqNavigation. The InverseProperty pairing tells EF that
    /// these two navigations are the ends of one relationship.
    /// </summary>
    [ForeignKey("Fk_serie_padre, Fk_numero_padre")]
    [InverseProperty("InverseAlb_liqNavigation")]
    public virtual Alb_liq Alb_liqNavigation { get; set; }

    /// <summary>
    /// The collection starts as an empty list, so lines can be added to a new header without a null
    /// check. On save, EF sets each added line's Serie and Numero from this header's key.
    /// </summary>
    [InverseProperty("Alb_liq")]
    public virtual ICollection<Alb_liq_lin> Alb_liq_lin { get; set; } = new List<Alb_liq_lin>();

    [ForeignKey("Fk_campaña")]
    [InverseProperty("Alb_liq")]
    public virtual Campañas Fk_campañaNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Alb_liq")]
    public virtual Centros Fk_centroNavigation { get; set; }

    /// <summary>
    /// Personas is referenced three times, through Fk_corredor, Fk_transportista and
    /// Portador_codigo. Each navigation names its own inverse collection so EF maps three separate
    /// relationships instead of being unable to pair them.
    /// </summary>
    [ForeignKey("Fk_corredor")]
    [InverseProperty("Alb_liqFk_corredorNavigation")]
    public virtual Personas Fk_corredorNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Alb_liq")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Alb_liq")]
    public virtual Secciones Fk_seccionNavigation { get; set; }

    /// <summary>
    /// Fk_serie_variedad_pri is a second, single-column link to Series_albaranes_liq, separate from
    /// the one through Serie, which is why it has a distinct inverse property name.
    /// </summary>
    [ForeignKey("Fk_serie_variedad_pri")]
    [InverseProperty("Alb_liqFk_serie_variedad_priNavigation")]
    public virtual Series_albaranes_liq Fk_serie_variedad_priNavigation { get; set; }

    [ForeignKey("Fk_transportista")]
    [InverseProperty("Alb_liqFk_transportistaNavigation")]
    public virtual Personas Fk_transportistaNavigation { get; set; }

    [ForeignKey("Fk_serie_liq_def, Fk_numero_liq_def")]
    [InverseProperty("Alb_liq")]
    public virtual Liquidaciones Liquidaciones { get; set; }

    [InverseProperty("Alb_liqNavigation")]
    public virtual ICollection<Alb_liq> InverseAlb_liqNavigation { get; set; } = new List<Alb_liq>();

    /// <summary>
    /// Municipio_no_socios is a nullable Guid, so this link is optional and absent when the column
    /// is null.
    /// </summary>
    [ForeignKey("Municipio_no_socios")]
    [InverseProperty("Alb_liq")]
    public virtual Municipios Municipio_no_sociosNavigation { get; set; }

    [ForeignKey("Portador_codigo")]
    [InverseProperty("Alb_liqPortador_codigoNavigation")]
    public virtual Personas Portador_codigoNavigation { get; set; }

    [ForeignKey("Serie")]
    [InverseProperty("Alb_liqSerieNavigation")]
    public virtual Series_albaranes_liq SerieNavigation { get; set; }
}
