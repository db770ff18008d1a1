/*
 * Maps one breakdown row that links a Plantilla_repartos template to an Asientos_codigos_reparto
 * entry with a Porcentaje. Both foreign keys are non-nullable, so each row needs both parents.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Plantilla_repartos_desglose
    {
        [Key]
        public Guid Codigo { get; set; }
        public short Fk_reparto { get; set; }
        public short Fk_plantilla { get; set; }
        /// <summary>
        /// A short holds whole numbers only, so a share such as 33.5 cannot be stored.
        /// </summary>
        public short Porcentaje { get; set; }

        [ForeignKey("Fk_plantilla")]
        [InverseProperty("Plantilla_repartos_desglose")]
        public virtual Plantilla_repartos Fk_plantillaNavigation { get; set; }
        [ForeignKey("Fk_reparto")]
        [InverseProperty("Plantilla_repartos_desglose")]
        public virtual Asientos_codigos_reparto Fk_repartoNavigation { get; set; }
    }
}
