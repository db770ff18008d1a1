/*
 * Entity Framework Core entity for an Operaciones row keyed by its 10-character Codigo, holding
 * flags, Precio_hora and series codes. It belongs optionally to one Operaciones_grupos row and
 * owns Incidencia and Operarios_operaciones rows that refer back through Fk_operacionNavigation.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Net.Mime.MediaTypeNames;

namespace ZaldeVel.DataModels
{
    public partial class Operaciones
    {
        [Key]
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(10)]
        public string Fk_grupo_operacion { get; set; }
        /// <summary>
        /// The non-nullable bools default to false on a new instance, while the two nullable bools
        /// also allow null.
        /// </summary>
        public bool Exclusiva { get; set; }
        public bool Libre { get; set; }
        public bool No_parar_automaticamente { get; set; }
        public bool Incidencia { get; set; }
        public bool Inicio_automatico { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_hora { get; set; }
        public bool Productiva { get; set; }
        public bool? Crm_mantenimientos { get; set; }
        public int? Unidades_hora { get; set; }
        public bool? No_mostrar_marcajes_fases { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(6)]
        public string Serie { get; set; }

        [ForeignKey("Fk_grupo_operacion")]
        [InverseProperty("Operaciones")]
        public virtual Operaciones_grupos Fk_grupo_operacionNavigation { get; set; }
        /// <summary>
        /// Named IncidenciaNavigation because the class already has a bool property called
        /// Incidencia, and C# does not allow two members with the same name.
        /// </summary>
        [InverseProperty("Fk_operacionNavigation")]
        public virtual ICollection<Incidencia> IncidenciaNavigation { get; set; } = new List<Incidencia>();
        [InverseProperty("Fk_operacionNavigation")]
        public virtual ICollection<Operarios_operaciones> Operarios_operaciones { get; set; } = new List<Operarios_operaciones>();
    }
}
