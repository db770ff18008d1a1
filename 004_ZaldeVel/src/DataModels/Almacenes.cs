/*
 * An Entity Framework Core entity that maps one table row through data annotations: scalar
 * properties become columns with length and decimal precision limits, and navigation properties
 * link the row to related entities. Codigo is the key; each Fk_ value is paired by a ForeignKey
 * attribute with the navigation property it loads. InverseProperty attributes name the property on
 * the other entity, so EF binds each collection to the right relationship where one entity
 * references this one more than once. Collections start as empty lists, so callers can add to them
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Almacenes
{
    /// <summary>
    /// Declared non-null with a null! initializer only to quiet nullable warnings, so a value must
    /// be assigned before saving; its 15-character limit matches Fk_almacen_libros, which points
    /// back at this key.
    /// </summary>
    [Key]
    [StringLength(15)]
    public string Codigo { get; set; } = null!;

    [StringLength(100)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// decimal(15, 3) allows 12 digits before the point and 3 after, e.g. 123456789012.345; larger
    /// values do not fit the column.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Capacidad { get; set; }

    public bool Multiproducto { get; set; }

    /// <summary>
    /// Nullable, so a row may belong to no centre, in which case Fk_centroNavigation stays null.
    /// </summary>
    public int? Fk_centro { get; set; }

    public bool? Excluir_de_excel_prod { get; set; }

    /// <summary>
    /// A non-nullable byte, so it always holds a value from 0 to 255, and a new instance starts at
    /// 0 unless set.
    /// </summary>
    public byte Tipo_almacen { get; set; }

    public byte? Clasificacion_ECO { get; set; }

    /// <summary>
    /// References another row of this same table, forming the self-relationship whose two ends are
    /// Fk_almacen_librosNavigation and InverseFk_almacen_librosNavigation.
    /// </summary>
    [StringLength(15)]
    public string? Fk_almacen_libros { get; set; }

    [StringLength(20)]
    public string? Tipo_almacen_analitico { get; set; }

    public bool? No_incluir_calculos_planificacion { get; set; }

    public bool? No_fifo_ops { get; set; }

    public bool? No_fifo_hojas_carga { get; set; }

    public bool? ubicacion_variable { get; set; }

    public byte? formato_almacen { get; set; }

    /// <summary>
    /// Stored with the same precision as Capacidad; its unit comes from Fk_unidad_tara.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Tara { get; set; }

    public short? Fk_unidad_tara { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_envase_asociado { get; set; }

    public byte? Estado_almacen { get; set; }

    public bool? Mostrar_estoc_tpv { get; set; }

    /// <summary>
    /// The flag is required while its date and user columns are nullable, and nothing in this class
    /// keeps the three in step, so code that sets or clears the flag must update the others itself.
    /// </summary>
    public bool Bloqueo_temporal { get; set; }

    /// <summary>
    /// The SQL Server datetime type stores less precision than .NET DateTime, so values read back
    /// may differ slightly from those written.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_bloqueo_temporal { get; set; }

    [StringLength(50)]
    public string? Usuario_bloqueo_temporal { get; set; }

    public bool? Bloqueado { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_bloqueo { get; set; }

    [StringLength(50)]
    public string? Usuario_bloqueo { get; set; }

    public int? Num_etiquetas_muestra_bascula { get; set; }

    public bool Mostrar_en_albaranes_cosecha { get; set; }

    public int? Fk_seccion { get; set; }

    public bool Multilote { get; set; }

    /// <summary>
    /// Non-nullable, so a new instance starts at 0 until a value is assigned or loaded.
    /// </summary>
    public int Ultimo_numero_lote { get; set; }

    /// <summary>
    /// Each collection marked with an inverse of AlmacenNavigation is filled from rows whose
    /// AlmacenNavigation points at this entity; being virtual lets EF substitute lazy-loading
    /// proxies when that feature is enabled.
    /// </summary>
    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes { get; set; } = new List<Alb_compra_lineas_lotes>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Alb_liq_lin> Alb_liq_lin { get; set; } = new List<Alb_liq_lin>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Alb_venta_lineas_lotes> Alb_venta_lineas_lotes { get; set; } = new List<Alb_venta_lineas_lotes>();

    /// <summary>
    /// The dependent end of the self-relationship; its inverse is the collection declared further
    /// down that lists every row naming this one in Fk_almacen_libros.
    /// </summary>
    [ForeignKey("Fk_almacen_libros")]
    [InverseProperty("InverseFk_almacen_librosNavigation")]
    public virtual Almacenes? Fk_almacen_librosNavigation { get; set; }

    [ForeignKey("Fk_articulo_envase_asociado")]
    [InverseProperty("Almacenes")]
    public virtual Articulos? Fk_articulo_envase_asociadoNavigation { get; set; }

    /// <summary>
    /// Articulos references this entity through two separate keys, so the inverse name decides
    /// which of the two collections each reference fills.
    /// </summary>
    [InverseProperty("Fk_almacen_entradasNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_almacen_entradasNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_almacen_salidasNavigation")]
    public virtual ICollection<Articulos> ArticulosFk_almacen_salidasNavigation { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_almacen_habitualNavigation")]
    public virtual ICollection<Articulos_centros> Articulos_centros { get; set; } = new List<Articulos_centros>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Calidad> Calidad { get; set; } = new List<Calidad>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Calidad_lineas> Calidad_lineas { get; set; } = new List<Calidad_lineas>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Cargas_descargas> Cargas_descargas { get; set; } = new List<Cargas_descargas>();

    /// <summary>
    /// Loaded from Fk_centro; it is null whenever that key is null or the related row was not
    /// included in the query.
    /// </summary>
    [ForeignKey("Fk_centro")]
    [InverseProperty("Almacenes")]
    public virtual Centros? Fk_centroNavigation { get; set; }

    [InverseProperty("Fk_almacen_habitualNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Contratos_compra_lineas_lotes> Contratos_compra_lineas_lotes { get; set; } = new List<Contratos_compra_lineas_lotes>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Contratos_venta_lineas_lotes> Contratos_venta_lineas_lotes { get; set; } = new List<Contratos_venta_lineas_lotes>();

    [InverseProperty("Fk_almacen_procesarNavigation")]
    public virtual ICollection<Copages> Copages { get; set; } = new List<Copages>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Copages_lineas> Copages_lineas { get; set; } = new List<Copages_lineas>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes { get; set; } = new List<Fac_compra_lineas_lotes>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineas { get; set; } = new List<Facturas_simpl_lineas>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Facturas_venta_lineas_lotes> Facturas_venta_lineas_lotes { get; set; } = new List<Facturas_venta_lineas_lotes>();

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Almacenes")]
    public virtual Secciones? Fk_seccionNavigation { get; set; }

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Hoja_carga_linea> Hoja_carga_linea { get; set; } = new List<Hoja_carga_linea>();

    [InverseProperty("Inventario_completo_almacenNavigation")]
    public virtual ICollection<Inventario_cabecera> Inventario_cabecera { get; set; } = new List<Inventario_cabecera>();

    /// <summary>
    /// The principal end of the self-relationship: rows whose Fk_almacen_libros equals this row's
    /// Codigo.
    /// </summary>
    [InverseProperty("Fk_almacen_librosNavigation")]
    public virtual ICollection<Almacenes> InverseFk_almacen_librosNavigation { get; set; } = new List<Almacenes>();

    /// <summary>
    /// Like the two Articulos collections, the two Lotes_tratamientos collections split by inverse
    /// name because that entity has two references here.
    /// </summary>
    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Lotes_tratamientos> Lotes_tratamientosFk_almacenNavigation { get; set; } = new List<Lotes_tratamientos>();

    [InverseProperty("Fk_almacen_traNavigation")]
    public virtual ICollection<Lotes_tratamientos> Lotes_tratamientosFk_almacen_traNavigation { get; set; } = new List<Lotes_tratamientos>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Movimientos> Movimientos { get; set; } = new List<Movimientos>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Op> Op { get; set; } = new List<Op>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Op_componentes_lotes> Op_componentes_lotes { get; set; } = new List<Op_componentes_lotes>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Op_componentes_lotes_real> Op_componentes_lotes_real { get; set; } = new List<Op_componentes_lotes_real>();

    /// <summary>
    /// Three distinct references from Parametros each need their own collection and inverse name,
    /// or EF could not tell the relationships apart.
    /// </summary>
    [InverseProperty("Fk_almacen_habitualNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_almacen_habitualNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_almacen_picosNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_almacen_picosNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_almacen_variedad_prioritariaNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_almacen_variedad_prioritariaNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Patron_lineas_lotes> Patron_lineas_lotes { get; set; } = new List<Patron_lineas_lotes>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Ped_compra_lineas_lotes> Ped_compra_lineas_lotes { get; set; } = new List<Ped_compra_lineas_lotes>();

    [InverseProperty("AlmacenNavigation")]
    public virtual ICollection<Ped_venta_lineas_lotes> Ped_venta_lineas_lotes { get; set; } = new List<Ped_venta_lineas_lotes>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Planos_Almacenes> Planos_Almacenes { get; set; } = new List<Planos_Almacenes>();

    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Plantillas_calidad> Plantillas_calidad { get; set; } = new List<Plantillas_calidad>();

    /// <summary>
    /// Traspasos_lineas points here both as its own row value and as its destination value, hence
    /// two collections.
    /// </summary>
    [InverseProperty("Fk_almacenNavigation")]
    public virtual ICollection<Traspasos_lineas> Traspasos_lineasFk_almacenNavigation { get; set; } = new List<Traspasos_lineas>();

    [InverseProperty("Fk_almacen_destinoNavigation")]
    public virtual ICollection<Traspasos_lineas> Traspasos_lineasFk_almacen_destinoNavigation { get; set; } = new List<Traspasos_lineas>();

    /// <summary>
    /// Paired with Fk_unidad_tara, a nullable short, so a row with no tara unit leaves this
    /// navigation null.
    /// </summary>
    [ForeignKey("Fk_unidad_tara")]
    [InverseProperty("Almacenes")]
    public virtual Unidades? Fk_unidad_taraNavigation { get; set; }
}
