/*
 * Maps a shipping-method lookup row for Entity Framework Core: an integer key, an optional
 * description, and inverse collections for the entity types that reference a row through a
 * shipping-method navigation. No foreign keys live here. Each relationship is defined by the
 * referencing entity, and this side only exposes the rows that point at it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Formas_envio
{
    /// <summary>
    /// Primary key that the foreign keys behind the collections below refer to.
    /// </summary>
    [Key]
    public int Codigo { get; set; }

    [StringLength(100)]
    public string? Descripcion { get; set; }

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_venta { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    /// <summary>
    /// This collection and the others start empty, not null, and EF fills them only when they are
    /// loaded; each InverseProperty string must name an existing navigation on the other class.
    /// </summary>
    [InverseProperty("Fk_forma_envioNavigation")]
    public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabecera { get; set; } = new List<Hoja_carga_cabecera>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Patron> Patron { get; set; } = new List<Patron>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();

    [InverseProperty("Forma_envioNavigation")]
    public virtual ICollection<Pres_venta> Pres_venta { get; set; } = new List<Pres_venta>();
}
