/*
 * Holds a header row with a Guid key, timestamp, person, state, flag and optional company. Its
 * Ped_compra_previo_lineas collection gathers its line rows, and its Ped_compra collection gathers
 * the Ped_compra rows that point back through Fk_prepedidoNavigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Ped_compra_previo
{
    [Key]
    public Guid Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_hora { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    /// <summary>
    /// Estado is a non-nullable short, so a new header starts at 0.
    /// </summary>
    public short Estado { get; set; }

    public bool Tramitar { get; set; }

    [StringLength(50)]
    public string Pedido_proveedor { get; set; }

    /// <summary>
    /// Nullable, so a header may have no Empresas link.
    /// </summary>
    public int? Fk_empresa { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Ped_compra_previo")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Ped_compra_previo")]
    public virtual Personas Fk_personaNavigation { get; set; }

    [InverseProperty("Fk_prepedidoNavigation")]
    public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();

    [InverseProperty("Fk_ped_compra_previoNavigation")]
    public virtual ICollection<Ped_compra_previo_lineas> Ped_compra_previo_lineas { get; set; } = new List<Ped_compra_previo_lineas>();
}
