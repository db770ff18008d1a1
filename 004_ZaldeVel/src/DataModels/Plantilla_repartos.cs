/*
 * Maps a distribution template that must reference an Asientos_tipo_reparto row and owns
 * Plantilla_repartos_desglose rows. Articulos_costes_conf, Asientos_cuentas_contables and Centros
 * each point at a template through two separate foreign keys, so this class exposes two
 * collections per type. The InverseProperty attributes tell EF Core which dependent navigation
 * each collection follows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Plantilla_repartos
    {
        /// <summary>
        /// Empty lists keep every collection non-null on a new template, so dependents can be added
        /// before saving.
        /// </summary>
        public Plantilla_repartos()
        {
            Articulos_costes_confFk_plantilla_reparto_1Navigation = new List<Articulos_costes_conf>();
            Articulos_costes_confFk_plantilla_reparto_2Navigation = new List<Articulos_costes_conf>();
            Asientos_cuentas_contablesfk_plantilla1Navigation = new List<Asientos_cuentas_contables>();
            Asientos_cuentas_contablesfk_plantilla2Navigation = new List<Asientos_cuentas_contables>();
            CentrosFk_plantilla1Navigation = new List<Centros>();
            CentrosFk_plantilla2Navigation = new List<Centros>();
            Plantilla_repartos_desglose = new List<Plantilla_repartos_desglose>();
        }

        /// <summary>
        /// A short key ranges up to 32767.
        /// </summary>
        [Key]
        public short Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Non-nullable, so the relationship to Asientos_tipo_reparto is required and every
        /// template needs a type.
        /// </summary>
        public short Fk_tipo_reparto { get; set; }

        [ForeignKey("Fk_tipo_reparto")]
        [InverseProperty("Plantilla_repartos")]
        public virtual Asientos_tipo_reparto Fk_tipo_repartoNavigation { get; set; }
        /// <summary>
        /// Both navigations on Articulos_costes_conf target this type, so without these attributes
        /// EF Core could not pair each with the right collection.
        /// </summary>
        [InverseProperty("Fk_plantilla_reparto_1Navigation")]
        public virtual ICollection<Articulos_costes_conf> Articulos_costes_confFk_plantilla_reparto_1Navigation { get; set; }
        [InverseProperty("Fk_plantilla_reparto_2Navigation")]
        public virtual ICollection<Articulos_costes_conf> Articulos_costes_confFk_plantilla_reparto_2Navigation { get; set; }
        /// <summary>
        /// The string must match the property on Asientos_cuentas_contables exactly as spelled,
        /// with its lowercase fk prefix, unlike the Centros pair below.
        /// </summary>
        [InverseProperty("fk_plantilla1Navigation")]
        public virtual ICollection<Asientos_cuentas_contables> Asientos_cuentas_contablesfk_plantilla1Navigation { get; set; }
        [InverseProperty("fk_plantilla2Navigation")]
        public virtual ICollection<Asientos_cuentas_contables> Asientos_cuentas_contablesfk_plantilla2Navigation { get; set; }
        [InverseProperty("Fk_plantilla1Navigation")]
        public virtual ICollection<Centros> CentrosFk_plantilla1Navigation { get; set; }
        [InverseProperty("Fk_plantilla2Navigation")]
        public virtual ICollection<Centros> CentrosFk_plantilla2Navigation { get; set; }
        [InverseProperty("Fk_plantillaNavigation")]
        public virtual ICollection<Plantilla_repartos_desglose> Plantilla_repartos_desglose { get; set; }
    }
}
