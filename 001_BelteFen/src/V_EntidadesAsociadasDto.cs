/*
 * Links a person to an associated entity over a period from Fecha_alta to Fecha_baja. Each side
 * has a code, full name, identification type and number, and the link carries notes and a reason.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_EntidadesAsociadas entity: its scalar columns, same names and types.</summary>
    public partial class V_EntidadesAsociadasDto
    {
        /// <summary>
        /// Id is a nullable Guid, so a row may carry no id and cannot be keyed on it without a
        /// check.
        /// </summary>
        public Guid? Id { get; set; }
        public string CodigoPersona { get; set; }
        public string NombreCompletoPersona { get; set; }
        public string TipoIdentificacionPersona { get; set; }
        public string IdentificacionPersona { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string CodigoEntidad { get; set; }
        public string NombreCompletoEntidad { get; set; }
        public string TipoIdentificacionEntidad { get; set; }
        public string IdentificacionEntidad { get; set; }
        public string Notas { get; set; }
        public string Motivo { get; set; }
    }
}
