using System;

namespace BelteFen
{
    /// <summary>
    /// Row of the view V_MaquinasOperaciones: an operation a machine performs
    /// (Maquinas_operaciones) with its maintenance periods, duration, cost and crew.
    /// </summary>
    public class V_MaquinasOperacionesDto
    {
        public Guid Id { get; set; }
        public string Fk_maquina { get; set; }
        public string Fk_operacion { get; set; }
        public int? Periodo_mant_horas_funcionamiento { get; set; }
        public int? Periodo_mant_dias { get; set; }
        public int? Duracion { get; set; }
        public decimal? Coste { get; set; }
        public int? Numero_personas { get; set; }
        public bool? Operacion_externa { get; set; }
        public string Fk_externo_habitual { get; set; }
        public string Notas { get; set; }
    }
}
