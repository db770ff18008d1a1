/*
 * Maps a class of article groups, keyed by a code of up to ten characters, and collects the
 * Articulos_grupos rows that reference it through Fk_claseNavigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Clases_grupos_articulos
    {
        [Key]
        [StringLength(10)]
        public string Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [StringLength(30)]
        public string relacion_indicadores { get; set; }

        /// <summary>
        /// The three flags are non-nullable bools, so each is false on a new instance unless set.
        /// </summary>
        public bool Activar_en_planos { get; set; }

        public bool Activar_para_raee { get; set; }

        public bool Permitir_multiasociacion { get; set; }

        [InverseProperty("Fk_claseNavigation")]
        public virtual ICollection<Articulos_grupos> Articulos_grupos { get; set; } = new List<Articulos_grupos>();
    }
}
