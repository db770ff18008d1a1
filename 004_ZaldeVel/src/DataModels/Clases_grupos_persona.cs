/*
 * Maps a class of person groups, keyed by a code of up to ten characters, with a description and
 * relacion_indicadores, and collects the Personas_grupos rows linked through Fk_claseNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Clases_grupos_persona
    {
        [Key]
        [StringLength(10)]
        public string Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [StringLength(30)]
        public string relacion_indicadores { get; set; }

        [InverseProperty("Fk_claseNavigation")]
        public virtual ICollection<Personas_grupos> Personas_grupos { get; set; } = new List<Personas_grupos>();
    }
}
