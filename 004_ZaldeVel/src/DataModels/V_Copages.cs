/*
 * Maps a read-only EF Core row for one numbered record in a series at a centre, with status code
 * and text, machine, movement series, and the users and dates of creation, proposal, validation
 * and finalization. It also carries signature counts, the article, warehouse, lot and quantity to
 * process, proposed and label lots, and a process type. Being keyless, EF Core reads it only
 * through queries and never saves changes to it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_Copages
{
    /// <summary>
    /// Not used as a key because the class is marked [Keyless].
    /// </summary>
    public Guid Id { get; set; }

    [StringLength(4)]
    public string Fk_serie { get; set; }

    /// <summary>
    /// Numero, Fk_centro and Tipo_proceso are non-nullable, so a NULL in those columns makes
    /// reading the row throw.
    /// </summary>
    public long Numero { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [StringLength(500)]
    public string Observaciones { get; set; }

    public int Fk_centro { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(100)]
    public string Desc_serie { get; set; }

    [StringLength(100)]
    public string Desc_centro { get; set; }

    /// <summary>
    /// Unicode(false) maps the status text to a varchar(10) column.
    /// </summary>
    [StringLength(10)]
    [Unicode(false)]
    public string Desc_estado { get; set; }

    /// <summary>
    /// byte? maps to a nullable tinyint, so codes range from 0 to 255.
    /// </summary>
    public byte? Estado { get; set; }

    public Guid? Fk_calidad { get; set; }

    /// <summary>
    /// Codigo Maquina
    /// </summary>
    [StringLength(10)]
    public string Fk_maquina { get; set; }

    /// <summary>
    /// Descripcion maquina
    /// </summary>
    [StringLength(150)]
    public string Desc_maquina { get; set; }

    [StringLength(4)]
    public string Serie_tipo_movimiento { get; set; }

    [StringLength(100)]
    public string Desc_serie_tipo_movimiento { get; set; }

    [StringLength(30)]
    public string Usuario_propuesta { get; set; }

    [StringLength(30)]
    public string Usuario_validacion { get; set; }

    [StringLength(30)]
    public string Usuario_finalizacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_propuesta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_validacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_finalizacion { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    [StringLength(403)]
    public string NombreCompleto { get; set; }

    [StringLength(4)]
    public string Libro_tipo_mov { get; set; }

    public long? Libro_num_mov { get; set; }

    [StringLength(20)]
    public string Numero_doc_certificacion { get; set; }

    /// <summary>
    /// Realized and pending counts are int? but the needed count is byte?, so arithmetic across
    /// them promotes the byte to int and yields null if any operand is null.
    /// </summary>
    public int? Num_firmas_realizadas { get; set; }

    public byte? Num_firmas_necesarias { get; set; }

    public int? Num_firmas_pendientes { get; set; }

    /// <summary>
    /// A nullable bool, so it has three states: true, false or no value.
    /// </summary>
    public bool? Firma_completa { get; set; }

    [StringLength(22)]
    public string Fk_articulo_procesar { get; set; }

    [StringLength(100)]
    public string Desc_articulo_procesar { get; set; }

    [StringLength(15)]
    public string Fk_almacen_procesar { get; set; }

    [StringLength(100)]
    public string Desc_almacen_procesar { get; set; }

    [StringLength(20)]
    public string Lote_procesar { get; set; }

    /// <summary>
    /// decimal(16, 2) holds up to 14 integer digits and 2 decimals, so 12345678901234.56 fits but a
    /// third decimal place is rounded by the database.
    /// </summary>
    [Column(TypeName = "decimal(16, 2)")]
    public decimal? Cantidad_procesar { get; set; }

    /// <summary>
    /// Non-nullable byte maps to tinyint, so values stay within 0 to 255.
    /// </summary>
    public byte Tipo_proceso { get; set; }

    [StringLength(20)]
    public string Lote_propuesto { get; set; }

    [StringLength(20)]
    public string Lote_etiqueta_propuesto { get; set; }

    /// <summary>
    /// Lot strings here are capped at 20 characters, the same as Lote_procesar and the proposed
    /// lots.
    /// </summary>
    [StringLength(20)]
    public string Lote_etiqueta_procesar { get; set; }
}
