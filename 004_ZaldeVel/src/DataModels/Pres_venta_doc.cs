/*
 * Links one Pres_venta, found by its Serie and Numero, to one Documentacion row through Fk_id_doc.
 * Because the key is a separate Guid, the same pair can appear in several rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace ZaldeVel.DataModels
{
    public class Pres_venta_doc
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        public long Fk_numero { get; set; }
        public long Fk_id_doc { get; set; }

        [ForeignKey(nameof(Fk_id_doc))]
        [InverseProperty(nameof(Documentacion.Pres_venta_doc))]
        public virtual Documentacion Fk_id_docNavigation { get; set; }
        /// <summary>
        /// The names are listed in the order of Pres_venta's key, Serie then Numero, which is how
        /// EF Core matches each column to its principal.
        /// </summary>
        [ForeignKey(nameof(Fk_serie) + ", " + nameof(Fk_numero))]
        [InverseProperty(nameof(Pres_venta.Pres_venta_doc))]
        public virtual Pres_venta Pres_venta { get; set; }
    }
}
