/*
 * Maps an inventory consolidation record keyed by a Guid, with observations of up to 1000
 * characters and an optional date-only consolidation date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Consolidacion_inventario
    {
        [Key]
        public Guid Id { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }

        [Column(TypeName = "date")]
        public DateTime? Fecha_consolidacion_inventario { get; set; }
    }
}
