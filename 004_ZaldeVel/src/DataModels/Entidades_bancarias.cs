/*
 * Maps the bank-entity table for Entity Framework Core. Its primary key is a four-character code,
 * and a single collection navigation lists the Personas_cuentas rows whose EntidadNavigation
 * points to the entity.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    public class Entidades_bancarias
    {
        /// <summary>
        /// The key is a string limited to 4 characters, so every Personas_cuentas foreign key that
        /// refers to it must use the same text value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Codigo { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Cif { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Direccion1 { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Direccion2 { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(5)]
        public string C_postal { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Poblacion { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Provincia { get; set; } 
        /// <summary>
        /// A plain string of up to 10 characters with no navigation, so no country table is checked
        /// for it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Codigo_pais { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Telefono { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Fax { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Web { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Bic { get; set; } 
        /// <summary>
        /// Nullable bool that keeps null separate from false.
        /// </summary>
        public bool? S_credito { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("EntidadNavigation")]
        public virtual ICollection<Personas_cuentas> Personas_cuentas { get; set; } = new List<Personas_cuentas>();
    }
}
