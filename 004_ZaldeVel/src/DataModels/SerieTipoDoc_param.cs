/*
 * Entity keyed by a four-character SerieTipoDoc that holds an optional byte Numero_firmas.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class SerieTipoDoc_param
{
    [Key]
    [StringLength(4)]
    public string SerieTipoDoc { get; set; }

    public byte? Numero_firmas { get; set; }
}
