using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.OData.Query;

namespace ZaldeVel.DataModels;

/// <summary>
/// Proposed change to a farm. Each _old field holds the value currently stored in the database and
/// the field without the suffix holds the proposed value, so comparing the two shows what would
/// change. Aceptada and Fecha_resolucion record the outcome.
/// </summary>
public class Fincas_propuesta_modificacion
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Nullable, so a proposal can exist without naming an existing farm.
    /// </summary>
    public int? Fk_finca { get; set; }

    /// <summary>
    /// Valor correcto en la base de datos
    /// </summary>
    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_catastro_old { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_catastro { get; set; }

    /// <summary>
    /// Valor correcto en la base de datos
    /// </summary>
    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_secano_old { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_secano { get; set; }

    /// <summary>
    /// Valor correcto en la base de datos --&gt; para ver si se modifica
    /// </summary>
    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_regadio_old { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_regadio { get; set; }

    [StringLength(100)]
    public string Paraje_old { get; set; }

    [StringLength(100)]
    public string Paraje { get; set; }

    [StringLength(10)]
    public string Poligono_old { get; set; }

    [StringLength(10)]
    public string Poligono { get; set; }

    [StringLength(10)]
    public string Parcela_old { get; set; }

    [StringLength(10)]
    public string Parcela { get; set; }

    [StringLength(30)]
    public string Sigpac_old { get; set; }

    [StringLength(30)]
    public string Sigpac { get; set; }

    /// <summary>
    /// Valor correcto en la base de datos --&gt; para ver si se modifica
    /// </summary>
    public Guid? Codigo_municipio_old { get; set; }

    public Guid? Codigo_municipio { get; set; }

    [StringLength(20)]
    public string NIF_old { get; set; }

    [StringLength(20)]
    public string NIF { get; set; }

    [StringLength(150)]
    public string Nombre_persona { get; set; }

    /// <summary>
    /// alta, modificar, historico, baja
    /// </summary>
    [StringLength(10)]
    public string Tipo_modif { get; set; }

    /// <summary>
    /// Fecha hora de modificación o propuesta de modificacion
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    /// <summary>
    /// Fecha hora de aceptación o rechazo
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_resolucion { get; set; }

    /// <summary>
    /// Null until the proposal is resolved.
    /// </summary>
    public bool? Aceptada { get; set; }

    public int? Campaña { get; set; }

    /// <summary>
    /// 0 ó Null --&gt; Titular existente
    /// 1 --&gt; Nuevo titular
    /// 
    /// Si existe en clientes con el mismo NIF/NIE se creará directamente en clientes
    /// si hay muchos con el mismo NIF/NIE se deberá resolver el conflicto antes de
    /// aceptar la modificación
    /// </summary>
    public bool? Nueva_persona { get; set; }

    [StringLength(150)]
    public string Nombre_persona_old { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    /// <summary>
    /// Total surface has no matching column on Fincas.
    /// </summary>
    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_total_old { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_total { get; set; }

    /// <summary>
    /// The proposed owner. Fk_entidad_old holds the current one.
    /// </summary>
    [StringLength(15)]
    public string Fk_entidad { get; set; }

    public byte? Tipo_agricultura_old { get; set; }

    public byte? Tipo_agricultura { get; set; }

    /// <summary>
    /// 1 --&gt; Servicios, 2--&gt; Agrario, 3-&gt; Doméstico, 4--&gt; Industrial (Mapa Agua)
    /// </summary>
    public byte? Regimen_propiedad_old { get; set; }

    public byte? Regimen_propiedad { get; set; }

    public bool? Persona_juridica_old { get; set; }

    public bool? Persona_juridica { get; set; }

    public bool? Declara_DUN_old { get; set; }

    public bool? Declara_DUN { get; set; }

    /// <summary>
    /// Valor correcto en la base de datos --&gt; para ver si se modifica
    /// </summary>
    [StringLength(50)]
    public string Id_recinto_old { get; set; }

    [StringLength(50)]
    public string Id_recinto { get; set; }

    [StringLength(22)]
    public string Fk_variedad_old { get; set; }

    [StringLength(22)]
    public string Fk_variedad { get; set; }

    [StringLength(100)]
    public string Nueva_variedad { get; set; }

    [StringLength(15)]
    public string Representant_old { get; set; }

    [StringLength(15)]
    public string Representant { get; set; }

    public byte? Genere_old { get; set; }

    public byte? Genere { get; set; }

    [StringLength(150)]
    public string Nombre_representante_old { get; set; }

    [StringLength(150)]
    public string Nombre_representante { get; set; }

    public bool? Nuevo_representante { get; set; }

    [StringLength(150)]
    public string Apellido1_persona_old { get; set; }

    [StringLength(150)]
    public string Apellido1_persona { get; set; }

    [StringLength(150)]
    public string Apellido2_persona_old { get; set; }

    [StringLength(150)]
    public string Apellido2_persona { get; set; }

    [StringLength(150)]
    public string Apellido1_representante_old { get; set; }

    [StringLength(150)]
    public string Apellido1_representante { get; set; }

    [StringLength(150)]
    public string Apellido2_representante_old { get; set; }

    [StringLength(150)]
    public string Apellido2_representante { get; set; }

    public byte? Documentacion { get; set; }

    /// <summary>
    /// Kept separate from Campaña, the campaign of the proposal itself.
    /// </summary>
    public int? Campaña_DUN { get; set; }

    [StringLength(150)]
    public string Documentacion_otros { get; set; }

    [StringLength(15)]
    public string Fk_entidad_old { get; set; }

    /// <summary>
    /// Valor correcto en la base de datos --&gt; para ver si se modifica
    /// </summary>
    [StringLength(20)]
    public string Ref_catastral_urbana_old { get; set; }

    [StringLength(20)]
    public string Ref_catastral_urbana { get; set; }

    [StringLength(50)]
    public string Usuario { get; set; }
}
