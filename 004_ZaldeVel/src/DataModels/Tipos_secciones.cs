/*
 * Maps Tipos_secciones lookup rows keyed by a two-character Codigo, with a Descripcion, a Densidad
 * and six inverse collections.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZaldeVel.DataModels;

public class Tipos_secciones
{
    [Key]
    [StringLength(2)]
    public string Codigo { get; set; } = null!;

    [StringLength(50)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// decimal(10, 6) keeps 6 decimals and 4 integer digits, so the largest value it can store is
    /// 9999.999999.
    /// </summary>
    [Column(TypeName = "decimal(10, 6)")]
    public decimal? Densidad { get; set; }

    /// <summary>
    /// Each of the six collections pairs with a navigation named Tipo_seccionNavigation on its own
    /// entity type, so renaming one of those needs the matching string changed here.
    /// </summary>
    [InverseProperty("Tipo_seccionNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Tipo_seccionNavigation")]
    public virtual ICollection<Denom_origen> Denom_origen { get; set; } = new List<Denom_origen>();

    [InverseProperty("Tipo_seccionNavigation")]
    public virtual ICollection<Envases> Envases { get; set; } = new List<Envases>();

    [InverseProperty("Tipo_seccionNavigation")]
    public virtual ICollection<Fincas_parcelas> Fincas_parcelas { get; set; } = new List<Fincas_parcelas>();

    [InverseProperty("Tipo_seccionNavigation")]
    public virtual ICollection<Param_analisis_seccion> Param_analisis_seccion { get; set; } = new List<Param_analisis_seccion>();

    [InverseProperty("Tipo_seccionNavigation")]
    public virtual ICollection<Secciones> Secciones { get; set; } = new List<Secciones>();
}
