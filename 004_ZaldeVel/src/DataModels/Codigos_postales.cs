/*
 * Maps postal codes for each Municipios row, each linked to its municipio through Id_municipio.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// The composite key (Id_municipio, Codigo_postal) lets one postal code appear under several
    /// municipios, but only once for each municipio.
    /// </summary>
    [PrimaryKey("Id_municipio", "Codigo_postal")]
    public class Codigos_postales
    {
        [Key]
        public Guid Id_municipio { get; set; }

        [Key]
        [StringLength(10)]
        public string Codigo_postal { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [ForeignKey("Id_municipio")]
        [InverseProperty("Codigos_postales")]
        public virtual Municipios Id_municipioNavigation { get; set; }
    }
}
