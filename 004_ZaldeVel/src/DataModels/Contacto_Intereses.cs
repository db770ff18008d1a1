/*
 * Links one Contacto to one CRM_Intereses through a row keyed by Id. The unique index on
 * Fk_contacto plus Fk_interes lets each pair exist only once, so saving a duplicate pair fails in
 * the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    [Index(nameof(Fk_contacto), nameof(Fk_interes), Name = "UQ_Contacto_Intereses", IsUnique = true)]
    public class Contacto_Intereses
    {
        public int Fk_contacto { get; set; }
        public int Fk_interes { get; set; }
        [Key]
        public int Id { get; set; }

        [ForeignKey("Fk_contacto")]
        [InverseProperty("Contacto_Intereses")]
        public virtual Contacto Fk_contactoNavigation { get; set; }
        [ForeignKey("Fk_interes")]
        [InverseProperty("Contacto_Intereses")]
        public virtual CRM_Intereses Fk_interesNavigation { get; set; }
    }
}
