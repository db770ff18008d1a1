/*
 * Entity keyed by Usuario_web, a string of at most 50 characters, linking it to a Fk_persona and a
 * Codigo_socio.
 */
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

public partial class Web_personas_socios
{
    [Key]
    [StringLength(50)]
    public string Usuario_web { get; set; }

    [StringLength(200)]
    public string Nombre_usuario { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    [StringLength(20)]
    public string Codigo_socio { get; set; }
}
