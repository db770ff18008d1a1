/*
 * Maps a calibre code of up to 10 characters with its description. Liquidaciones_lineas rows point
 * to it through Fk_calibreNavigation, and the constructor starts that collection empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Calibres
    {
        public Calibres()
        {
            Liquidaciones_lineas = new List<Liquidaciones_lineas>();
        }

        [Key]
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }

        [InverseProperty("Fk_calibreNavigation")]
        public virtual ICollection<Liquidaciones_lineas> Liquidaciones_lineas { get; set; }
    }
}
