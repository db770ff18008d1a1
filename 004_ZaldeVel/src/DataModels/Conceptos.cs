/*
 * Maps a concept keyed by a short code, with a description and a one-character Debe_haber value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Conceptos
    {
        [Key]
        public short Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [StringLength(1)]
        public string Debe_haber { get; set; }
    }
}
