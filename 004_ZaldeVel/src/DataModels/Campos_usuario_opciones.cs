/*
 * Entity Framework Core entity for one option of a Campos_usuario field, keyed by a long Codigo;
 * person values that pick this option reference it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Campos_usuario_opciones
    {
		[Key]
		public Int64 Codigo { get; set; }
		[StringLength(50)]
		public string? Descripcion { get; set; }

		/// <summary>
		/// This is nullable, so an option can exist without a parent field.
		/// </summary>
		public Guid? fk_campo { get; set; }

        [ForeignKey("fk_campo")]
        [InverseProperty("Campos_usuario_opciones")]
        public virtual Campos_usuario? fk_campoNavigation { get; set; }

        [InverseProperty("fk_opcionNavigation")]
        public virtual ICollection<Personas_campos_usuario> Personas_campos_usuario { get; set; } = new List<Personas_campos_usuario>();
    }
}
