/*
 * Declares a keyless EF Core entity whose rows join person fields (Fk_persona, NombreCompleto,
 * Identificacion) with finca fields that carry location and surface data. Each row also includes
 * an entidad person with its own identification. EF Core returns these objects as untracked,
 * read-only results.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_Productores
    {
        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        [StringLength(50)]
        public string Desc_tipo_seccion { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(20)]
        public string Identificacion { get; set; }
        [StringLength(20)]
        public string Id_finca { get; set; }
        /// <summary>
        /// Codigo and Estado are non-nullable, so a NULL in either column throws during
        /// materialization; every other value-type column here is nullable.
        /// </summary>
        public int Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(100)]
        public string Paraje { get; set; }
        [Column(TypeName = "date")]
        public DateTime? Fecha_baja { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        [StringLength(100)]
        public string DescMunicipio { get; set; }
        [StringLength(10)]
        public string Poligono { get; set; }
        [StringLength(10)]
        public string Parcela { get; set; }
        public byte Estado { get; set; }
        /// <summary>
        /// decimal(15, 4) keeps 4 decimals and 11 integer digits, for example 12345678901.1234.
        /// Sup_secano and Sup_regadio use the same type.
        /// </summary>
        [Column(TypeName = "decimal(15, 4)")]
        public decimal? Sup_catastro { get; set; }
        /// <summary>
        /// Secano_regadio is a single non-Unicode character, and its set of values is not defined
        /// here.
        /// </summary>
        [StringLength(1)]
        [Unicode(false)]
        public string Secano_regadio { get; set; }
        [StringLength(30)]
        public string Codigo_pv_rvc { get; set; }
        public bool? Cava_guarda_superior { get; set; }
        public byte? Regimen_tenencia { get; set; }
        /// <summary>
        /// SuperficiePersona is decimal(10, 4), which is narrower than the catastro surfaces: its
        /// largest value is 999999.9999.
        /// </summary>
        [Column(TypeName = "decimal(10, 4)")]
        public decimal? SuperficiePersona { get; set; }
        /// <summary>
        /// Particion is decimal(5, 2), so the largest value it can hold is 999.99.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Particion { get; set; }
        [StringLength(200)]
        public string Direccion_sigpac { get; set; }
        [StringLength(15)]
        public string Fk_entidad { get; set; }
        [StringLength(403)]
        public string NombreCompletoEntidad { get; set; }
        public byte? Estado_persona { get; set; }
        /// <summary>
        /// Desc_estado_persona is stored as non-Unicode text of up to 8 characters.
        /// </summary>
        [StringLength(8)]
        [Unicode(false)]
        public string Desc_estado_persona { get; set; }
        [StringLength(10)]
        public string Recinto { get; set; }
        [Column(TypeName = "decimal(15, 4)")]
        public decimal? Sup_secano { get; set; }
        [Column(TypeName = "decimal(15, 4)")]
        public decimal? Sup_regadio { get; set; }
        public byte? Tipo_riego { get; set; }
        public byte? Tarifa_riego { get; set; }
        [StringLength(20)]
        public string TipoIdentificacionEntidad { get; set; }
        [StringLength(20)]
        public string IdentificacionEntidad { get; set; }
    }
}
