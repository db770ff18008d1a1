/*
 * Declares a keyless EF Core entity whose rows share most project columns with V_Proyectos, naming
 * the description Desc_proyecto. They add per-article fields: Fk_articulo, quantity, price,
 * discount, notes, a person, a string of article group names, an Id and a Fecha. These rows are
 * read-only and untracked.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ProyectosArticulos
    {
        [StringLength(20)]
        public string Codigo { get; set; }
        [StringLength(200)]
        public string Desc_proyecto { get; set; }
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
        public string Desc_cargo { get; set; }
        [StringLength(1000)]
        public string Notas { get; set; }
        [Column(TypeName = "decimal(38, 8)")]
        public decimal? Importe { get; set; }
        public short? Fk_pais { get; set; }
        [StringLength(100)]
        public string Desc_pais { get; set; }
        [StringLength(2)]
        public string Id_iso2 { get; set; }
        [StringLength(4)]
        public string Fk_provincia { get; set; }
        [StringLength(100)]
        public string Desc_provincia { get; set; }
        public Guid? Fk_municipio { get; set; }
        [StringLength(100)]
        public string Desc_municipio { get; set; }
        [StringLength(200)]
        public string Direccion { get; set; }
        [StringLength(15)]
        public string Fk_responsable { get; set; }
        [StringLength(403)]
        public string NombreResponsable { get; set; }
        public int? Fk_grupo_persona { get; set; }
        [StringLength(100)]
        public string Desc_grupo_persona { get; set; }
        [StringLength(10)]
        public string Fk_resultado { get; set; }
        [StringLength(100)]
        public string Desc_resultado { get; set; }
        [StringLength(10)]
        public string Codigo_postal { get; set; }
        /// <summary>
        /// Cantidad is decimal(15, 2) while Precio is decimal(15, 6), so the quantity keeps 2
        /// decimals and the price keeps 6, for example 12.50 units at 1.234567.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Cantidad { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio { get; set; }
        [StringLength(1000)]
        public string Notas_proyecto_articulo { get; set; }
        /// <summary>
        /// Descuento is decimal(5, 2), at most 999.99, and nothing here applies it to Precio or
        /// Cantidad.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Descuento { get; set; }
        [StringLength(100)]
        public string Desc_articulo { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(403)]
        public string Desc_persona { get; set; }
        /// <summary>
        /// NombresGruposArticulos is a single non-Unicode string of up to 8000 characters, not a
        /// collection.
        /// </summary>
        [StringLength(8000)]
        [Unicode(false)]
        public string NombresGruposArticulos { get; set; }
        /// <summary>
        /// Id is a nullable Guid, so a row may have no Id, and because the class is keyless, no
        /// column acts as its identity.
        /// </summary>
        public Guid? Id { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Fecha is a datetime column and keeps the time of day.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Valoracion_total { get; set; }
        /// <summary>
        /// Clase_proyecto is non-nullable, so a NULL in that column throws during materialization.
        /// </summary>
        public byte Clase_proyecto { get; set; }
        [StringLength(17)]
        [Unicode(false)]
        public string Desc_clase_proyecto { get; set; }
    }
}
