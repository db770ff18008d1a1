/*
 * Maps a distribution type keyed by the short codigo, with a description and flags. Its
 * Asientos_codigos_reparto and Plantilla_repartos rows refer back to it. The constructor starts
 * both collections empty, so a new instance can take children without a null check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Asientos_tipo_reparto
    {
        public Asientos_tipo_reparto()
        {
            Asientos_codigos_reparto = new List<Asientos_codigos_reparto>();
            Plantilla_repartos = new List<Plantilla_repartos>();
        }

        [Key]
        public short codigo { get; set; }
        [StringLength(50)]
        public string descripcion { get; set; }
        public bool Tipo_reparto_habitual { get; set; }
        public bool Integracion_alralia { get; set; }
        public bool? Integracion_alralia_producto { get; set; }

        [InverseProperty("fk_tipo_repartoNavigation")]
        public virtual ICollection<Asientos_codigos_reparto> Asientos_codigos_reparto { get; set; }
        [InverseProperty("Fk_tipo_repartoNavigation")]
        public virtual ICollection<Plantilla_repartos> Plantilla_repartos { get; set; }
    }
}
