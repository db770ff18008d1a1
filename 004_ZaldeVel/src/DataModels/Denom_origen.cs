/*
 * Entity Framework Core entity keyed by a short Codigo and linked to one Tipos_secciones row
 * through the two-character Tipo_seccion. It also exposes the rows of many other tables that point
 * back at it. Each collection's InverseProperty names the navigation on the other side, so EF Core
 * pairs both ends of each relationship instead of inferring them. The collections start as empty
 * lists, so a new instance can take children before it is saved or loaded.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public partial class Denom_origen
{
    [Key]
    public short Codigo { get; set; }

    [StringLength(50)]
    public string Descripcion { get; set; }

    [StringLength(2)]
    public string Tipo_seccion { get; set; }

    [StringLength(10)]
    public string Codigo_rvc { get; set; }

    /// <summary>
    /// This string has no StringLength, so the attributes shown set no length limit for it, unlike
    /// the other text columns here.
    /// </summary>
    public string Pliego_condiciones { get; set; }

    [StringLength(100)]
    public string rpt_expepdiente_boletin_analisis { get; set; }

    /// <summary>
    /// Stored as raw bytes in the SQL Server image column type.
    /// </summary>
    [Column(TypeName = "image")]
    public byte[] Logo_DO { get; set; }

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Alb_compra_lineas> Alb_compra_lineas { get; set; } = new List<Alb_compra_lineas>();

    /// <summary>
    /// Alb_liq_lin has three navigations to this class, so three collections are needed. Without
    /// each InverseProperty, EF Core could not tell which foreign key fills which collection. A
    /// line that references the same row in both Do_1 and Do_2 appears in both collections.
    /// </summary>
    [InverseProperty("Do_1Navigation")]
    public virtual ICollection<Alb_liq_lin> Alb_liq_linDo_1Navigation { get; set; } = new List<Alb_liq_lin>();

    [InverseProperty("Do_2Navigation")]
    public virtual ICollection<Alb_liq_lin> Alb_liq_linDo_2Navigation { get; set; } = new List<Alb_liq_lin>();

    [InverseProperty("Do_3Navigation")]
    public virtual ICollection<Alb_liq_lin> Alb_liq_linDo_3Navigation { get; set; } = new List<Alb_liq_lin>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_DoNavigation")]
    public virtual ICollection<Denom_origen_acciones> Denom_origen_acciones { get; set; } = new List<Denom_origen_acciones>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Denom_origen_art> Denom_origen_art { get; set; } = new List<Denom_origen_art>();

    [InverseProperty("Fk_DoNavigation")]
    public virtual ICollection<Denom_origen_ediciones> Denom_origen_ediciones { get; set; } = new List<Denom_origen_ediciones>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Denom_origen_param> Denom_origen_param { get; set; } = new List<Denom_origen_param>();

    [InverseProperty("Fk_DoNavigation")]
    public virtual ICollection<Denom_origen_sellos> Denom_origen_sellos { get; set; } = new List<Denom_origen_sellos>();

    [InverseProperty("Fk_denom_origenNavigation")]
    public virtual ICollection<Denom_origen_variedad_limites> Denom_origen_variedad_limites { get; set; } = new List<Denom_origen_variedad_limites>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Do_cualificacion> Do_cualificacion { get; set; } = new List<Do_cualificacion>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Expediente> Expediente { get; set; } = new List<Expediente>();

    [InverseProperty("Fk_DONavigation")]
    public virtual ICollection<Expedientes_direcciones_DOs> Expedientes_direcciones_DOs { get; set; } = new List<Expedientes_direcciones_DOs>();

    [InverseProperty("Fk_DONavigation")]
    public virtual ICollection<FT_articulos> FT_articulos { get; set; } = new List<FT_articulos>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Fac_compra_lineas> Fac_compra_lineas { get; set; } = new List<Fac_compra_lineas>();

    /// <summary>
    /// As with Alb_liq_lin, Fincas_parcelas refers to this class three times, and each of these
    /// three collections follows one of those references.
    /// </summary>
    [InverseProperty("Do_1Navigation")]
    public virtual ICollection<Fincas_parcelas> Fincas_parcelasDo_1Navigation { get; set; } = new List<Fincas_parcelas>();

    [InverseProperty("Do_2Navigation")]
    public virtual ICollection<Fincas_parcelas> Fincas_parcelasDo_2Navigation { get; set; } = new List<Fincas_parcelas>();

    [InverseProperty("Do_3Navigation")]
    public virtual ICollection<Fincas_parcelas> Fincas_parcelasDo_3Navigation { get; set; } = new List<Fincas_parcelas>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Marca> Marca { get; set; } = new List<Marca>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Op_componentes_lotes_real> Op_componentes_lotes_real { get; set; } = new List<Op_componentes_lotes_real>();

    /// <summary>
    /// Paired with DO_Vino_GeneralNavigation on Parametros rather than with a Fk_do-style
    /// navigation.
    /// </summary>
    [InverseProperty("DO_Vino_GeneralNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("Fk_doNavigation")]
    public virtual ICollection<Persona_certificado_do> Persona_certificado_do { get; set; } = new List<Persona_certificado_do>();

    [InverseProperty("Fk_DONavigation")]
    public virtual ICollection<Personas_direcciones_DOs> Personas_direcciones_DOs { get; set; } = new List<Personas_direcciones_DOs>();

    /// <summary>
    /// Resolved through the Tipo_seccion string above rather than a separate key column, so a null
    /// Tipo_seccion leaves this navigation empty.
    /// </summary>
    [ForeignKey("Tipo_seccion")]
    [InverseProperty("Denom_origen")]
    public virtual Tipos_secciones Tipo_seccionNavigation { get; set; }
}
