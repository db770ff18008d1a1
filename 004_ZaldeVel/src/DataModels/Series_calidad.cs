/*
 * Entity Framework entity keyed by a four-character series code with a description and a nullable
 * closed flag. Calidad rows refer to it through Fk_serieNavigation and are gathered in a
 * collection that starts empty.
 */
namespace ZaldeVel.DataModels
{
    public class Series_calidad
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public bool? Cerrada { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serieNavigation")]
        public virtual ICollection<Calidad> Calidad { get; set; } = new List<Calidad>();
    }
}
