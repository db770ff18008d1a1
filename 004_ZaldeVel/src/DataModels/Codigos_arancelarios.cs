/*
 * Maps a code of up to ten characters with a description of up to 200, and lists the Articulos
 * rows whose Fk_codigo_arancelarioNavigation points to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Codigos_arancelarios
    {
        [Key]
        [StringLength(10)]
        public string Codigo { get; set; }

        [StringLength(200)]
        public string Descripcion { get; set; }

        [InverseProperty("Fk_codigo_arancelarioNavigation")]
        public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();
    }
}
