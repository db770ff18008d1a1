/*
 * Entity for an activity, keyed by a string code of up to 15 characters, with a description of up
 * to 150. The constructor starts both collections as empty lists. These collections hold the
 * Expedientes_direcciones_actividades and Personas_direcciones_actividades rows whose
 * Fk_actividadesNavigation points back here.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Actividades
    {
        public Actividades()
        {
            Expedientes_direcciones_actividades = new List<Expedientes_direcciones_actividades>();
            Personas_direcciones_actividades = new List<Personas_direcciones_actividades>();
        }

        [Key]
        [StringLength(15)]
        public string Codigo { get; set; }
        [StringLength(150)]
        public string Descripcion { get; set; }

        [InverseProperty("Fk_actividadesNavigation")]
        public virtual ICollection<Expedientes_direcciones_actividades> Expedientes_direcciones_actividades { get; set; }
        [InverseProperty("Fk_actividadesNavigation")]
        public virtual ICollection<Personas_direcciones_actividades> Personas_direcciones_actividades { get; set; }
    }
}
