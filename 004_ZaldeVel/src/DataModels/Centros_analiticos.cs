/*
 * Maps a Centros_analiticos row, keyed by an integer Codigo with an optional description, to every
 * document line that refers to it. Eleven line classes each hold two separate references to this
 * table, a first and a second centre. So for each line class there are two collections here. Each
 * one is bound by name to one of the two navigations on that line class, which keeps EF Core from
 * mixing up the two relationships.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Centros_analiticos
    {
        /// <summary>
        /// Integer primary key; each collection below holds the line rows whose first or second
        /// centre reference resolves to this code.
        /// </summary>
        [Key]
        public int Codigo { get; set; }

        /// <summary>
        /// StringLength(50) limits the mapped column to 50 characters and is also checked by
        /// data-annotation validation when that runs, so a 51-character Descripcion fails there.
        /// </summary>
        [StringLength(50)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Alb_compra_lineas has two navigations to this class, so EF Core cannot pair them with
        /// these collections on its own and the model would fail to build. InverseProperty ties
        /// this collection to Centro_analitico1Navigation.
        /// </summary>
        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Alb_compra_lineas> Alb_compra_lineasCentro_analitico1Navigation { get; set; } = new List<Alb_compra_lineas>();

        /// <summary>
        /// Second-centre counterpart of the collection above; a line whose first and second centre
        /// are the same row appears in both.
        /// </summary>
        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Alb_compra_lineas> Alb_compra_lineasCentro_analitico2Navigation { get; set; } = new List<Alb_compra_lineas>();

        /// <summary>
        /// Each collection starts as an empty List, so a newly built instance can have lines added
        /// without a null check; EF Core fills these same collections when related rows are loaded
        /// or tracked.
        /// </summary>
        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Alb_venta_lineas> Alb_venta_lineasCentro_analitico1Navigation { get; set; } = new List<Alb_venta_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Alb_venta_lineas> Alb_venta_lineasCentro_analitico2Navigation { get; set; } = new List<Alb_venta_lineas>();

        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Contratos_compra_lineas> Contratos_compra_lineasCentro_analitico1Navigation { get; set; } = new List<Contratos_compra_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Contratos_compra_lineas> Contratos_compra_lineasCentro_analitico2Navigation { get; set; } = new List<Contratos_compra_lineas>();

        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Contratos_venta_lineas> Contratos_venta_lineasCentro_analitico1Navigation { get; set; } = new List<Contratos_venta_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Contratos_venta_lineas> Contratos_venta_lineasCentro_analitico2Navigation { get; set; } = new List<Contratos_venta_lineas>();

        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Fac_compra_lineas> Fac_compra_lineasCentro_analitico1Navigation { get; set; } = new List<Fac_compra_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Fac_compra_lineas> Fac_compra_lineasCentro_analitico2Navigation { get; set; } = new List<Fac_compra_lineas>();

        /// <summary>
        /// Facturas_simpl_lineas names its navigations with an Fk_ prefix, so these InverseProperty
        /// strings differ from the other pairs. They must match those property names exactly or the
        /// mapping fails.
        /// </summary>
        [InverseProperty("Fk_centro_analitico1Navigation")]
        public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineasFk_centro_analitico1Navigation { get; set; } = new List<Facturas_simpl_lineas>();

        [InverseProperty("Fk_centro_analitico2Navigation")]
        public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineasFk_centro_analitico2Navigation { get; set; } = new List<Facturas_simpl_lineas>();

        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Facturas_venta_lineas> Facturas_venta_lineasCentro_analitico1Navigation { get; set; } = new List<Facturas_venta_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Facturas_venta_lineas> Facturas_venta_lineasCentro_analitico2Navigation { get; set; } = new List<Facturas_venta_lineas>();

        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Patron_lineas> Patron_lineasCentro_analitico1Navigation { get; set; } = new List<Patron_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Patron_lineas> Patron_lineasCentro_analitico2Navigation { get; set; } = new List<Patron_lineas>();

        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Ped_compra_lineas> Ped_compra_lineasCentro_analitico1Navigation { get; set; } = new List<Ped_compra_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Ped_compra_lineas> Ped_compra_lineasCentro_analitico2Navigation { get; set; } = new List<Ped_compra_lineas>();

        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Ped_venta_lineas> Ped_venta_lineasCentro_analitico1Navigation { get; set; } = new List<Ped_venta_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Ped_venta_lineas> Ped_venta_lineasCentro_analitico2Navigation { get; set; } = new List<Ped_venta_lineas>();

        [InverseProperty("Centro_analitico1Navigation")]
        public virtual ICollection<Pres_venta_lineas> Pres_venta_lineasCentro_analitico1Navigation { get; set; } = new List<Pres_venta_lineas>();

        [InverseProperty("Centro_analitico2Navigation")]
        public virtual ICollection<Pres_venta_lineas> Pres_venta_lineasCentro_analitico2Navigation { get; set; } = new List<Pres_venta_lineas>();
    }
}
