/*
 * Entity Framework Core entity storing a Cambio rate from one Divisas row to another, in effect
 * from Desde_fecha.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[PrimaryKey("Fk_divisa_origen", "Fk_divisa_destino", "Desde_fecha")]
public partial class Divisas_cambios
{
    /// <summary>
    /// The composite key is the ordered pair plus a date-only column. Each direction therefore gets
    /// at most one rate per calendar day, and A-to-B and B-to-A rows are distinct.
    /// </summary>
    [Key]
    public short Fk_divisa_origen { get; set; }

    [Key]
    public short Fk_divisa_destino { get; set; }

    [Key]
    [Column(TypeName = "date")]
    public DateTime Desde_fecha { get; set; }

    /// <summary>
    /// decimal(14, 5) holds 9 integer digits and 5 decimals, for example 1.08350.
    /// </summary>
    [Column(TypeName = "decimal(14, 5)")]
    public decimal Cambio { get; set; }

    [ForeignKey("Fk_divisa_destino")]
    [InverseProperty("Divisas_cambiosFk_divisa_destinoNavigation")]
    public virtual Divisas Fk_divisa_destinoNavigation { get; set; }

    [ForeignKey("Fk_divisa_origen")]
    [InverseProperty("Divisas_cambiosFk_divisa_origenNavigation")]
    public virtual Divisas Fk_divisa_origenNavigation { get; set; }
}
