/*
 * Maps one template line holding three code strings; every line must name its template, because
 * Fk_plantilla is a non-nullable int.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Plantilla_conversion_linea
    {
        [Key]
        public long Codigo { get; set; }
        public int Fk_plantilla { get; set; }
        [StringLength(100)]
        public string Codigo_origen { get; set; }
        [StringLength(22)]
        public string Codigo_destino { get; set; }
        [StringLength(100)]
        public string Codigo_extra { get; set; }

        /// <summary>
        /// Pairs with Plantilla_conversion.Plantilla_conversion_linea, so renaming either property
        /// means updating both attribute strings to match.
        /// </summary>
        [ForeignKey("Fk_plantilla")]
        [InverseProperty("Plantilla_conversion_linea")]
        public virtual Plantilla_conversion Fk_plantillaNavigation { get; set; }
    }
}
