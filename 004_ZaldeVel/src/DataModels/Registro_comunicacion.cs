using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("SerieTipoDoc", "Serie", "Numero", Name = "IX_Registro_comunicacion_Documento")]
public partial class Registro_comunicacion
{
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Not nullable, so every record must carry a date when it is saved.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha { get; set; }

    [StringLength(30)]
    public string? Usuario { get; set; }

    /// <summary>
    /// 0-Maestro
    /// 1-AMC
    /// 2-AMA
    /// 3-Teet
    /// 4-Cambio arancelario
    /// 5-Dataweb
    /// 6-Ferme
    /// </summary>
    public byte Canal { get; set; }

    /// <summary>
    /// 0-Entrada
    /// 1-Salida
    /// </summary>
    public byte Direccion { get; set; }

    /// <summary>
    /// Factura o entrega recibida o vendida
    /// </summary>
    [StringLength(4)]
    public string? SerieTipoDoc { get; set; }

    /// <summary>
    /// Together with SerieTipoDoc and Numero this forms the indexed lookup for the document a
    /// communication refers to; the index is not unique, so one document can have many records.
    /// </summary>
    [StringLength(4)]
    public string? Serie { get; set; }

    public long? Numero { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    [StringLength(255)]
    public string? Destinatario { get; set; }

    [StringLength(500)]
    public string? Fichero { get; set; }

    /// <summary>
    /// Generation, presentation and status dates are set separately, so a record can be generated
    /// but never presented.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_generacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_presentacion { get; set; }

    [StringLength(50)]
    public string? Numero_registro { get; set; }

    /// <summary>
    /// 0-Sin presentar
    /// 1-Presentado
    /// 2-Aceptado
    /// 3-Aceptado pero con errores
    /// 4-Rechazado
    /// 5-No aplica
    /// </summary>
    public byte Estado { get; set; }

    /// <summary>
    /// Time of the last change to Estado, kept apart from Fecha.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_estado { get; set; }

    /// <summary>
    /// 0-Sin presentar
    /// 1-Presentado
    /// 2-Aceptado
    /// 3-Aceptado pero con errores
    /// 4-Rechazado
    /// 5-No aplica
    /// </summary>
    public byte? Estado_anulacion { get; set; }

    [StringLength(30)]
    public string? Codigo_error { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    /// <summary>
    /// Unbounded text, so the full response can be stored without truncation.
    /// </summary>
    public string? Respuesta { get; set; }

    /// <summary>
    /// Free-text status as reported by the other side, stored alongside the numeric Estado.
    /// </summary>
    [StringLength(20)]
    public string? Estado_externo { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Registro_comunicacion")]
    public virtual Personas? Fk_personaNavigation { get; set; }
}
