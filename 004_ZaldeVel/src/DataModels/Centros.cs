/*
 * Maps one row of a centers table for Entity Framework Core, with the key, column lengths and
 * relationships declared through data annotations. The scalar properties hold the row's columns.
 * The Fk_ and Codigo_ properties hold foreign key values, and the ForeignKey attributes on the
 * reference navigations near the end of the class tie each navigation to one of them. The
 * ICollection properties are the other end of relationships in which another entity points at this
 * one. Each InverseProperty names the navigation on that entity, so EF Core pairs the two ends
 * instead of inferring them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Centros
{
    /// <summary>
    /// Primary key of the center. The reference navigations on dependent types named in the
    /// InverseProperty attributes below resolve to a center by this value. EF Core does not allow
    /// changing it on an entity it is already tracking.
    /// </summary>
    [Key]
    public int Codigo { get; set; }

    /// <summary>
    /// Each StringLength limit becomes the column's maximum length in the EF Core model. EF Core
    /// does not check it when saving, so an over-long value is sent as is, and the database decides
    /// what happens to it.
    /// </summary>
    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Foreign key to vias_publicas through Via_publicaNavigation. A non-null value has to be a key
    /// that exists in that table, and it can be at most 5 characters.
    /// </summary>
    [StringLength(5)]
    public string Via_publica { get; set; }

    [StringLength(50)]
    public string Direccion { get; set; }

    [StringLength(10)]
    public string Numero { get; set; }

    [StringLength(10)]
    public string Puerta { get; set; }

    /// <summary>
    /// Nullable Guid foreign key to Municipios, so a center may have no municipality and the
    /// relationship is optional. The Municipio string below is its own column, and EF Core does not
    /// keep it in step with the navigation or with this key.
    /// </summary>
    public Guid? Codigo_municipio { get; set; }

    [StringLength(100)]
    public string Municipio { get; set; }

    [StringLength(10)]
    public string Codigo_postal { get; set; }

    /// <summary>
    /// Four-character foreign key to Comarcas through Codigo_comarcaNavigation. Codigo_provincia
    /// follows the same pattern for Provincias.
    /// </summary>
    [StringLength(4)]
    public string Codigo_comarca { get; set; }

    [StringLength(100)]
    public string Comarca { get; set; }

    [StringLength(4)]
    public string Codigo_provincia { get; set; }

    [StringLength(100)]
    public string Provincia { get; set; }

    /// <summary>
    /// A short, so a non-null value ranges from -32768 to 32767. It must match a key of Paises, and
    /// null leaves the country unset.
    /// </summary>
    public short? Codigo_pais { get; set; }

    [StringLength(100)]
    public string Pais { get; set; }

    /// <summary>
    /// Foreign key to Almacenes through Fk_almacen_habitualNavigation. This relationship is
    /// separate from the Almacenes collection further down, which lists warehouses whose own
    /// Fk_centroNavigation points here. The two InverseProperty names keep EF Core from treating
    /// them as one relationship between the same types.
    /// </summary>
    [StringLength(15)]
    public string Fk_almacen_habitual { get; set; }

    /// <summary>
    /// The Fk_serie_ strings hold keys of the series tables, four characters in most cases. Each
    /// one with a matching navigation below is bound to it by that navigation's ForeignKey
    /// attribute, and a null value leaves the series unset.
    /// </summary>
    [StringLength(4)]
    public string Fk_serie_fac_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_pres_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_ped_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_alb_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_ped_compra { get; set; }

    [StringLength(4)]
    public string Fk_serie_alb_compra { get; set; }

    [StringLength(4)]
    public string Fk_serie_fac_compra { get; set; }

    /// <summary>
    /// Points at the same Series_facturas_venta type as Fk_serie_fac_venta. Because two
    /// relationships join the same pair of types, their navigations name different inverse
    /// collections, CentrosFk_serie_fac_ventaNavigation and
    /// CentrosFk_serie_rec_fac_ventaNavigation.
    /// </summary>
    [StringLength(4)]
    public string Fk_serie_rec_fac_venta { get; set; }

    [StringLength(4)]
    public string Fk_serie_op { get; set; }

    [StringLength(20)]
    public string Telefono_1 { get; set; }

    [StringLength(20)]
    public string Telefono_2 { get; set; }

    [StringLength(20)]
    public string Movil { get; set; }

    [StringLength(20)]
    public string Fax { get; set; }

    [StringLength(100)]
    public string Email1 { get; set; }

    [StringLength(100)]
    public string Email2 { get; set; }

    [StringLength(10)]
    public string Piso { get; set; }

    [StringLength(4)]
    public string Fk_serie_alb_venta_tpv { get; set; }

    [StringLength(4)]
    public string Fk_serie_hoja_carga { get; set; }

    /// <summary>
    /// Non-nullable, so the column is required and a new instance holds false until set. The bool?
    /// properties further down can also store null, which callers need to tell apart from false.
    /// </summary>
    public bool Validar_alb_venta_manual { get; set; }

    [StringLength(1)]
    public string gs1_indicador_extension { get; set; }

    [StringLength(2)]
    public string gs1_prefijo { get; set; }

    [StringLength(8)]
    public string gs1_codigo_empresa { get; set; }

    public int? gs1_contador { get; set; }

    /// <summary>
    /// Stored as a byte, so values run from 0 to 255, and a new instance starts at 0.
    /// </summary>
    public byte Tipo_centro { get; set; }

    [StringLength(15)]
    public string Cae { get; set; }

    [StringLength(1)]
    public string Letra_inicio_lote_automatico { get; set; }

    /// <summary>
    /// Fk_plantilla1 and Fk_plantilla2 both reference Plantilla_repartos. Their navigations point
    /// to different inverse collections, CentrosFk_plantilla1Navigation and
    /// CentrosFk_plantilla2Navigation, which lets EF Core map two relationships between the same
    /// two types without ambiguity.
    /// </summary>
    public short? Fk_plantilla1 { get; set; }

    public short? Fk_plantilla2 { get; set; }

    [StringLength(50)]
    public string Rvc_punto_descarga { get; set; }

    [StringLength(30)]
    public string Rvc_usuario { get; set; }

    [StringLength(30)]
    public string Rvc_password { get; set; }

    /// <summary>
    /// Allows six characters where the other Fk_serie_ keys allow four. The value still has to fit
    /// the key of Series_albaranes_liq that Fk_serie_alb_liqNavigation binds it to.
    /// </summary>
    [StringLength(6)]
    public string Fk_serie_alb_liq { get; set; }

    /// <summary>
    /// Nullable int foreign key to Secciones. Null means no section is assigned.
    /// </summary>
    public int? Fk_seccion { get; set; }

    public bool Envio_rvc { get; set; }

    /// <summary>
    /// Foreign key to Maquinas through Fk_bascula_habitualNavigation. It is independent of the
    /// Maquinas collection, which lists machines whose Fk_centroNavigation points at this center.
    /// </summary>
    [StringLength(10)]
    public string Fk_bascula_habitual { get; set; }

    [StringLength(15)]
    public string Codigo_empresa_solsavik { get; set; }

    public bool? habilitar_alta_componentes_op { get; set; }

    /// <summary>
    /// Nullable int foreign key to Empresas through Fk_empresa_habitualNavigation.
    /// </summary>
    public int? Fk_empresa_habitual { get; set; }

    [StringLength(1)]
    public string Letra_ref_local_emcs { get; set; }

    [StringLength(20)]
    public string Nif { get; set; }

    [StringLength(100)]
    public string Razon_social { get; set; }

    [StringLength(20)]
    public string Codigo_ropo { get; set; }

    public bool? Fifo_almacen_habitual { get; set; }

    [StringLength(500)]
    public string Dav_aut_comp_salida { get; set; }

    [StringLength(700)]
    public string Dav_autorizado_por { get; set; }

    public bool? Trasp_consumo_otros_centros { get; set; }

    [StringLength(100)]
    public string Dav_firma_nombre { get; set; }

    [StringLength(10)]
    public string Codigo_icg { get; set; }

    public bool? Rvc_admite_pgq { get; set; }

    [StringLength(10)]
    public string Cuenta_articulo_comodines { get; set; }

    [StringLength(10)]
    public string Codigo_centro_consum { get; set; }

    /// <summary>
    /// Each collection starts as an empty list, so code can add to it on a new instance without a
    /// null check. EF Core fills it only when the related rows are loaded, for example with
    /// Include, or through lazy loading if that is enabled, which the virtual modifier allows.
    /// </summary>
    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Activos> Activos { get; set; } = new List<Activos>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Alb_liq> Alb_liq { get; set; } = new List<Alb_liq>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Almacenes> Almacenes { get; set; } = new List<Almacenes>();

    /// <summary>
    /// Articles link here through their Fk_centro_habitualNavigation rather than a
    /// Fk_centroNavigation. The InverseProperty string must name an existing navigation on the
    /// other type, or building the model fails.
    /// </summary>
    [InverseProperty("Fk_centro_habitualNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Articulos_centros> Articulos_centros { get; set; } = new List<Articulos_centros>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Articulos_costes_conf> Articulos_costes_conf { get; set; } = new List<Articulos_costes_conf>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Calidad> Calidad { get; set; } = new List<Calidad>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Cargas_descargas> Cargas_descargas { get; set; } = new List<Cargas_descargas>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Cierres_caja> Cierres_caja { get; set; } = new List<Cierres_caja>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Conf_centros_series> Conf_centros_series { get; set; } = new List<Conf_centros_series>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_venta { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Copages> Copages { get; set; } = new List<Copages>();

    /// <summary>
    /// Dav rows point here through Fk_centro_salidaNavigation, so this list holds only the rows
    /// where this center is in that role.
    /// </summary>
    [InverseProperty("Fk_centro_salidaNavigation")]
    public virtual ICollection<Dav> Dav { get; set; } = new List<Dav>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Documentacion> Documentacion { get; set; } = new List<Documentacion>();

    [InverseProperty("Fk_centro_habitualNavigation")]
    public virtual ICollection<Escandallo_cabecera> Escandallo_cabecera { get; set; } = new List<Escandallo_cabecera>();

    [InverseProperty("Fk_centro_habitualNavigation")]
    public virtual ICollection<FT_articulos> FT_articulos { get; set; } = new List<FT_articulos>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get; set; } = new List<Facturas_simpl_cabecera>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Fichajes> Fichajes { get; set; } = new List<Fichajes>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabecera { get; set; } = new List<Hoja_carga_cabecera>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Incidencia> Incidencia { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Inventario_cabecera> Inventario_cabecera { get; set; } = new List<Inventario_cabecera>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Inventarios_ciclicos_generados> Inventarios_ciclicos_generados { get; set; } = new List<Inventarios_ciclicos_generados>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Inventarios_ciclicos_usuarios> Inventarios_ciclicos_usuarios { get; set; } = new List<Inventarios_ciclicos_usuarios>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Liquidaciones_lineas> Liquidaciones_lineas { get; set; } = new List<Liquidaciones_lineas>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas { get; set; } = new List<Liquidaciones_terceros_lineas>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Maquinas> Maquinas { get; set; } = new List<Maquinas>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Movimientos> Movimientos { get; set; } = new List<Movimientos>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Movs_inmovilizado> Movs_inmovilizado { get; set; } = new List<Movs_inmovilizado>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Op> Op { get; set; } = new List<Op>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

    /// <summary>
    /// Paired with Centro_inventario_webNavigation on Parametros, not a Fk_centro navigation.
    /// </summary>
    [InverseProperty("Centro_inventario_webNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Patron> Patron { get; set; } = new List<Patron>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();

    [InverseProperty("Fk_CentroNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Planos> Planos { get; set; } = new List<Planos>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Pres_venta> Pres_venta { get; set; } = new List<Pres_venta>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Previsiones> Previsiones { get; set; } = new List<Previsiones>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineas { get; set; } = new List<Previsiones_versiones_lineas>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Series_albaranes_compra> Series_albaranes_compra { get; set; } = new List<Series_albaranes_compra>();

    /// <summary>
    /// Series_albaranes_liq joins this class twice. This collection follows the series'
    /// Fk_centro_habitualNavigation, while Fk_serie_alb_liqNavigation below points the other way,
    /// to one series chosen for the center.
    /// </summary>
    [InverseProperty("Fk_centro_habitualNavigation")]
    public virtual ICollection<Series_albaranes_liq> Series_albaranes_liq { get; set; } = new List<Series_albaranes_liq>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Series_albaranes_venta> Series_albaranes_venta { get; set; } = new List<Series_albaranes_venta>();

    /// <summary>
    /// Traspasos references a center twice, so there is one collection per role. A transfer from
    /// center 1 to center 2 appears in center 2's destination list and in center 1's origin list.
    /// If both ends point to the same center, the transfer appears in both of its lists.
    /// </summary>
    [InverseProperty("Fk_centro_destinoNavigation")]
    public virtual ICollection<Traspasos> TraspasosFk_centro_destinoNavigation { get; set; } = new List<Traspasos>();

    [InverseProperty("Fk_centro_origenNavigation")]
    public virtual ICollection<Traspasos> TraspasosFk_centro_origenNavigation { get; set; } = new List<Traspasos>();

    [InverseProperty("Fk_centroNavigation")]
    public virtual ICollection<Visitas> Visitas { get; set; } = new List<Visitas>();

    /// <summary>
    /// EF Core copies the key of the assigned entity into the foreign key property when it detects
    /// changes, so setting a navigation is enough to change the stored key. Setting the key and a
    /// navigation to different targets before SaveChanges leaves EF Core to reconcile them.
    /// </summary>
    [ForeignKey("Codigo_comarca")]
    [InverseProperty("Centros")]
    public virtual Comarcas Codigo_comarcaNavigation { get; set; }

    [ForeignKey("Codigo_municipio")]
    [InverseProperty("Centros")]
    public virtual Municipios Codigo_municipioNavigation { get; set; }

    [ForeignKey("Codigo_pais")]
    [InverseProperty("Centros")]
    public virtual Paises Codigo_paisNavigation { get; set; }

    [ForeignKey("Codigo_provincia")]
    [InverseProperty("Centros")]
    public virtual Provincias Codigo_provinciaNavigation { get; set; }

    [ForeignKey("Fk_almacen_habitual")]
    [InverseProperty("Centros")]
    public virtual Almacenes Fk_almacen_habitualNavigation { get; set; }

    [ForeignKey("Fk_bascula_habitual")]
    [InverseProperty("Centros")]
    public virtual Maquinas Fk_bascula_habitualNavigation { get; set; }

    [ForeignKey("Fk_empresa_habitual")]
    [InverseProperty("Centros")]
    public virtual Empresas Fk_empresa_habitualNavigation { get; set; }

    /// <summary>
    /// Uses the CentrosFk_plantilla1Navigation inverse, while Fk_plantilla2Navigation below uses
    /// the CentrosFk_plantilla2Navigation inverse.
    /// </summary>
    [ForeignKey("Fk_plantilla1")]
    [InverseProperty("CentrosFk_plantilla1Navigation")]
    public virtual Plantilla_repartos Fk_plantilla1Navigation { get; set; }

    [ForeignKey("Fk_plantilla2")]
    [InverseProperty("CentrosFk_plantilla2Navigation")]
    public virtual Plantilla_repartos Fk_plantilla2Navigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Centros")]
    public virtual Secciones Fk_seccionNavigation { get; set; }

    [ForeignKey("Fk_serie_alb_compra")]
    [InverseProperty("Centros")]
    public virtual Series_albaranes_compra Fk_serie_alb_compraNavigation { get; set; }

    [ForeignKey("Fk_serie_alb_liq")]
    [InverseProperty("Centros")]
    public virtual Series_albaranes_liq Fk_serie_alb_liqNavigation { get; set; }

    [ForeignKey("Fk_serie_alb_venta_tpv")]
    [InverseProperty("Centros")]
    public virtual Series_albaranes_venta Fk_serie_alb_venta_tpvNavigation { get; set; }

    [ForeignKey("Fk_serie_fac_compra")]
    [InverseProperty("Centros")]
    public virtual Series_facturas_compra Fk_serie_fac_compraNavigation { get; set; }

    [ForeignKey("Fk_serie_fac_venta")]
    [InverseProperty("CentrosFk_serie_fac_ventaNavigation")]
    public virtual Series_facturas_venta Fk_serie_fac_ventaNavigation { get; set; }

    [ForeignKey("Fk_serie_hoja_carga")]
    [InverseProperty("Centros")]
    public virtual Series_hojas_carga Fk_serie_hoja_cargaNavigation { get; set; }

    [ForeignKey("Fk_serie_op")]
    [InverseProperty("Centros")]
    public virtual Series_op Fk_serie_opNavigation { get; set; }

    [ForeignKey("Fk_serie_ped_compra")]
    [InverseProperty("Centros")]
    public virtual Series_pedidos_compra Fk_serie_ped_compraNavigation { get; set; }

    [ForeignKey("Fk_serie_ped_venta")]
    [InverseProperty("Centros")]
    public virtual Series_pedidos_venta Fk_serie_ped_ventaNavigation { get; set; }

    [ForeignKey("Fk_serie_pres_venta")]
    [InverseProperty("Centros")]
    public virtual Series_presupuestos_venta Fk_serie_pres_ventaNavigation { get; set; }

    [ForeignKey("Fk_serie_rec_fac_venta")]
    [InverseProperty("CentrosFk_serie_rec_fac_ventaNavigation")]
    public virtual Series_facturas_venta Fk_serie_rec_fac_ventaNavigation { get; set; }

    /// <summary>
    /// Like the other reference navigations, this stays null after a plain query even when
    /// Via_publica holds a value. It is filled only when it is loaded explicitly or lazily.
    /// </summary>
    [ForeignKey("Via_publica")]
    [InverseProperty("Centros")]
    public virtual vias_publicas Via_publicaNavigation { get; set; }
}
