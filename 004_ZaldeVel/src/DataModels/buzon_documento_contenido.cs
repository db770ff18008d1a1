/*
 * Holds a document's raw bytes in a row of its own. Its key fk_documento is also the foreign key
 * to buzon_documento, which gives a one-to-one split of content from metadata.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    public class buzon_documento_contenido
    {
        [Key]
        public int fk_documento { get; set; }
        public byte[] contenido { get; set; }

        [ForeignKey(nameof(fk_documento))]
        [InverseProperty("buzon_documento_contenido")]
        public virtual buzon_documento fk_documentoNavigation { get; set; }
    }
}
