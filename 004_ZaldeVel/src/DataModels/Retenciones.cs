using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Retenciones
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Required section; a withholding always belongs to exactly one Secciones row.
    /// </summary>
    public int Fk_seccion { get; set; }

    /// <summary>
    /// 0- Todos
    /// 1- Normal
    /// 2- Inmediata
    /// 3- Consolidada
    /// </summary>
    public short Tipo_liq { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// 0- Valor fijo
    /// 1- Porcentaje
    /// </summary>
    public byte Tipo_valor { get; set; }

    /// <summary>
    /// Read together with Tipo_valor: with 1 a Valor of 2.5 means 2.5 percent, with 0 it is a fixed
    /// amount.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal Valor { get; set; }

    /// <summary>
    /// 0- Retencion
    /// 1- Aportacion
    /// </summary>
    public byte Tipo_aplicacion { get; set; }

    /// <summary>
    /// Flags the withholding as going to share capital.
    /// </summary>
    public bool Capital_social { get; set; }

    [StringLength(12)]
    public string? Fk_cuenta_contable { get; set; }

    /// <summary>
    /// Indicates whether the percentage is applied after payments on account.
    /// </summary>
    public bool Pc_despues_pago_cuenta { get; set; }

    /// <summary>
    /// Codigo del complementario segun la plantilla
    /// </summary>
    [StringLength(30)]
    public string? AuxCodigo { get; set; }

    /// <summary>
    /// Al aplicar un tipo de retencion se trasladará a las unidades de la linea de retenesiones
    /// </summary>
    public short? Unidades { get; set; }

    /// <summary>
    /// Serie obligada para las retenciones de kilos
    /// </summary>
    public int? Fk_campaña { get; set; }

    /// <summary>
    /// Codigo de retenciones en bascula
    /// </summary>
    [StringLength(20)]
    public string? Codigo_retencion { get; set; }

    /// <summary>
    /// The property name contains ñ, so the ForeignKey string must match that spelling exactly.
    /// </summary>
    [ForeignKey("Fk_campaña")]
    [InverseProperty("Retenciones")]
    public virtual Campañas? Fk_campañaNavigation { get; set; }

    [ForeignKey("Fk_cuenta_contable")]
    [InverseProperty("Retenciones")]
    public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Retenciones")]
    public virtual Personas? Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_seccion")]
    [InverseProperty("Retenciones")]
    public virtual Secciones? Fk_seccionNavigation { get; set; }

    /// <summary>
    /// Settlement lines that applied this withholding.
    /// </summary>
    [InverseProperty("Fk_retencionNavigation")]
    public virtual ICollection<Liquidaciones_retenciones> Liquidaciones_retenciones { get; set; } = new List<Liquidaciones_retenciones>();
}
