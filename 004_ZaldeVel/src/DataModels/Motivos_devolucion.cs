/*
 * Maps a Motivos_devolucion row as an EF Core entity keyed by a short code, with a description,
 * usage flags and collections of the many tables that reference it. Each collection starts empty
 * and pairs with a navigation on the other table.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Motivos_devolucion
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Habil_marcajes and Habil_devoluciones are non-nullable and default to false on a new
    /// instance, while Obligatorio_observaciones may also be null.
    /// </summary>
    public bool Habil_marcajes { get; set; }

    public bool Habil_devoluciones { get; set; }

    public bool? Obligatorio_observaciones { get; set; }

    [InverseProperty("Fk_mot_devolucionNavigation")]
    public virtual ICollection<Accion_opciones> Accion_opciones { get; set; } = new List<Accion_opciones>();

    [InverseProperty("Fk_mot_devolucionNavigation")]
    public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();

    [InverseProperty("Fk_mot_devolucionNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

    /// <summary>
    /// Copages_lineas points back through Fk_motivoNavigation, unlike the other tables, which use
    /// Fk_mot_devolucionNavigation. Renaming either navigation on those classes means updating the
    /// matching InverseProperty string here.
    /// </summary>
    [InverseProperty("Fk_motivoNavigation")]
    public virtual ICollection<Copages_lineas> Copages_lineas { get; set; } = new List<Copages_lineas>();

    [InverseProperty("Fk_mot_devolucionNavigation")]
    public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();

    [InverseProperty("Fk_mot_devolucionNavigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get; set; } = new List<Facturas_simpl_cabecera>();

    [InverseProperty("Fk_mot_devolucionNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_mot_devolucionNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_mot_devolucionNavigation")]
    public virtual ICollection<Patron> Patron { get; set; } = new List<Patron>();
}
