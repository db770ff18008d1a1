/*
 * Two serializable carriers, each pairing a Persona with one decimal amount, Hectareas or Quilos.
 */
using System;

namespace CalreNix
{
    [Serializable]
    public class PersonaHectareasDTO
    {
        public Persona Persona { get; set; }
        public decimal Hectareas { get; set; }
    }
    [Serializable]
    public class PersonasQuilosDTO
    {
        public Persona Persona { get; set; }
        public decimal Quilos { get; set; }
    }
}
