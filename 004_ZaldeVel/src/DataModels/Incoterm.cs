/*
 * Models an incoterm as an EF Core entity keyed by its text Codigo, with Descripcion as the only
 * other scalar value. Each collection is the inverse of a Fk_incotermNavigation on another entity
 * (Alb_venta, Contratos_compra, Contratos_venta, Facturas_venta, Hoja_carga_cabecera, Ped_compra,
 * Ped_venta, Personas and Pres_venta), so one code can be referenced from all of them.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Incoterm
{
    /// <summary>
    /// EF Core does not generate string keys, so Codigo must be set before insert and must fit in
    /// 10 characters.
    /// </summary>
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }

    [StringLength(300)]
    public string Descripcion { get; set; }

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_venta { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabecera { get; set; } = new List<Hoja_carga_cabecera>();

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

    [InverseProperty("Fk_incotermNavigation")]
    public virtual ICollection<Pres_venta> Pres_venta { get; set; } = new List<Pres_venta>();
}
