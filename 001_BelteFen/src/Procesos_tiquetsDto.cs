/*
 * Carries one process ticket row as plain settable properties with no logic, with reference fields
 * for project, user, person, contact, department and incident type.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Procesos_tiquets entity: its scalar columns, same names and types.</summary>
    public partial class Procesos_tiquetsDto
    {
        /// <summary>
        /// Numero is the only non-nullable field; every other one may be null, including the three
        /// dates that follow the ticket.
        /// </summary>
        public long Numero { get; set; }
        public string Descripcion { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// The proposed, due and completed dates are independent nullable values, and no order
        /// between them is enforced here.
        /// </summary>
        public DateTime? Fecha_propuesta { get; set; }
        public DateTime? Fecha_vencimiento { get; set; }
        public DateTime? Fecha_completado { get; set; }
        public string Fk_proyecto { get; set; }
        public string Tags { get; set; }
        public int? Fk_user { get; set; }
        public string Fk_persona { get; set; }
        public int? Fk_contacto { get; set; }
        public byte? Prioridad_proceso { get; set; }
        public decimal? Horas_previstas { get; set; }
        public string Referencia_1 { get; set; }
        public byte? Estado { get; set; }
        public string Valoracion_responsable_it { get; set; }
        public string Fk_departamento { get; set; }
        public string Fk_tipo_incidencia { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
    }
}
