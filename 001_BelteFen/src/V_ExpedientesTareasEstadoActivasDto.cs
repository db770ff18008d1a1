/*
 * Carries one row as plain settable properties, with no logic, validation or defaults of its own.
 * Fk_expediente, Fecha_apertura, Id, Cerrada, Validada and Abierta are non-nullable, so an unset
 * one reads as Guid.Empty, DateTime.MinValue, 0 or false. Every other value-type member stays null
 * until assigned.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_ExpedientesTareasEstadoActivas entity: its scalar columns, same names and types.</summary>
    public partial class V_ExpedientesTareasEstadoActivasDto
    {
        public string Id_alternativo { get; set; }
        public string Fk_persona { get; set; }
        public Guid Fk_expediente { get; set; }
        public string NombreCliente { get; set; }
        public string Fk_representante1 { get; set; }
        public string NombreTecnico { get; set; }
        public DateTime Fecha_apertura { get; set; }
        /// <summary>
        /// Nullable, unlike Fecha_apertura above, so a missing value is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? Fecha_finalizacion { get; set; }
        public long Id { get; set; }
        public bool Cerrada { get; set; }
        public bool Validada { get; set; }
        /// <summary>
        /// Nullable short, so anything ordering rows by it must decide where null values go.
        /// </summary>
        public short? Orden { get; set; }
        public bool Abierta { get; set; }
        public DateTime? Fecha_apertura_tarea { get; set; }
        public DateTime? Fecha_apertura_sistema { get; set; }
        public DateTime? Fecha_cierre { get; set; }
        public DateTime? Fecha_limite_cierre { get; set; }
        public string Descripcion { get; set; }
        public DateTime? Fecha_validacion { get; set; }
    }
}
