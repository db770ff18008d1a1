/*
 * Entity Framework Core entity keyed by a short Codigo, holding per-row decimal-place counts and
 * an ISO4217 code, and exposing the many tables that reference it. Relationships are paired by
 * InverseProperty. Where one class points here twice, as Divisas_cambios and Facturas_venta do,
 * each reference gets its own collection. All collections start as empty lists.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Divisas
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string Descripcion { get; set; }

    [StringLength(5)]
    public string Descripcion_breve { get; set; }

    /// <summary>
    /// Each count is a nullable byte, so it is either unset or between 0 and 255. This class does
    /// not apply the counts to any value.
    /// </summary>
    public byte? Decimales_precio { get; set; }

    public byte? Decimales_importes { get; set; }

    public byte? Decimales_total_doc { get; set; }

    [StringLength(4)]
    public string Aux_codigo { get; set; }

    public byte? Decimales_pvp { get; set; }

    /// <summary>
    /// Three characters fits an ISO 4217 alphabetic code such as EUR, but nothing here checks the
    /// format.
    /// </summary>
    [StringLength(3)]
    public string ISO4217 { get; set; }

    [InverseProperty("Fk_divisa_origenNavigation")]
    public virtual ICollection<Activos> Activos { get; set; } = new List<Activos>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

    /// <summary>
    /// The name in InverseProperty must match the property on the other class exactly, including
    /// case, so fk_divisaNavigation here is distinct from Fk_divisaNavigation used elsewhere.
    /// </summary>
    [InverseProperty("fk_divisaNavigation")]
    public virtual ICollection<Asientos_linea> Asientos_linea { get; set; } = new List<Asientos_linea>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_venta { get; set; } = new List<Contratos_venta>();

    /// <summary>
    /// A rate row appears here when this row is its destination, and in the next collection when
    /// this row is its origin. A row converting a code to itself would appear in both.
    /// </summary>
    [InverseProperty("Fk_divisa_destinoNavigation")]
    public virtual ICollection<Divisas_cambios> Divisas_cambiosFk_divisa_destinoNavigation { get; set; } = new List<Divisas_cambios>();

    [InverseProperty("Fk_divisa_origenNavigation")]
    public virtual ICollection<Divisas_cambios> Divisas_cambiosFk_divisa_origenNavigation { get; set; } = new List<Divisas_cambios>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();

    [InverseProperty("Fk_divisaNavigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get; set; } = new List<Facturas_simpl_cabecera>();

    /// <summary>
    /// Facturas_venta refers here twice, through DivisaNavigation and Fk_divisa_clienteNavigation.
    /// An invoice whose two references point to the same row is listed in both collections.
    /// </summary>
    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaDivisaNavigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_divisa_clienteNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaFk_divisa_clienteNavigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_divisaNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_divisaNavigation")]
    public virtual ICollection<Pagos_cuenta> Pagos_cuenta { get; set; } = new List<Pagos_cuenta>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Patron> Patron { get; set; } = new List<Patron>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

    [InverseProperty("DivisaNavigation")]
    public virtual ICollection<Pres_venta> Pres_venta { get; set; } = new List<Pres_venta>();

    /// <summary>
    /// The lowercase type and navigation names are used exactly as cartera_vencimientos declares
    /// them.
    /// </summary>
    [InverseProperty("fk_divisaNavigation")]
    public virtual ICollection<cartera_vencimientos> cartera_vencimientos { get; set; } = new List<cartera_vencimientos>();
}
