/*
 * Links one Contacto to one CRM_Sectores through a row keyed by Id. The unique index on
 * Fk_contacto plus Fk_sector allows each pair only once, and the database rejects a second
 * identical pair on save.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    [Index(nameof(Fk_contacto), nameof(Fk_sector), Name = "UQ_Contacto_Sectores", IsUnique = true)]
    public class Contacto_Sectores
    {
        [Key]
        public int Id { get; set; }
        public int Fk_contacto { get; set; }
        public int Fk_sector { get; set; }

        [ForeignKey("Fk_contacto")]
        [InverseProperty("Contacto_Sectores")]
        public virtual Contacto Fk_contactoNavigation { get; set; }
        [ForeignKey("Fk_sector")]
        [InverseProperty("Contacto_Sectores")]
        public virtual CRM_Sectores Fk_sectorNavigation { get; set; }
    }
}
