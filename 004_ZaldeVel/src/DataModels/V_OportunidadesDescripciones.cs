/*
 * Holds one read-only row that flattens a record identified by a long Id. Alongside the record it
 * carries resolved names for its person, contact, representative, stage, pipeline, origin and
 * discard reason, plus counts of lines, offers, activities and pending tasks. EF Core fills the
 * properties column by column, and the class neither joins nor counts anything itself. The names
 * and counts are therefore only as current as the query that produced the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_OportunidadesDescripciones
    {
        /// <summary>
        /// Id is a 64-bit integer here, unlike the Guid identifiers in the other models, and the
        /// keyless mapping does not treat it as a key.
        /// </summary>
        public long Id { get; set; }

        [StringLength(200)]
        public string Titulo { get; set; }

        [StringLength(15)]
        public string Fk_persona { get; set; }

        public int? Fk_contacto { get; set; }

        public int Fk_etapa { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Importe { get; set; }

        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Importe_ponderado { get; set; }

        [Column(TypeName = "decimal(18, 3)")]
        public decimal? Cantidad { get; set; }

        /// <summary>
        /// Fecha_creacion is non-nullable, so a NULL creation date makes the row fail to load,
        /// while both close dates may be NULL.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime Fecha_creacion { get; set; }

        /// <summary>
        /// The date column type drops the time of day, so estimated and real close dates compare as
        /// whole days.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_cierre_estimada { get; set; }

        [Column(TypeName = "date")]
        public DateTime? Fecha_cierre_real { get; set; }

        public int? Fk_motivo_descarte { get; set; }

        [StringLength(500)]
        public string Observaciones_descarte { get; set; }

        public int? Fk_usuario { get; set; }

        [StringLength(15)]
        public string Fk_representante { get; set; }

        public int Posicion { get; set; }

        /// <summary>
        /// Notas has no StringLength, so the model places no length limit on it, and the same holds
        /// for Lineas_descripciones.
        /// </summary>
        public string Notas { get; set; }

        public int? Fk_origen { get; set; }

        public int? Fk_detalle_origen { get; set; }

        public byte? Prioridad { get; set; }

        /// <summary>
        /// Eliminada is only a stored flag: rows where it is true still load, and this class does
        /// not filter them out.
        /// </summary>
        public bool Eliminada { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }

        [StringLength(50)]
        public string Usuario_modificacion { get; set; }

        [StringLength(403)]
        public string Persona_nombre { get; set; }

        [StringLength(100)]
        public string Persona_pais { get; set; }

        /// <summary>
        /// StringLength(2) limits Persona_pais_iso2 to at most two characters.
        /// </summary>
        [StringLength(2)]
        public string Persona_pais_iso2 { get; set; }

        public short? Persona_fk_pais { get; set; }

        [StringLength(100)]
        public string Persona_provincia { get; set; }

        [StringLength(100)]
        public string Persona_municipio { get; set; }

        [StringLength(200)]
        public string Contacto_nombre { get; set; }

        [StringLength(403)]
        public string Representante_nombre { get; set; }

        [StringLength(100)]
        public string Etapa_nombre { get; set; }

        public int? Fk_pipeline { get; set; }

        [StringLength(100)]
        public string Pipeline_nombre { get; set; }

        [StringLength(100)]
        public string Origen_nombre { get; set; }

        [StringLength(100)]
        public string Detalle_origen_nombre { get; set; }

        [StringLength(100)]
        public string Motivo_descarte_nombre { get; set; }

        /// <summary>
        /// The counts are non-nullable ints, so the source must supply 0 rather than NULL when
        /// there are no lines, offers, activities or tasks.
        /// </summary>
        public int Num_lineas { get; set; }

        public string Lineas_descripciones { get; set; }

        public int Num_ofertas { get; set; }

        public int Num_actividades { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ultima_actividad { get; set; }

        public int Num_tareas_pendientes { get; set; }

        /// <summary>
        /// Proxima_tarea_vencimiento is a nullable date, so it is NULL when the source gives no due
        /// date, independent of Num_tareas_pendientes.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Proxima_tarea_vencimiento { get; set; }
    }
}
