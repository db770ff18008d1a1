/*
 * Describes one row of a keyless Entity Framework Core result. The row combines codes, a text
 * field, weight and grade figures, timestamps, flags, lot and numbering fields and import details
 * with description text for a centre, a campaign and an article. Every property is nullable, so
 * any column may come back empty without a compile-time requirement. Because the type has no key,
 * EF Core reads rows of it for queries but never tracks them, so they cannot be inserted, updated
 * or deleted through the context.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ArchivosRVC
    {
        /// <summary>
        /// StringLength sets the column's maximum length in the model and is enforced by
        /// DataAnnotations validation, where a value longer than ten characters fails.
        /// </summary>
        [StringLength(10)]
        public string? Codigo { get; set; }

        [StringLength(10)]
        public string? Codigo_interno { get; set; }

        [StringLength(150)]
        public string? Bodega { get; set; }

        [StringLength(10)]
        public string? NIF { get; set; }

        [StringLength(50)]
        public string? Variedad { get; set; }

        [StringLength(100)]
        public string? Aptitud { get; set; }

        /// <summary>
        /// decimal(15, 6) keeps six digits after the point and nine before it, so the largest
        /// magnitude is 999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Peso { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Grado { get; set; }

        /// <summary>
        /// The datetime store type carries no offset or time-zone information, so callers must
        /// agree on what clock the value refers to.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }

        public bool? Correcta { get; set; }

        [StringLength(50)]
        public string? Partida { get; set; }

        public bool? Recibido_DO { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Hl { get; set; }

        public int? Fk_campaña { get; set; }

        [StringLength(22)]
        public string? Id_articulo { get; set; }

        public int? Fk_centro { get; set; }

        [StringLength(50)]
        public string? DO2_entrada { get; set; }

        [StringLength(50)]
        public string? DO1_entrada { get; set; }

        [StringLength(50)]
        public string? DO3_entrada { get; set; }

        [StringLength(50)]
        public string? DO_asignada { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Kilos_grado { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Kilos_grado_1a { get; set; }

        [StringLength(20)]
        public string? Lote { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Kilos_grado_2a { get; set; }

        public bool? Variedad_cava { get; set; }

        [StringLength(15)]
        public string? Tina { get; set; }

        [StringLength(4)]
        public string? Serie { get; set; }

        /// <summary>
        /// A 64-bit number, so values beyond the int range load without overflow.
        /// </summary>
        public long? Numero { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora_importacion { get; set; }

        [StringLength(50)]
        public string? Usuario_importacion { get; set; }

        /// <summary>
        /// Despite the Id prefix this is not a key; with no key declared, rows sharing the same
        /// value come back as separate objects and are never merged.
        /// </summary>
        public Guid? Id_importacion { get; set; }

        [StringLength(100)]
        public string? DescripcionCentro { get; set; }

        [StringLength(50)]
        public string? DescripcionCampaña { get; set; }

        [StringLength(100)]
        public string? DescripcionArticulo { get; set; }
    }
}
