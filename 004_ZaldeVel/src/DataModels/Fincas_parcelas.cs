using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.OData.Query;

namespace ZaldeVel.DataModels;

/// <summary>
/// A parcel is identified by the pair Id_finca and Id_parcela, so Id_parcela only needs to be
/// unique within its farm. Fincas_cultivos refers to a parcel with this same pair.
/// </summary>
[PrimaryKey("Id_finca", "Id_parcela")]
public class Fincas_parcelas
{
    [Key]
    public int Id_finca { get; set; }

    [Key]
    public int Id_parcela { get; set; }

    /// <summary>
    /// Foreign key to Tipos_secciones through Tipo_seccionNavigation.
    /// </summary>
    [StringLength(2)]
    public string Tipo_seccion { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    [Column(TypeName = "date")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(1000)]
    public string Observaciones { get; set; }

    /// <summary>
    /// 1 --&gt; Ecologica
    /// 2 --&gt; Integrada
    /// 3 --&gt; Convencional
    /// </summary>
    public byte? Tipo_agricultura { get; set; }

    [Column(TypeName = "decimal(10, 4)")]
    public decimal? Superficie { get; set; }

    /// <summary>
    /// Sigpac
    /// </summary>
    [StringLength(50)]
    public string Id_recinto { get; set; }

    /// <summary>
    /// DO 1:      Alella
    /// DO 2:      Ampurdà
    /// DO 3:      Cava
    /// DO 4:      Conca de Barberà
    /// DO 5:      Costers del Segre
    /// DO 6:      Empordà
    /// DO 7:      Pla del Bages
    /// DO 8:      Priorat
    /// DO 9:      Tarragona
    /// DO 10:  Terra Alta
    /// DO 11:  Penedés
    /// </summary>
    public short? Do_1 { get; set; }

    /// <summary>
    /// DO 1:      Alella
    /// DO 2:      Ampurdà
    /// DO 3:      Cava
    /// DO 4:      Conca de Barberà
    /// DO 5:      Costers del Segre
    /// DO 6:      Empordà
    /// DO 7:      Pla del Bages
    /// DO 8:      Priorat
    /// DO 9:      Tarragona
    /// DO 10:  Terra Alta
    /// DO 11:  Penedés
    /// </summary>
    public short? Do_2 { get; set; }

    /// <summary>
    /// DO 1:      Alella
    /// DO 2:      Ampurdà
    /// DO 3:      Cava
    /// DO 4:      Conca de Barberà
    /// DO 5:      Costers del Segre
    /// DO 6:      Empordà
    /// DO 7:      Pla del Bages
    /// DO 8:      Priorat
    /// DO 9:      Tarragona
    /// DO 10:  Terra Alta
    /// DO 11:  Penedés
    /// </summary>
    public short? Do_3 { get; set; }

    /// <summary>
    /// Añadido en VB:
    /// HISTÓRICO PARCELA
    /// </summary>
    public byte Estado { get; set; }

    /// <summary>
    /// S --&gt; Secano
    /// R --&gt; Regadío
    /// Z --&gt; Mixta
    /// </summary>
    [StringLength(1)]
    [Unicode(false)]
    public string Secano_regadio { get; set; }

    /// <summary>
    /// Añadida en VB
    /// </summary>
    public int? Num_elementos { get; set; }

    /// <summary>
    /// G --&gt; Gravedad
    /// A --&gt; Aspersión
    /// </summary>
    [StringLength(1)]
    [Unicode(false)]
    public string Tipo_riego { get; set; }

    /// <summary>
    /// Añadido en VB
    /// 0 --&gt; Vid; 1 --&gt;Olivo
    /// </summary>
    public byte? Tipo_cultivo { get; set; }

    /// <summary>
    /// Nullable here, unlike the non-nullable Dun flag on Fincas.
    /// </summary>
    public bool? Declara_DUN { get; set; }

    /// <summary>
    /// Fk de variedad
    /// </summary>
    [StringLength(22)]
    public string Fk_variedad { get; set; }

    /// <summary>
    /// En principio es único por Rioja Alavesa
    /// Formato del código --&gt; 20-AVA-041-05-P090-002:
    /// 20: código correspondiente a Rioja Alavesa
    /// AVA: código correspondiente a Alava
    /// 041: código municipal de Laguargia
    /// 05 : año de plantación
    /// P0 : código correspondiente al tipo de vino: A; P0
    /// 90 : código correspondiente al tipo de tipo de uva 88 (variedad etiquetable): 89 (variedad preferente): 90 (variedad no preferente)
    /// 002: código identificativo de la parcela
    /// </summary>
    [StringLength(30)]
    public string Codigo_pv_rvc { get; set; }

    public int? Año_plantacion { get; set; }

    public byte? Destino_uva { get; set; }

    public bool? Cava_guarda_superior { get; set; }

    /// <summary>
    /// Código de la anterior aplicación para importar correctamente las parcelas y después actualizar las que ya existían.
    /// </summary>
    [StringLength(40)]
    public string Aux_codigo { get; set; }

    [StringLength(4)]
    public string Fk_tipo_terreno { get; set; }

    [StringLength(15)]
    public string Fk_viticultor { get; set; }

    /// <summary>
    /// Do_1, Do_2 and Do_3 each point to Denom_origen, so a parcel can carry up to three
    /// designations. Each has its own InverseProperty so Entity Framework keeps the three
    /// relationships apart.
    /// </summary>
    [ForeignKey("Do_1")]
    [InverseProperty("Fincas_parcelasDo_1Navigation")]
    public virtual Denom_origen Do_1Navigation { get; set; }

    [ForeignKey("Do_2")]
    [InverseProperty("Fincas_parcelasDo_2Navigation")]
    public virtual Denom_origen Do_2Navigation { get; set; }

    [ForeignKey("Do_3")]
    [InverseProperty("Fincas_parcelasDo_3Navigation")]
    public virtual Denom_origen Do_3Navigation { get; set; }

    /// <summary>
    /// Two separate collections of Alb_liq_lin point back here through different InverseProperty
    /// names, so each is matched to a different navigation on that side.
    /// </summary>
    [InverseProperty("Fincas_parcelas")]
    public virtual ICollection<Alb_liq_lin> Alb_liq_linFincas_parcelas { get; set; } = new List<Alb_liq_lin>();

    [InverseProperty("Fincas_parcelasNavigation")]
    public virtual ICollection<Alb_liq_lin> Alb_liq_linFincas_parcelasNavigation { get; set; } = new List<Alb_liq_lin>();

    /// <summary>
    /// Variety article, stored as a key to Articulos.
    /// </summary>
    [ForeignKey("Fk_variedad")]
    [InverseProperty("Fincas_parcelas")]
    public virtual Articulos Fk_variedadNavigation { get; set; }

    [InverseProperty("Fincas_parcelas")]
    public virtual ICollection<Fincas_cultivos> Fincas_cultivos { get; set; } = new List<Fincas_cultivos>();

    /// <summary>
    /// Must match an existing Fincas.Codigo.
    /// </summary>
    [ForeignKey("Id_finca")]
    [InverseProperty("Fincas_parcelas")]
    public virtual Fincas Id_fincaNavigation { get; set; }

    [ForeignKey("Tipo_seccion")]
    [InverseProperty("Fincas_parcelas")]
    public virtual Tipos_secciones Tipo_seccionNavigation { get; set; }
}
