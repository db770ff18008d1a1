/*
 * EF Core header entity keyed by the int Campaña that stores a user name and a datetime. It owns
 * every Hist_fpte_lin row whose Fk_campana equals that key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Hist_fpte_cab
{
    [Key]
    public int Campaña { get; set; }

    [StringLength(50)]
    public string? Usuario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha { get; set; }

    [InverseProperty("Fk_campanaNavigation")]
    public virtual ICollection<Hist_fpte_lin> Hist_fpte_lin { get; set; } = new List<Hist_fpte_lin>();
}
