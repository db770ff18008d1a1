/*
 * Describes a read-only row for Entity Framework Core that pairs a person with an article and
 * holds its billing quantity, price, start and end dates and last billed period. [Keyless] means
 * EF Core never tracks or saves these rows, so they come only from queries. Id is non-nullable, so
 * a NULL in that column makes materialization throw; the nullable decimals and dates accept NULL.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_PersonasCuotas
    {
        /// <summary>
        /// [Keyless] overrides the convention that would make a property named Id the key, so rows
        /// with equal Ids come back as separate objects.
        /// </summary>
        public Guid Id { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// Unicode(false) maps this column and NombresGruposPersona as non-Unicode text (varchar on
        /// SQL Server), unlike the other strings.
        /// </summary>
        [StringLength(1000)]
        [Unicode(false)]
        public string GruposPersona { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string NombresGruposPersona { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(100)]
        public string Desc_articulo { get; set; }
        [StringLength(30)]
        public string Codigo_externo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Cantidad_facturar { get; set; }
        /// <summary>
        /// Scale 6 here against 2 for Cantidad_facturar. Precision 15 leaves 9 digits before the
        /// point, e.g. up to 999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_alta { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_baja { get; set; }
        [StringLength(50)]
        public string Referencia { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Ultimo_periodo_facturado { get; set; }
    }
}
