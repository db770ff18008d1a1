/*
 * Carries one sales-opportunity row with its resolved display names and activity counters as plain
 * settable properties, with no logic.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_OportunidadesDescripciones entity: its scalar columns, same names and types.</summary>
    public partial class V_OportunidadesDescripcionesDto
    {
        /// <summary>
        /// Id is a non-nullable long, unlike the Guid Id keys of several other DTOs in this
        /// namespace, so code keyed on Guid cannot take it as is.
        /// </summary>
        public long Id { get; set; }
        public string Titulo { get; set; }
        public string Fk_persona { get; set; }
        public int? Fk_contacto { get; set; }
        public int Fk_etapa { get; set; }
        public decimal? Importe { get; set; }
        /// <summary>
        /// Importe_ponderado is stored alongside Importe rather than computed here, and setting one
        /// does not update the other.
        /// </summary>
        public decimal? Importe_ponderado { get; set; }
        public decimal? Cantidad { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public DateTime? Fecha_cierre_estimada { get; set; }
        public DateTime? Fecha_cierre_real { get; set; }
        public int? Fk_motivo_descarte { get; set; }
        public string Observaciones_descarte { get; set; }
        public int? Fk_usuario { get; set; }
        public string Fk_representante { get; set; }
        public int Posicion { get; set; }
        public string Notas { get; set; }
        public int? Fk_origen { get; set; }
        public int? Fk_detalle_origen { get; set; }
        public byte? Prioridad { get; set; }
        public bool Eliminada { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public string Persona_nombre { get; set; }
        public string Persona_pais { get; set; }
        public string Persona_pais_iso2 { get; set; }
        public short? Persona_fk_pais { get; set; }
        public string Persona_provincia { get; set; }
        public string Persona_municipio { get; set; }
        public string Contacto_nombre { get; set; }
        public string Representante_nombre { get; set; }
        public string Etapa_nombre { get; set; }
        public int? Fk_pipeline { get; set; }
        public string Pipeline_nombre { get; set; }
        public string Origen_nombre { get; set; }
        public string Detalle_origen_nombre { get; set; }
        public string Motivo_descarte_nombre { get; set; }
        /// <summary>
        /// Num_lineas, Num_ofertas, Num_actividades and Num_tareas_pendientes are non-nullable
        /// ints. An instance built without them reports 0, the same as a real count of zero.
        /// </summary>
        public int Num_lineas { get; set; }
        /// <summary>
        /// Lineas_descripciones is one string, not a list, and the type keeps it exactly as the
        /// text it received.
        /// </summary>
        public string Lineas_descripciones { get; set; }
        public int Num_ofertas { get; set; }
        public int Num_actividades { get; set; }
        public DateTime? Fecha_ultima_actividad { get; set; }
        public int Num_tareas_pendientes { get; set; }
        public DateTime? Proxima_tarea_vencimiento { get; set; }
    }
}
