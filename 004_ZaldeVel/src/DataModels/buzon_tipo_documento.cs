/*
 * Maps a document type, keyed by an int id, with a three-character non-Unicode codigo and a
 * description. buzon_documento rows refer to it through fk_tipo_documento, and the constructor
 * starts that collection empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    public class buzon_tipo_documento
    {
        public buzon_tipo_documento()
        {
            buzon_documento = new List<buzon_documento>();
        }

        [Key]
        public int id { get; set; }
        [StringLength(3)]
        [Unicode(false)]
        public string codigo { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string descripcion { get; set; }

        [InverseProperty("fk_tipo_documentoNavigation")]
        public virtual ICollection<buzon_documento> buzon_documento { get; set; }
    }
}
