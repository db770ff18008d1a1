/*
 * Shapes one keyless result row. Each row pairs an article code and a centre code, each with its
 * description, with a start date, two cost figures, a percentage and two short template codes with
 * descriptions.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ArticulosCostesConf
    {
        /// <summary>
        /// Keyless overrides EF Core's convention that makes a property named Id the primary key,
        /// so Id values may repeat.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(100)]
        public string? Desc_articulo { get; set; }

        public int Fk_centro { get; set; }

        [StringLength(100)]
        public string? Desc_centro { get; set; }

        /// <summary>
        /// The date store type keeps no time part, so Fecha_desde reads back at midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Fecha_desde { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Coste_estandard { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Coste_optimo { get; set; }

        /// <summary>
        /// decimal(5, 2) caps this at 999.99 in magnitude.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_desviacion_alerta { get; set; }

        public short? Fk_plantilla_reparto_1 { get; set; }

        [StringLength(50)]
        public string? Desc_plantilla_reparto_1 { get; set; }

        public short? Fk_plantilla_reparto_2 { get; set; }

        [StringLength(50)]
        public string? Desc_plantilla_reparto_2 { get; set; }
    }
}
