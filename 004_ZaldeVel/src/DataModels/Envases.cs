/*
 * Maps the packaging table for Entity Framework Core. Fixed-scale decimal measures sit beside two
 * optional links, one to an article and one to a section type. Two collections list the
 * liquidation-delivery lines and simplified-invoice lines that reference a package.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    public class Envases
    {
        [System.ComponentModel.DataAnnotations.Key]
        public int Codigo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Descripcion { get; set; } 
        /// <summary>
        /// decimal(10, 3) keeps 3 decimal places and 7 integer digits, so the largest value is
        /// 9999999.999; a stored 1.2345 becomes 1.235 or 1.234, depending on the database's
        /// rounding.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(10, 3)")]
        public decimal? Tara { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(10, 3)")]
        public decimal? Capacidad { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(10, 3)")]
        public decimal? Peso_nominal { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(10, 3)")]
        public decimal? TU1 { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(10, 3)")]
        public decimal? TU2 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string Tipo_seccion { get; set; } 
        /// <summary>
        /// String foreign key of Fk_articulo_asociadoNavigation; it is 22 characters long, the same
        /// length as the other article references in this model.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_articulo_asociado { get; set; } 

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_articulo_asociado")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Envases")]
        public virtual Articulos Fk_articulo_asociadoNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Tipo_seccion")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Envases")]
        public virtual Tipos_secciones Tipo_seccionNavigation { get; set; }
        /// <summary>
        /// The line tables use different navigation names (EnvaseNavigation and
        /// Fk_envaseNavigation), and each InverseProperty has to match its class exactly.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("EnvaseNavigation")]
        public virtual ICollection<Alb_liq_lin> Alb_liq_lin { get; set; } = new List<Alb_liq_lin>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_envaseNavigation")]
        public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineas { get; set; } = new List<Facturas_simpl_lineas>();
    }
}
