/*
 * Maps rows of a keyless query source to plain properties that Entity Framework Core fills when
 * reading. The class holds no logic, so every value comes straight from the database. Attributes
 * pin column types and string lengths so the model matches the database's shape. Nullable
 * properties accept missing values, and the few non-nullable ones require every row to supply a
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Without a primary key, EF Core can query these rows but never tracks them or saves changes to
/// them, and two identical rows stay separate objects.
/// </summary>
[Keyless]
public class V_PedVentaDatosExpedicion
{
    /// <summary>
    /// StringLength sets the maximum length EF Core assumes for the column and that validation
    /// checks. Longer values read from the database are not cut.
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    /// <summary>
    /// Not nullable, so a null in this column makes reading the row fail instead of yielding a
    /// default.
    /// </summary>
    public long Numero { get; set; }

    /// <summary>
    /// SQL Server datetime stores time to about one three-hundredth of a second, so milliseconds
    /// may come back rounded.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    public int? Estado_asociado { get; set; }

    public int? Estado_carga { get; set; }

    /// <summary>
    /// Precision 38 with scale 6 leaves 32 digits before the decimal point and 6 after.
    /// </summary>
    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_asociada { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_anulada { get; set; }

    [Column(TypeName = "decimal(38, 6)")]
    public decimal? Cantidad_pendiente { get; set; }

    [StringLength(15)]
    public string Codigo_cliente { get; set; }

    [StringLength(403)]
    public string Nombre_cliente { get; set; }

    [StringLength(15)]
    public string Codigo_transportista { get; set; }

    [StringLength(403)]
    public string Nombre_transportista { get; set; }

    [StringLength(40)]
    public string Matricula { get; set; }

    public int? Forma_envio { get; set; }

    [StringLength(100)]
    public string Desc_forma_envio { get; set; }

    [StringLength(200)]
    public string Persona_contacto { get; set; }

    [StringLength(20)]
    public string Conductor_dni { get; set; }

    [StringLength(200)]
    public string Conductor_nombre { get; set; }

    /// <summary>
    /// Nullable, so an unknown value stays null instead of being read as false.
    /// </summary>
    public bool? Recogida_cliente { get; set; }

    [StringLength(30)]
    public string Numero_EMCS { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_produccion { get; set; }

    public int? Total_bultos { get; set; }

    public int? Total_pales { get; set; }

    /// <summary>
    /// Unlike most numeric columns here, this one is required, so a null fails the read.
    /// </summary>
    public int Fk_centro { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    [StringLength(15)]
    public string Cae { get; set; }

    [StringLength(10)]
    public string Fk_incoterm { get; set; }

    [StringLength(50)]
    public string Desc_incoterm_extension { get; set; }

    [StringLength(300)]
    public string Desc_incoterm { get; set; }

    /// <summary>
    /// Precision 15 with scale 3 allows 12 integer digits, so 123456789012.345 is the widest value
    /// that fits.
    /// </summary>
    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_bruto { get; set; }

    [Column(TypeName = "decimal(15, 3)")]
    public decimal? Peso_neto { get; set; }

    [StringLength(15)]
    public string Fk_destinatario { get; set; }

    [StringLength(403)]
    public string Nombre_destinatario { get; set; }

    [StringLength(15)]
    public string Cae_destinatario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_prevista_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_recogida { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_limite_entrega { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_entrega_concreta { get; set; }

    [StringLength(50)]
    public string Horario_entrega { get; set; }

    public int? Dias_entrega { get; set; }

    public int? Fk_empresa { get; set; }

    [StringLength(100)]
    public string Desc_empresa { get; set; }

    [StringLength(8)]
    public string Porte { get; set; }

    [StringLength(100)]
    public string Desc_portes { get; set; }

    [StringLength(15)]
    public string Representante1 { get; set; }
}
