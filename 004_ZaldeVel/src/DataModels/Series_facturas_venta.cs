/*
 * EF Core entity for one Series_facturas_venta row, keyed by a four-character Serie. It holds
 * numbering, integration and printing flags, external series codes, and optional links to an
 * accounting account and a habitual company. The InverseProperty pairs tie each collection to a
 * specific navigation on Centros, Parametros, Personas, Conf_centros_series and Facturas_venta.
 * This is what lets EF tell apart several relationships between the same two types.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_facturas_venta
{
    /// <summary>
    /// Primary key; StringLength(4) caps it at four characters for both validation and column
    /// width.
    /// </summary>
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Nullable, so a series can exist with no stored last number.
    /// </summary>
    public long? Ultimo_numero { get; set; }

    /// <summary>
    /// A non-nullable bool maps to a required column, unlike the bool? flags below, where null is a
    /// third state distinct from false.
    /// </summary>
    public bool Serie_rectificativa { get; set; }

    public bool No_integrar { get; set; }

    public bool? Cerrada { get; set; }

    [StringLength(2)]
    public string Serie_alralia { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_contable { get; set; }

    [StringLength(100)]
    public string Report_habitual { get; set; }

    [StringLength(15)]
    public string Cae { get; set; }

    public bool? No_sumar_a_vencimientos_pendientes { get; set; }

    public bool? Factura_resumen_tpv { get; set; }

    [StringLength(2)]
    public string Serie_sage { get; set; }

    [StringLength(3)]
    public string Canal_sage { get; set; }

    [StringLength(10)]
    public string Serie_icg { get; set; }

    public int? Fk_empresa_habitual { get; set; }

    public bool? Verifactu_no_enviar { get; set; }

    [StringLength(10)]
    public string Concepto_contable_agricoop { get; set; }

    [StringLength(10)]
    public string Cuenta_articulo_comodines { get; set; }

    public bool? Integrar_con_serie_tiquets { get; set; }

    public bool? Imprimir_por_impresora_tpv { get; set; }

    /// <summary>
    /// Fk_cuenta_contable is a twelve-character string key into Asientos_cuentas_contables; when it
    /// is null, the series has no related account row.
    /// </summary>
    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Series_facturas_venta")]
    public virtual Asientos_cuentas_contables Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_empresa_habitual")]
    [InverseProperty("Series_facturas_venta")]
    public virtual Empresas Fk_empresa_habitualNavigation { get; set; }

    /// <summary>
    /// Centros references this type twice, through Fk_serie_fac_venta and Fk_serie_rec_fac_venta,
    /// so each collection names its inverse navigation; without InverseProperty, EF could not
    /// decide which foreign key backs which collection.
    /// </summary>
    [InverseProperty("Fk_serie_fac_ventaNavigation")]
    public virtual ICollection<Centros> CentrosFk_serie_fac_ventaNavigation { get; set; } = new List<Centros>();

    [InverseProperty("Fk_serie_rec_fac_ventaNavigation")]
    public virtual ICollection<Centros> CentrosFk_serie_rec_fac_ventaNavigation { get; set; } = new List<Centros>();

    [InverseProperty("Fk_serieNavigation")]
    public virtual ICollection<Conf_centros_series> Conf_centros_series { get; set; } = new List<Conf_centros_series>();

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    /// <summary>
    /// Parametros points here through three different navigations, one for each of the three
    /// Parametros collections, each paired by its InverseProperty name.
    /// </summary>
    [InverseProperty("Fk_serie_rec_fac_ventaNavigation")]
    public virtual ICollection<Parametros> ParametrosFk_serie_rec_fac_ventaNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Serie_facturas_cobros_anticipadosNavigation")]
    public virtual ICollection<Parametros> ParametrosSerie_facturas_cobros_anticipadosNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Serie_facturas_ventaNavigation")]
    public virtual ICollection<Parametros> ParametrosSerie_facturas_ventaNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_serie_fac_ventaNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
}
