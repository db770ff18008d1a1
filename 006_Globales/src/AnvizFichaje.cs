using System;

namespace Globales
{
    /// <summary>
    /// A clocking read from an Anviz time terminal.
    /// </summary>
    [Serializable]
    public class AnvizFichaje
    {
        public string Fk_operario { get; set; }
        public DateTime Fecha { get; set; }
        public int? Fk_centro { get; set; }
        public string Maquina { get; set; }
    }
}
