/*
 * Entity Framework Core entity for a farm record. The integer key Codigo identifies each row. The
 * string Id_finca is an ordinary column, not the key. Most scalar columns are nullable or
 * length-limited strings, with SQL types fixed by attributes. The navigation properties tie a farm
 * to one municipality and one person through Codigo_municipio and Fk_entidad. They also tie it to
 * collections of sales notes, invoices, parcels, forecast lines and producers, each paired by
 * InverseProperty with the matching member on the other entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.OData.Query;

namespace ZaldeVel.DataModels;

public class Fincas
{
    /// <summary>
    /// Foreign keys on other entities point at this integer, not at Id_finca. For example,
    /// Fincas_parcelas.Id_finca is an int whose ForeignKey resolves to Codigo.
    /// </summary>
    [Key]
    public int Codigo { get; set; }

    /// <summary>
    /// ID de finca
    /// </summary>
    [StringLength(20)]
    public string Id_finca { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    [StringLength(100)]
    public string Paraje { get; set; }

    /// <summary>
    /// The "date" column type keeps only the calendar day, so any time part set here is not stored.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    [StringLength(10)]
    public string Poligono { get; set; }

    [StringLength(10)]
    public string Parcela { get; set; }

    [StringLength(200)]
    public string Direccion_sigpac { get; set; }

    [StringLength(10)]
    public string Codigo_postal { get; set; }

    public Guid? Codigo_municipio { get; set; }

    /// <summary>
    /// decimal(15, 4) allows 11 integer digits and 4 decimals, for example 12345678901.1234. The
    /// same type is used for all three surface columns.
    /// </summary>
    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_catastro { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_secano { get; set; }

    [Column(TypeName = "decimal(15, 4)")]
    public decimal? Sup_regadio { get; set; }

    [StringLength(10)]
    public string Zona_vitinicola { get; set; }

    /// <summary>
    /// ecólogica, integrada, convencional
    /// </summary>
    public byte Tipo_agricultura { get; set; }

    /// <summary>
    /// 1 activa, 2 sin cultivos, 3 de baja
    /// </summary>
    public byte Estado { get; set; }

    /// <summary>
    /// S --&gt; Secano
    /// R --&gt; Regadío
    /// </summary>
    [StringLength(1)]
    [Unicode(false)]
    public string Secano_regadio { get; set; }

    [StringLength(30)]
    public string Sigpac { get; set; }

    [StringLength(10)]
    public string Recinto { get; set; }

    /// <summary>
    /// Non-nullable, so a new Fincas defaults to false unless set.
    /// </summary>
    public bool Dun { get; set; }

    [StringLength(15)]
    public string Fk_entidad { get; set; }

    /// <summary>
    /// paraje desconocido
    /// </summary>
    [StringLength(100)]
    public string Paraje2 { get; set; }

    /// <summary>
    /// Anotada; (pendiente de verificación), Verificada; , Rechazada; , con entidad sin RVC; 
    /// </summary>
    public byte? Estado_bodega { get; set; }

    [StringLength(30)]
    public string Codigo_pv_rvc { get; set; }

    [StringLength(20)]
    public string Ref_catastral_urbana { get; set; }

    public int? Año_plantacion { get; set; }

    public bool? Cava_guarda_superior { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    /// <summary>
    /// Audit timestamps use "datetime", unlike Fecha_baja's "date", so the time of day is kept.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    /// <summary>
    /// Industrial, Servicios, Agrario, Doméstico, 
    /// </summary>
    public byte? Tarifa_riego { get; set; }

    /// <summary>
    /// Gravedad, Aspersión, Goteo
    /// </summary>
    public byte? Tipo_riego { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Ultima_lectura_contador { get; set; }

    public bool Rea { get; set; }

    /// <summary>
    /// Every collection starts as an empty List. Code can then add related rows to a new Fincas
    /// without a null check. The name in InverseProperty must match the member on the other entity
    /// exactly.
    /// </summary>
    [InverseProperty("Fk_fincaNavigation")]
    public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

    /// <summary>
    /// Codigo_municipio is nullable, so a farm may have no municipality and this navigation then
    /// stays null.
    /// </summary>
    [ForeignKey("Codigo_municipio")]
    [InverseProperty("Fincas")]
    public virtual Municipios Codigo_municipioNavigation { get; set; }

    [InverseProperty("Fk_fincaNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    [ForeignKey("Fk_entidad")]
    [InverseProperty("Fincas")]
    public virtual Personas Fk_entidadNavigation { get; set; }

    [InverseProperty("Id_fincaNavigation")]
    public virtual ICollection<Fincas_parcelas> Fincas_parcelas { get; set; } = new List<Fincas_parcelas>();

    [InverseProperty("Fk_fincaNavigation")]
    public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineas { get; set; } = new List<Previsiones_versiones_lineas>();

    [InverseProperty("Id_fincaNavigation")]
    public virtual ICollection<Productores> Productores { get; set; } = new List<Productores>();
}
