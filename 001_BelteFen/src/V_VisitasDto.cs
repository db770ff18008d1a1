/*
 * Carries one visit row as plain properties: the members of VisitasDto plus Nombre, Empresa,
 * Identificacion and Telefono, which have the names and types of VisitantesDto members.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Visitas entity: its scalar columns, same names and types.</summary>
    public partial class V_VisitasDto
    {
        public Guid id { get; set; }
        public Guid? Fk_visitante { get; set; }
        public DateTime? Fecha_entrada { get; set; }
        public DateTime? Fecha_salida { get; set; }
        public bool? Salida_obligada { get; set; }
        public string Contacto { get; set; }
        public string Motivo { get; set; }
        public int? Fk_centro { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Incidencia and Es_visita are non-nullable bools and read false on a new instance, while
        /// Tipo_incidencia stays null.
        /// </summary>
        public bool Incidencia { get; set; }
        public byte? Tipo_incidencia { get; set; }
        public bool Es_visita { get; set; }
        public bool? Origen_huella { get; set; }
        public string Fk_concepto { get; set; }
        public string Nombre { get; set; }
        public string Empresa { get; set; }
        public string Identificacion { get; set; }
        public string Telefono { get; set; }
    }
}
