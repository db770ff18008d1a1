using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.OData.Query;

namespace ZaldeVel.DataModels;

/// <summary>
/// Result row of a stock query, one per warehouse and article. It has no key attribute, so it is
/// only used for reading.
/// </summary>
public class fn_GetV_Estoc_articuloResult
{
    /// <summary>
    /// Código de centro de existencias
    /// </summary>
    public int Fk_centro { get; set; }

    /// <summary>
    /// Descripción del centro
    /// </summary>
    [StringLength(100)]
    public string Desc_centro { get; set; }

    /// <summary>
    /// Código de articulo
    /// </summary>
    [StringLength(22)]
    public string Articulo { get; set; }

    /// <summary>
    /// Descripción del artículo
    /// </summary>
    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Cantidad de contenido de unidad de manejo en existencias disponible para vender. Incluye Existencias reales menos reservadas para Producción, Reservadas para venta y Prevision de venta en produccion
    /// </summary>
    [Column("Cantidad", TypeName = "decimal(38,6)")]
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// Cantidad reservada por venta y que no se ha incluido en albarán
    /// </summary>
    [Column("C_reservada_venta", TypeName = "decimal(38,6)")]
    public decimal C_reservada_venta { get; set; }

    /// <summary>
    /// Cantidad pedida a proveedor y no recibida
    /// </summary>
    [Column("C_pedida_a_prov", TypeName = "decimal(38,6)")]
    public decimal C_pedida_a_prov { get; set; }

    /// <summary>
    /// Cantidad prevista para producir en liquidaciones y que no se ha incluido en albarán
    /// </summary>
    [Column("C_reservada_produccion", TypeName = "decimal(38,2)")]
    public decimal C_reservada_produccion { get; set; }

    /// <summary>
    /// Cantidad Prevista a vender en produccion
    /// </summary>
    [Column("C_prevista_prod", TypeName = "decimal(38,2)")]
    public decimal C_prevista_prod { get; set; }

    /// <summary>
    /// Cantidad de contenido de unidad de manejo en existencias disponible para vender. Incluye Existencias reales menos reservadas para Producción, Reservadas para venta y Prevision de venta en produccion
    /// </summary>
    [Column("Cantidad_disponible", TypeName = "decimal(38,2)")]
    public decimal? Cantidad_disponible { get; set; }

    /// <summary>
    /// Cantidad de contenido de unidad de manejo en existencias + Cantidad a recibir (menos reservadas de producción - Reservadas para venta).
    /// </summary>
    [Column("Cantidad_virtual_futura", TypeName = "decimal(38,2)")]
    public decimal? Cantidad_virtual_futura { get; set; }

    /// <summary>
    /// Cantidad de bultos disponibles teniendo en cuenta las reservas y prevision de producción
    /// </summary>
    [Column("Bultos_disponible", TypeName = "decimal(15,2)")]
    public decimal? Bultos_disponible { get; set; }

    /// <summary>
    /// Existencias mínimas
    /// </summary>
    [Column("Estoc_minimo", TypeName = "decimal(15,2)")]
    public decimal? Estoc_minimo { get; set; }

    /// <summary>
    /// Existencias máximas
    /// </summary>
    [Column("Estoc_maximo", TypeName = "decimal(15,2)")]
    public decimal? Estoc_maximo { get; set; }

    /// <summary>
    /// cantidad de Bultos en existencias actuales
    /// </summary>
    [Column("Bultos_actual", TypeName = "decimal(15,2)")]
    public decimal? Bultos_actual { get; set; }

    /// <summary>
    /// Cantidad de bultos en existencias futuras
    /// </summary>
    [Column("Bultos_futura", TypeName = "decimal(15,2)")]
    public decimal? Bultos_futura { get; set; }

    /// <summary>
    /// Código identificador de la agrupación del artículo principal
    /// </summary>
    [StringLength(22)]
    public string Articulo_agrupacion { get; set; }

    /// <summary>
    /// Descripción del artículo que identifica la agrupación del artículo principal
    /// </summary>
    [StringLength(100)]
    public string Desc_articulo_agrupacion { get; set; }

    /// <summary>
    /// Código identificador de Color
    /// </summary>
    [StringLength(2)]
    public string Fk_color { get; set; }

    /// <summary>
    /// Descripción del color
    /// </summary>
    [StringLength(100)]
    public string Desc_color { get; set; }
}
