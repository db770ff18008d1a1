/*
 * Maps a conversion template that owns many Plantilla_conversion_linea rows, joined through each
 * line's int Fk_plantilla and this int Codigo.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Plantilla_conversion
    {
        /// <summary>
        /// Starts with an empty line list, so lines can be added to a new template before it is
        /// saved.
        /// </summary>
        public Plantilla_conversion()
        {
            Plantilla_conversion_linea = new List<Plantilla_conversion_linea>();
        }

        [Key]
        public int Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }

        [InverseProperty("Fk_plantillaNavigation")]
        public virtual ICollection<Plantilla_conversion_linea> Plantilla_conversion_linea { get; set; }
    }
}
