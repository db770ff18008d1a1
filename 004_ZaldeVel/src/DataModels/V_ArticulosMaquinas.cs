/*
 * Represents a keyless row pairing an article with a machine, each as a required code plus an
 * optional description, along with an hourly production figure and a headcount.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ArticulosMaquinas
    {
        public Guid Id { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(100)]
        public string? Desc_articulo { get; set; }

        [StringLength(10)]
        public string Fk_maquina { get; set; } = null!;

        [StringLength(150)]
        public string? Desc_maquina { get; set; }

        /// <summary>
        /// decimal(15, 2) keeps two decimals, so a value with more decimal places is not stored
        /// exactly.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Produccion_por_hora { get; set; }

        public int? Num_personas_necesarias { get; set; }
    }
}
