/*
 * Entity Framework entity keyed by a series code of up to four characters, with a description, the
 * last number and a nullable closed flag. It holds the collection of Boletines rows that refer to
 * it through SerieNavigation.
 */
namespace ZaldeVel.DataModels
{
    public class Series_boletines
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
        public virtual ICollection<Boletines> Boletines { get; set; } = new List<Boletines>();
    }
}
