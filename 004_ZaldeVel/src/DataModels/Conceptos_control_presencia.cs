using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Maps a presence-control concept keyed by a code of up to five characters, and collects the
    /// Fichajes and Visitas rows that reference it.
    /// </summary>
    public class Conceptos_control_presencia
    {
        [Key]
        [StringLength(5)]
        public string Codigo { get; set; }

        [StringLength(150)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Both flags are bool?, so each can be true, false or null, and code that reads them must
        /// handle null.
        /// </summary>
        public bool? Por_defecto { get; set; }

        public bool? No_suma_a_horas_laborables { get; set; }

        [InverseProperty("Fk_conceptoNavigation")]
        public virtual ICollection<Fichajes> Fichajes { get; set; } = new List<Fichajes>();

        [InverseProperty("Fk_conceptoNavigation")]
        public virtual ICollection<Visitas> Visitas { get; set; } = new List<Visitas>();
    }
}
