/*
 * Entity Framework entity keyed by a series code of up to four characters, with a description, the
 * last number and a nullable closed flag. Expediente rows refer to it through SerieNavigation and
 * are collected in a list that starts empty.
 */
namespace ZaldeVel.DataModels
{
    public class Series_expedientes
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
        public virtual ICollection<Expediente> Expediente { get; set; } = new List<Expediente>();
    }
}
