/*
 * A join entity pairing one operator code with one operation code, with its own Guid key. No
 * unique index covers the pair, so this model does not stop a pair from repeating.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Operarios_operaciones
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(10)]
    public string Fk_operario { get; set; }

    [StringLength(10)]
    public string Fk_operacion { get; set; }

    [ForeignKey("Fk_operacion")]
    [InverseProperty("Operarios_operaciones")]
    public virtual Operaciones Fk_operacionNavigation { get; set; }

    [ForeignKey("Fk_operario")]
    [InverseProperty("Operarios_operaciones")]
    public virtual Operarios Fk_operarioNavigation { get; set; }
}
