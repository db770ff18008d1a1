/*
 * Entity Framework entity keyed by a series code of up to four characters, with a description, the
 * last number and a closed flag. Sepa_cabecera rows refer to it through their Serie foreign key,
 * matching the InverseProperty declared on Sepa_cabecera.SerieNavigation.
 */
namespace ZaldeVel.DataModels
{
    public class Series_documentos_sepa
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("SerieNavigation")]
        public virtual ICollection<Sepa_cabecera> Sepa_cabecera { get; set; } = new List<Sepa_cabecera>();
    }
}
