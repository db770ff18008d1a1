/*
 * Declares a keyless EF Core entity whose rows hold a Numero, texts, three optional dates and
 * creation and modification audit columns. It also carries project, person, contact, department
 * and incidence-type fields as Fk_/Desc_ pairs. Because it has no key, its objects are read-only
 * query results that EF Core does not track.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ProcesosTiquets
    {
        /// <summary>
        /// Numero is a non-nullable long, so a NULL in that column makes materialization throw;
        /// nothing here marks it as unique.
        /// </summary>
        public long Numero { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Notas, Tags and Valoracion_responsable_it have no StringLength, so the model sets no
        /// maximum length for them.
        /// </summary>
        public string Notas { get; set; }
        /// <summary>
        /// The datetime column type keeps the time of day, unlike date, and every date property in
        /// this class is nullable.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_propuesta { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_vencimiento { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_completado { get; set; }
        [StringLength(20)]
        public string Fk_proyecto { get; set; }
        [StringLength(200)]
        public string Desc_proyecto { get; set; }
        public string Tags { get; set; }
        public int? Fk_user { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(403)]
        public string Nombre_persona { get; set; }
        [StringLength(30)]
        public string Usuario { get; set; }
        public int? Fk_contacto { get; set; }
        [StringLength(200)]
        public string NombreContacto { get; set; }
        public byte? Prioridad_proceso { get; set; }
        [Column(TypeName = "decimal(10, 2)")]
        public decimal? Horas_previstas { get; set; }
        /// <summary>
        /// Unicode(false) maps Desc_prioridad to a non-Unicode string column of at most 13
        /// characters.
        /// </summary>
        [StringLength(13)]
        [Unicode(false)]
        public string Desc_prioridad { get; set; }
        [StringLength(40)]
        public string Referencia_1 { get; set; }
        public byte? Estado { get; set; }
        public string Valoracion_responsable_it { get; set; }
        [StringLength(10)]
        public string Fk_departamento { get; set; }
        [StringLength(100)]
        public string DescDepartamento { get; set; }
        [StringLength(4)]
        public string Fk_tipo_incidencia { get; set; }
        [StringLength(50)]
        public string DescTipoIncidencia { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
    }
}
