/*
 * Maps a Portes entry keyed by a string code of up to eight characters. Thirteen dependent types
 * reference it, and each gets a collection here that pairs through InverseProperty with a
 * navigation on that dependent type. The entry itself holds only a description and two short
 * codes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Portes
    {
        /// <summary>
        /// Every collection starts empty, so new dependents can be attached before the entry is
        /// saved.
        /// </summary>
        public Portes()
        {
            Alb_compra = new List<Alb_compra>();
            Alb_venta = new List<Alb_venta>();
            Contratos_compra = new List<Contratos_compra>();
            Contratos_venta = new List<Contratos_venta>();
            Fac_compra = new List<Fac_compra>();
            Facturas_venta = new List<Facturas_venta>();
            Hoja_carga_cabecera = new List<Hoja_carga_cabecera>();
            Liquidaciones = new List<Liquidaciones>();
            Patron = new List<Patron>();
            Ped_compra = new List<Ped_compra>();
            Ped_venta = new List<Ped_venta>();
            Personas = new List<Personas>();
            Pres_venta = new List<Pres_venta>();
        }

        /// <summary>
        /// Each dependent row stores this code as its foreign key value. EF Core rejects changing
        /// the key value of a tracked entity.
        /// </summary>
        [Key]
        [StringLength(8)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Holds at most one character.
        /// </summary>
        [StringLength(1)]
        public string Abreviatura_aragones { get; set; }
        /// <summary>
        /// Holds at most two characters.
        /// </summary>
        [StringLength(2)]
        public string Codigo_sage { get; set; }

        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Alb_compra> Alb_compra { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Alb_venta> Alb_venta { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Contratos_compra> Contratos_compra { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Contratos_venta> Contratos_venta { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Fac_compra> Fac_compra { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Facturas_venta> Facturas_venta { get; set; }
        /// <summary>
        /// This collection and Personas pair with Fk_portesNavigation; the other eleven pair with
        /// PorteNavigation, so match the name of each dependent type.
        /// </summary>
        [InverseProperty("Fk_portesNavigation")]
        public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabecera { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Liquidaciones> Liquidaciones { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Patron> Patron { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Ped_compra> Ped_compra { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Ped_venta> Ped_venta { get; set; }
        [InverseProperty("Fk_portesNavigation")]
        public virtual ICollection<Personas> Personas { get; set; }
        [InverseProperty("PorteNavigation")]
        public virtual ICollection<Pres_venta> Pres_venta { get; set; }
    }
}
