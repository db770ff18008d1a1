using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Keyless view of the audit log; Id is a plain long column, not an EF key, so rows are read only.
/// </summary>
[Keyless]
public class V_Auditoria
{
    public long Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    /// <summary>
    /// Raw byte codes, kept as stored; the meaning of each value is defined outside this class.
    /// </summary>
    public byte? Tipo_proceso { get; set; }

    /// <summary>
    /// Tipos de objeto auditado
    /// </summary>
    [StringLength(100)]
    public string Tipo_objeto { get; set; }

    /// <summary>
    /// Nullable, so filters on an action code skip rows where it is absent.
    /// </summary>
    public byte? Tipo_accion { get; set; }

    [StringLength(50)]
    public string Usuario { get; set; }

    [StringLength(500)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Articulo
    /// </summary>
    [StringLength(22)]
    public string Articulo { get; set; }

    /// <summary>
    /// Persona
    /// </summary>
    [StringLength(15)]
    public string Persona { get; set; }

    /// <summary>
    /// Tipo Doc (sólo necesario para el tipo de objeto Documento).
    /// </summary>
    [StringLength(4)]
    public string SerieTipoDoc { get; set; }

    /// <summary>
    /// Serie (sólo necesario para el tipo de objeto Documento).
    /// </summary>
    [StringLength(10)]
    public string Serie { get; set; }

    /// <summary>
    /// Num. doc (sólo necesario para el tipo de objeto Documento).
    /// </summary>
    public long? Numero { get; set; }

    /// <summary>
    /// Nombre del programa (Php)
    /// </summary>
    [StringLength(50)]
    public string Programa { get; set; }

    /// <summary>
    /// Observaciones
    /// </summary>
    public string Observaciones { get; set; }
}
