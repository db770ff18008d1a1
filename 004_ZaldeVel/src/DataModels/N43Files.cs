/*
 * Maps one N43Files row for Entity Framework Core. It holds a file name and a Sha256 text of up to
 * 128 characters, and exposes the N43FilesRegs11 rows that reference it through
 * Fk_id_cabNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class N43Files
{
    [Key]
    public long Id { get; set; }

    [StringLength(500)]
    public string? FileName { get; set; }

    [StringLength(128)]
    public string? Sha256 { get; set; }

    [InverseProperty("Fk_id_cabNavigation")]
    public virtual ICollection<N43FilesRegs11> N43FilesRegs11 { get; set; } = new List<N43FilesRegs11>();
}
