using System;

namespace BelteFen
{
    /// <summary>
    /// Row of the view V_PersonaSocio: a membership of a person in the members' book (number,
    /// section, type, contribution, dates).
    /// </summary>
    public class V_PersonaSocioDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_persona_relacionada { get; set; }
        public string Num_socio { get; set; }
        public int? Fk_seccion { get; set; }
        public byte? Tipo_socio { get; set; }
        public decimal? Importe_aportacion { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public byte? Motivo_baja { get; set; }
        public string Notas { get; set; }
    }
}
