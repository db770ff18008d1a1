using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Interest settlement of one member's contributions up to FechaFin: days, numbers, gross
    /// interest, withholding (IRC) and net total, with the entries it was computed from.
    /// </summary>
    public class LiqAportacionDto
    {
        public string Persona { get; set; }
        public string NombrePersona { get; set; }
        public DateTime FechaFin { get; set; }
        public int? Dias { get; set; }
        public decimal? IntCreditores_numeros { get; set; }
        public decimal IntCreditores_importe { get; set; }
        public decimal TotalIRC { get; set; }
        public decimal TotalLiquidacion { get; set; }
        public List<LiqAportacionApunteDto> Apuntes { get; set; } = new List<LiqAportacionApunteDto>();
    }
}
