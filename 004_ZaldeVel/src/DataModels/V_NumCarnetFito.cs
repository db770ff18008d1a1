/*
 * Carries one read-only row with Codigo_ropo, an applicator card number and the card's expiry,
 * materialized by Entity Framework Core with no key and no behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_NumCarnetFito
    {
        [StringLength(20)]
        public string Codigo_ropo { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

        [StringLength(20)]
        public string Num_carnet_aplicador { get; set; }
    }
}
