/*
 * Entity Framework Core entity for a group keyed by a 10-character Codigo, owning the Operaciones
 * rows whose Fk_grupo_operacion matches it; that list starts empty on new instances.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Net.Mime.MediaTypeNames;

namespace ZaldeVel.DataModels
{
    public partial class Operaciones_grupos
    {
        [Key]
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [InverseProperty("Fk_grupo_operacionNavigation")]
        public virtual ICollection<Operaciones> Operaciones { get; set; } = new List<Operaciones>();
    }
}
