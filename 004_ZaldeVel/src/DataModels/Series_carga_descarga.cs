/*
 * Entity Framework entity keyed by a four-character series code, with a description, the last
 * number and a closed flag. It declares no navigation properties.
 */
namespace ZaldeVel.DataModels
{
    public class Series_carga_descarga
    {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
    }
}
