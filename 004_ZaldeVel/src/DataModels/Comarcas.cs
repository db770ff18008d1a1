/*
 * Maps a comarca keyed by a code of up to four characters, and collects the Centros, Empresas,
 * Municipios, Operarios and Personas_direcciones rows that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Comarcas
    {
        [Key]
        [StringLength(4)]
        public string Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [InverseProperty("Codigo_comarcaNavigation")]
        public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

        [InverseProperty("Codigo_comarcaNavigation")]
        public virtual ICollection<Empresas> Empresas { get; set; } = new List<Empresas>();

        [InverseProperty("Fk_comarcaNavigation")]
        public virtual ICollection<Municipios> Municipios { get; set; } = new List<Municipios>();

        [InverseProperty("Fk_comarcaNavigation")]
        public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();

        /// <summary>
        /// Personas_direcciones spells its navigation with a lowercase fk_ prefix; InverseProperty
        /// matches the property name as written, so this spelling must stay in step with it.
        /// </summary>
        [InverseProperty("fk_comarcaNavigation")]
        public virtual ICollection<Personas_direcciones> Personas_direcciones { get; set; } = new List<Personas_direcciones>();
    }
}
