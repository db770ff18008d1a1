/*
 * Maps settings for each pair of a Centros row and a Series_facturas_venta row, holding the
 * Cebe_SAP and Ceco_SAP codes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// The composite key (Fk_centro, Fk_serie) allows one row per pair. Neither part is nullable,
    /// so both foreign key links are required.
    /// </summary>
    [PrimaryKey("Fk_centro", "Fk_serie")]
    public class Conf_centros_series
    {
        [Key]
        public int Fk_centro { get; set; }

        [Key]
        [StringLength(4)]
        public string Fk_serie { get; set; }

        [StringLength(12)]
        public string Cebe_SAP { get; set; }

        [StringLength(20)]
        public string Ceco_SAP { get; set; }

        [ForeignKey("Fk_centro")]
        [InverseProperty("Conf_centros_series")]
        public virtual Centros Fk_centroNavigation { get; set; }

        [ForeignKey("Fk_serie")]
        [InverseProperty("Conf_centros_series")]
        public virtual Series_facturas_venta Fk_serieNavigation { get; set; }
    }
}
