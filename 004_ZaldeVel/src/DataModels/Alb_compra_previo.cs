/*
 * Maps Alb_compra_previo header rows for Entity Framework Core. Each has a date and time, two
 * Personas links through Fk_proveedor and Fk_persona, an Estado code, an optional Empresas link
 * and an optional link to a Ped_compra. Alb_compra_previo_lineas rows and Alb_compra rows refer
 * back to it through their Fk_alb_compra_previoNavigation.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Alb_compra_previo
{
    [Key]
    public Guid Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_hora { get; set; }

    [StringLength(15)]
    public string Fk_proveedor { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    [StringLength(200)]
    public string Observaciones { get; set; }

    /// <summary>
    /// Estado is a non-nullable short, so it reads 0 until set.
    /// </summary>
    public short Estado { get; set; }

    public bool Tramitar { get; set; }

    [StringLength(50)]
    public string Pedido_proveedor { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(4)]
    public string Serie_pedido { get; set; }

    public long? Numero_pedido { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Alb_compra_previo")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    /// <summary>
    /// Personas is referenced twice, so each navigation names its own collection on Personas to
    /// keep the two relationships apart.
    /// </summary>
    [ForeignKey("Fk_persona")]
    [InverseProperty("Alb_compra_previoFk_personaNavigation")]
    public virtual Personas Fk_personaNavigation { get; set; }

    [ForeignKey("Fk_proveedor")]
    [InverseProperty("Alb_compra_previoFk_proveedorNavigation")]
    public virtual Personas Fk_proveedorNavigation { get; set; }

    /// <summary>
    /// Both parts are nullable. When either Serie_pedido or Numero_pedido is null, no Ped_compra is
    /// linked, and the pair's order must match the key on Ped_compra.
    /// </summary>
    [ForeignKey("Serie_pedido, Numero_pedido")]
    [InverseProperty("Alb_compra_previo")]
    public virtual Ped_compra Ped_compra { get; set; }

    [InverseProperty("Fk_alb_compra_previoNavigation")]
    public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();

    [InverseProperty("Fk_alb_compra_previoNavigation")]
    public virtual ICollection<Alb_compra_previo_lineas> Alb_compra_previo_lineas { get; set; } = new List<Alb_compra_previo_lineas>();
}
