/*
 * Entity Framework Core entity defining a custom field: its label, value type, required flag and
 * optional numeric bounds. Its allowed options and the per-person values reference it through
 * fk_campoNavigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{   
    public class Campos_usuario
    {
		[Key]
		public Guid Codigo { get; set; }
		[StringLength(50)]
		public string? Etiqueta { get; set; }
		[StringLength(300)]
		public string? Descripcion { get; set; }

		public byte Tipo_valor { get; set; }

		public bool Obligatorio { get; set; }
		
		/// <summary>
		/// Six decimals and nine integer digits. Both bounds are nullable, so either end may be
		/// left open.
		/// </summary>
		[Column(TypeName = "decimal(15, 6)")]
		public decimal? Valor_minimo { get; set; }
		
		[Column(TypeName = "decimal(15, 6)")]
		public decimal? Valor_maximo { get; set; }

		public byte Cliente_articulo { get; set; }
		
		/// <summary>
		/// The InverseProperty name matches the lowercase fk_campoNavigation on the dependent
		/// classes exactly.
		/// </summary>
		[InverseProperty("fk_campoNavigation")]
        public virtual ICollection<Campos_usuario_opciones> Campos_usuario_opciones { get; set; } = new List<Campos_usuario_opciones>();

		
		[InverseProperty("fk_campoNavigation")]
        public virtual ICollection<Personas_campos_usuario> Personas_campos_usuario { get; set; } = new List<Personas_campos_usuario>();
	}

}
