/*
 * Carries one visitor row as plain properties. Nombre, Identificacion, Contacto, Motivo, Telefono,
 * Empresa, Salida_obligada and Observaciones also appear, with the same types, in VisitasDto or
 * V_VisitasDto.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Visitantes entity: its scalar columns, same names and types.</summary>
    public partial class VisitantesDto
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string Identificacion { get; set; }
        public string Contacto { get; set; }
        public string Motivo { get; set; }
        public string Telefono { get; set; }
        public string Empresa { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public bool? Salida_obligada { get; set; }
        public string Plantilla_huella { get; set; }
        public string Observaciones { get; set; }
        public string Email { get; set; }
        public DateTime? Fecha_firma_LOPD { get; set; }
    }
}
