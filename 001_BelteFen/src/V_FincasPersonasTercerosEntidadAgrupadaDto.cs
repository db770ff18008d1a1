/*
 * Carries 11 settable properties, each also present with the same name and type in
 * V_FincasPersonasTercerosEntidadDto, so it is a narrower shape of that row. Only Codigo is
 * non-nullable.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_FincasPersonasTercerosEntidadAgrupada entity: its scalar columns, same names and types.</summary>
    public partial class V_FincasPersonasTercerosEntidadAgrupadaDto
    {
        public int Codigo { get; set; }
        public string Fk_entidad { get; set; }
        public string NombreCompletoEntidad { get; set; }
        public string IdentificacionEntidad { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string IdentificacionPersona { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public decimal? SuperficiePersona { get; set; }
    }
}
