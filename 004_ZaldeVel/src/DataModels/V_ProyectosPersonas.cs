/*
 * Declares a keyless EF Core entity whose rows carry project columns together with one person
 * linked by Fk_persona. The person fields are role flags, identification, group names, and an
 * assigned percentage and amount. Objects come back untracked and cannot be saved through EF Core.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ProyectosPersonas
    {
        [StringLength(20)]
        public string Codigo { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }
        public bool? Cerrado { get; set; }
        [StringLength(10)]
        public string Fk_estado { get; set; }
        [StringLength(100)]
        public string Desc_estado { get; set; }
        public short? Fk_cargo_habitual { get; set; }
        [StringLength(100)]
        public string Desc_cargo_proyecto { get; set; }
        [StringLength(1000)]
        public string Notas { get; set; }
        [Column(TypeName = "decimal(38, 8)")]
        public decimal? Importe { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha { get; set; }
        [StringLength(1000)]
        public string Notas_persona_proyecto { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// The role flags are bool?, so each may be true, false or null, and null must be treated
        /// separately from false.
        /// </summary>
        public bool? Socio { get; set; }
        public bool? Tercero { get; set; }
        public bool? Cliente { get; set; }
        public bool? Proveedor { get; set; }
        public bool? Es_acreedor { get; set; }
        public bool? Transportista { get; set; }
        public bool? Representante { get; set; }
        [StringLength(20)]
        public string Identificacion { get; set; }
        /// <summary>
        /// NombresGruposPersona and GruposPersona are each a single non-Unicode string of up to
        /// 1000 characters.
        /// </summary>
        [StringLength(1000)]
        [Unicode(false)]
        public string NombresGruposPersona { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string GruposPersona { get; set; }
        /// <summary>
        /// Pc_asignado is decimal(5, 2), up to 999.99, and Importe_asignado is decimal(15, 2); this
        /// class does not compute one from the other.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_asignado { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe_asignado { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Valoracion_total { get; set; }
        /// <summary>
        /// Clase_proyecto is the only non-nullable value-type column, so a NULL in it throws on
        /// read.
        /// </summary>
        public byte Clase_proyecto { get; set; }
        [StringLength(17)]
        [Unicode(false)]
        public string Desc_clase_proyecto { get; set; }
    }
}
