/*
 * EF Core entity for a Series_facturas_venta_simpl row keyed by a four-character Serie, with its
 * own numbering, status flags, external codes and an optional habitual company. It repeats part of
 * the Series_facturas_venta shape but links to Facturas_simpl_cabecera, and to Personas through
 * two separate navigations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Series_facturas_venta_simpl
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool Serie_rectificativa { get; set; }

    public bool? Cerrada { get; set; }

    public bool? Autoconsumo { get; set; }

    [StringLength(100)]
    public string Report_habitual { get; set; }

    public bool? Sin_factura_resumen { get; set; }

    [StringLength(10)]
    public string Serie_icg { get; set; }

    public bool? No_exp_anawin { get; set; }

    public int? Fk_empresa_habitual { get; set; }

    public bool? Verifactu_no_enviar { get; set; }

    [StringLength(2)]
    public string Serie_alralia { get; set; }

    /// <summary>
    /// Fk_empresa_habitual is nullable, so the relation to Empresas is optional.
    /// </summary>
    [ForeignKey("Fk_empresa_habitual")]
    [InverseProperty("Series_facturas_venta_simpl")]
    public virtual Empresas Fk_empresa_habitualNavigation { get; set; }

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get; set; } = new List<Facturas_simpl_cabecera>();

    /// <summary>
    /// Personas refers to this type through both Fk_serie_fs and Fk_serie_rec_fs; the two
    /// InverseProperty names keep those relationships apart.
    /// </summary>
    [InverseProperty("Fk_serie_fsNavigation")]
    public virtual ICollection<Personas> PersonasFk_serie_fsNavigation { get; set; } = new List<Personas>();

    [InverseProperty("Fk_serie_rec_fsNavigation")]
    public virtual ICollection<Personas> PersonasFk_serie_rec_fsNavigation { get; set; } = new List<Personas>();
}
