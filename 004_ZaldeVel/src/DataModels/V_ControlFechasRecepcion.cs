/*
 * Maps a read-only EF Core row that sets an order's series and number beside a delivery note's
 * series and number, an article, a person and several dates: note reception, supplier note,
 * planned delivery, supplier confirmation and order placement. It also carries three integer day
 * differences between those dates. Being keyless, it is only read through queries.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_ControlFechasRecepcion{

    /// <summary>
    /// Not an EF key because of [Keyless], despite the Guid type.
    /// </summary>
    public Guid Id { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(15)]
    public string Codigo_persona { get; set; }

    [StringLength(403)]
    public string NombreCompleto { get; set; }

    [StringLength(4)]
    public string Serie_pedido { get; set; }

    public long? Numero_pedido { get; set; }

    public int? Estado_asociado { get; set; }

    [StringLength(4)]
    public string Serie_albaran { get; set; }

    public long? Numero_albaran { get; set; }

    [StringLength(22)]
    public string Codigo_articulo { get; set; }

    [StringLength(100)]
    public string Desc_articulo { get; set; }

    /// <summary>
    /// All date columns use the datetime type, so they keep times to about 3 ms and cannot go
    /// before 1753.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recepcion_Alb { get; set; }

    /// <summary>
    /// Fecha de recepción de la ALB (del Agricultor)
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alb_proveedor { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_prevista_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_confirm_prov { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_realizacion_pedido { get; set; }

    /// <summary>
    /// The day-difference columns are nullable ints; code that sums or compares them must handle
    /// null.
    /// </summary>
    public int? Dias_dif_prevista_confirmada { get; set; }

    public int? Dias_dif_recepcion_confirmada { get; set; }

    public int? Dias_dif_recepcion_alb_proveedor { get; set; }
}
