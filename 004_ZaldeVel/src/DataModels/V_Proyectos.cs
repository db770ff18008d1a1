/*
 * Declares a keyless EF Core entity for project rows: code, description, dates, state, location,
 * responsable, grupo, resultado, cliente, valuations, and a Clase_proyecto with its description.
 * Reference fields come as Fk_/Desc_ pairs, and EF Core reads these objects without tracking them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_Proyectos
    {
        [StringLength(20)]
        public string Codigo { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Fecha_inicio and Fecha_fin are nullable datetime columns, so they keep the time of day
        /// and may be absent.
        /// </summary>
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
        /// <summary>
        /// decimal(38, 8) allows 30 integer digits, which is more than the roughly 28 to 29
        /// significant digits System.Decimal holds. A stored value that uses the full width
        /// therefore cannot be read into this property.
        /// </summary>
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
        /// Valoracion_importe and Valoracion_total are decimal(15, 2), up to 9999999999999.99,
        /// while Valoracion_horas is an int with no decimals.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Valoracion_importe { get; set; }
        public int? Valoracion_horas { get; set; }
        [StringLength(15)]
        public string Fk_cliente { get; set; }
        [StringLength(403)]
        public string NombreCliente { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Valoracion_total { get; set; }
        /// <summary>
        /// Clase_proyecto is the only non-nullable value-type column here, so a NULL in it throws
        /// when a row is materialized.
        /// </summary>
        public byte Clase_proyecto { get; set; }
        [StringLength(17)]
        [Unicode(false)]
        public string Desc_clase_proyecto { get; set; }
    }
}
