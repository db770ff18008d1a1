/*
 * Entity Framework entity keyed by a series code of up to four characters, with a description, the
 * last number and a closed flag. Pagos_cuenta rows refer to it through Fk_serieNavigation and are
 * collected in a list that starts empty.
 */
namespace ZaldeVel.DataModels
{
    public class Series_documentos_pago
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_serieNavigation")]
        public virtual ICollection<Pagos_cuenta> Pagos_cuenta { get; set; } = new List<Pagos_cuenta>();
    }
}
