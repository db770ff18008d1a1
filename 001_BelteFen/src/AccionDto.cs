/*
 * Holds one Accion row as settable properties with no logic of their own; Id and
 * Formato_datos_accion are non-nullable and read 0 when never set, while every other member stays
 * null until assigned.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Accion entity: its scalar columns, same names and types.</summary>
    public partial class AccionDto
    {
        /// <summary>
        /// Same long type as Accion_opcionesDto.Fk_accion, which is nullable there.
        /// </summary>
        public long Id { get; set; }
        public string Descripcion { get; set; }
        public byte Formato_datos_accion { get; set; }
        public string Desc_corta { get; set; }
        public short? Fk_expediente_seccion_habitual { get; set; }
        public int? Orden { get; set; }
        public int? Fk_expediente_tareas_generales { get; set; }
        public string Respuesta_si { get; set; }
        public string Respuesta_no { get; set; }
        public string Respuesta_na { get; set; }
        public string Info_valoracion { get; set; }
        public string Info_tipificacion { get; set; }
        public string Info_accion_correctora { get; set; }
        public string Info_analisis_desviacion { get; set; }
    }
}
