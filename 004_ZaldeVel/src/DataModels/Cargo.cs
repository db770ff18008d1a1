/*
 * Entity Framework Core entity for a Cargo row, keyed by an int Codigo with short and long
 * descriptions, referenced by Operarios and Personas_contactos.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Cargo
    {  
        [Key] 
        public int Codigo { get; set; }
        [StringLength(20)]
        public string? Desc_corta { get; set; }
        [StringLength(100)]
        public string? Descripcion { get; set; }
        /// <summary>
        /// This binds to Fk_cargoNavigation on Operarios, the dependent side of that relationship.
        /// </summary>
        [InverseProperty("Fk_cargoNavigation")]
        public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

        [ForeignKey("Fk_cargo")]
        [InverseProperty("Fk_cargo")]
        public virtual ICollection<Personas_contactos> Personas_contactos { get; set; } = new List<Personas_contactos>();
    }

}
